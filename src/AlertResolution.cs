/*
 * Wraps the add, update and delete operations inherited from AlertResolutionBase in a named
 * transaction each. Every wrapper begins the transaction, runs the matching internal method,
 * commits on success and rolls back on a failed result or an exception, returning a combined
 * Result.
 */
using System; 
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Resources 
{
	/// <summary>
	///   Class of AlertResolution.
	/// </summary> 
	[Serializable()]
	public class AlertResolution : AlertResolutionBase, IAlertResolution
	{
		#region Constructors (2)

        public AlertResolution()
			: base()
		{
		}

        /// <summary>
        /// Deserialization constructor that passes the stored state straight to the base class.
        /// </summary>
        public AlertResolution(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
		}

		#endregion Constructors

		#region Transactions (3)

		/// <summary>
		/// Adds a AlertResolution component
		/// </summary>
		public override Result Add()
		{
			Result thisResult = Result.Success;
			// The same name string is passed to commit and rollback so they act on the transaction
			// begun here; if beginning fails, that Result is returned and AddInternal never runs.
			thisResult = BeginTransaction("A_1031_1987");

			if (thisResult.IsSuccess)
			{
				try
				{
					thisResult = this.AddInternal();
					if (thisResult.IsSuccess)
					{
						thisResult = CommitTransaction("A_1031_1987");
					}
					else
					{
						// The += keeps the failed Result from AddInternal and combines the
						// rollback outcome with it, whereas a commit replaces the result outright.
						thisResult += RollBackTransaction ("A_1031_1987");
					}
				}
				catch(System.Exception e)
				{
					thisResult += RollBackTransaction ("A_1031_1987");
					// An exception from AddInternal or the commit is recorded as a fatal Result
					// with code 2031; Update and Delete use 2032 and 2033.
					thisResult += new Result(2031, ResultSeverity.Fatal, e);
				}
			}
  
			return thisResult;
		}

		/// <summary>
		/// Updates a AlertResolution component
		/// </summary>
		public override Result Update()
		{
			Result thisResult = Result.Success;
			thisResult = BeginTransaction("U_1031_1987");

			if (thisResult.IsSuccess)
			{
				try
				{
					thisResult = this.UpdateInternal();
					if (thisResult.IsSuccess)
					{
						thisResult = CommitTransaction("U_1031_1987");
					}
					else
					{
						thisResult += RollBackTransaction ("U_1031_1987");
					}
				}
				catch(System.Exception e)
				{
					thisResult += RollBackTransaction ("U_1031_1987");
					thisResult += new Result(2032, ResultSeverity.Fatal, e);
				}
			}

			return thisResult;
		}


		/// <summary>
		/// Deletes a AlertResolution component
		/// </summary>
		public override Result Delete()
		{
			Result thisResult = Result.Success;
			thisResult = BeginTransaction("D_1031_1987");

			if (thisResult.IsSuccess)
			{
				try
				{
					thisResult = this.DeleteInternal();
					if (thisResult.IsSuccess)
					{
	 					thisResult = CommitTransaction("D_1031_1987");
					}
					else
					{
						thisResult += RollBackTransaction ("D_1031_1987");
					}
				}
				catch(System.Exception e)
				{
					thisResult += RollBackTransaction ("D_1031_1987");
					thisResult += new Result(2033, ResultSeverity.Fatal, e);
				}
			}

			return thisResult;
		}
		#endregion
	}

}
