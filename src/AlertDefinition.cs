using System;
using System.Runtime.Serialization;
using System.Data.Common;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Utility;
using Welririx.Core.Data.Paging;

namespace Welririx.Resources
{
	/// <summary>
	/// Single instance of a <c>AlertDefinition</c>.
	/// </summary>
	[Serializable]public class AlertDefinition : AlertDefinitionBase, IAlertDefinition
	{
		#region Constructors
		/// <summary>
		/// default constructor
		/// </summary>
		public AlertDefinition()
		{
			// This is set in the constructor, so every instance carries the Billing product family
			// before any data call.
			this.TablesProductFamily = "Billing";
		}

        /// <summary>
        /// serialization constructor specifically to support cross-appdomain marshaling
        /// </summary>
        public AlertDefinition( SerializationInfo info, StreamingContext context ) : base( info, context ){}
		#endregion
		#region Overridden Methods

		#region Add, Update and Delete
		#region Remoting Methods

        //@@START_TAG[remoteMethods,margin:5,tabs:3]
//@@INSERT_CODE[MBS_AlertDefinitionBase_remoteMethods]
        //@@END_TAG[remoteMethods]
		#endregion

		#region Methods
        //@@START_TAG[methods,margin:5,tabs:3]
        /// <summary>
        /// Stores a new instance of the object to the database.  The instance is inserted into the database
        /// as a result of the Add.
        /// </summary>
        /// <returns>Result object indicating success or failure.</returns>
		[Obsolete("This method has been deprecated, please use the Add method")]
		public Result CreateAlertDefinition()
		{
			return this.Add();
		}

        /// <summary>
        /// Stores the changes in the instance to the database.  The row is updated
        /// as a result of the Update.
        /// </summary>
        /// <returns>Result object indicating success or failure.</returns>
        [Obsolete("This method has been deprecated, please use the Update method")]
		public Result ModifyAlertDefinition()
        {
			return this.Update();
        }

				/// <summary>
		/// Sets the type of the alert definition and stores the change.
		/// </summary>
		/// <param name="p_NewType">The new alert definition type.</param>
		/// <returns>Result object indicating success or failure.</returns>
		public Result ChangeType( AlertDefinitionType p_NewType )
		{
			this.Type = p_NewType;
			// Type is assigned before Update runs. If the update fails or rolls back, this
			// instance still holds the new type.
			return this.Update();
		}
        //@@INSERT_CODE[MBS_AlertDefinitionBase_methods]
        //@@END_TAG[methods]
		#endregion
        #endregion

		#region Shared methods
		#endregion    

        /// <summary>
        /// Transaction safe Add functionality
        /// </summary>
        /// <returns>Result object indicating success or failure.</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            // The same transaction name is passed to begin, commit and rollback. Keep all three in
            // step, and keep it distinct from the Update and Delete names.
            result = this.BeginTransaction("A_1031_1980");
            if(result.IsSuccess)
            {
                try
                {
                    // This overwrites the successful begin result, so a clean add returns only the
                    // commit outcome.
                    result = this.AddInternal();
                    if(result.IsSuccess)
                        result = this.CommitTransaction("A_1031_1980");
                    else
                        result += this.RollBackTransaction("A_1031_1980");
                }
                catch(Exception ex)
                {
                    // An exception thrown by AddInternal or by the commit still rolls back. Error
                    // 2031 is then appended, so the caller gets both the rollback outcome and the
                    // exception.
                    result += this.RollBackTransaction("A_1031_1980");
                    result += new Result(2031, ResultSeverity.FatalError, ex);
                }
            }
            // If BeginTransaction fails, nothing runs and the begin failure is returned as is.
            return(result);
        }

        /// <summary>
        /// Transaction safe Update functionality
        /// </summary>
        /// <returns>Result object indicating success or failure.</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            // This follows the same pattern as Add, under its own transaction name. The fatal code
            // 2032 marks an exception thrown during update or commit.
            result = this.BeginTransaction("U_1031_1980");
            if(result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();
                    if(result.IsSuccess)
                        result = this.CommitTransaction("U_1031_1980");
                    else
                        result += this.RollBackTransaction("U_1031_1980");
                }
                catch(Exception ex)
                {
                    result += this.RollBackTransaction("U_1031_1980");
                    result += new Result(2032, ResultSeverity.FatalError, ex);
                }
            }
            return(result);
        }

        /// <summary>
        /// Transaction safe Delete functionality
        /// </summary>
        /// <returns>Result object indicating success or failure.</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            // This follows the same pattern as Add, under its own transaction name. The fatal code
            // 2033 marks an exception thrown during delete or commit.
            result = this.BeginTransaction("D_1031_1980");
            if(result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();
                    if(result.IsSuccess)
                        result = this.CommitTransaction("D_1031_1980");
                    else
                        result += this.RollBackTransaction("D_1031_1980");
                }
                catch(Exception ex)
                {
                    result += this.RollBackTransaction("D_1031_1980");
                    result += new Result(2033, ResultSeverity.FatalError, ex);
                }
            }
            return(result);
        }

		#endregion
	}
}
