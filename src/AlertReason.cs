/*
 * Saves, changes and removes one record, wrapping each step in its own named transaction. Add,
 * Update and Delete follow the same pattern: begin, run the inherited internal operation, then
 * commit on success or roll back on failure or exception.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Caching;
using Welririx.Core.Messaging;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Resources
{
	/// <summary>
	/// An editable component.
	/// </summary>
	[Serializable()]
	public class AlertReason : AlertReasonBase, IAlertReason
	{
		#region Construction
		public AlertReason() : base(){}
		// Deserialization constructor
		public AlertReason(SerializationInfo info, StreamingContext context) : base(info, context){}
		#endregion

		#region Table Designer Generated Methods
		/// <summary>
		/// The same transaction name is passed to begin, commit and rollback, so any change to it
		/// must be made in all four places.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction("A_1031_1986");
			if(result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					// The commit result replaces the internal result, while a rollback is appended
					// with += so the original failure details are kept.
					if(result.IsSuccess)
						result = CommitTransaction("A_1031_1986");
					else
						result += RollBackTransaction("A_1031_1986");
				}
				catch(Exception err)
				{
					result += RollBackTransaction("A_1031_1986");
					// An exception adds error 2031 after the rollback outcome; Update and Delete
					// use 2032 and 2033.
					result += new Result(2031, ResultSeverity.Error, err);
				}
			}
			// If BeginTransaction fails, AddInternal never runs and that failure is returned as
			// is.
			return result;
		}

		/// <summary>
		/// Updates this record in the data store
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1031_1986");
			if(result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if(result.IsSuccess)
						result = CommitTransaction("U_1031_1986");
					else
						result += RollBackTransaction("U_1031_1986");
				}
				catch(Exception err)
				{
					result += RollBackTransaction("U_1031_1986");
					result += new Result(2032, ResultSeverity.Error, err);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes this record from the data store
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1031_1986");
			if(result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if(result.IsSuccess)
						result = CommitTransaction("D_1031_1986");
					else
						result += RollBackTransaction("D_1031_1986");
				}
				catch(Exception err)
				{
					result += RollBackTransaction("D_1031_1986");
					result += new Result(2033, ResultSeverity.Error, err);
				}
			}
			return result;
		}
		#endregion
	}
}
