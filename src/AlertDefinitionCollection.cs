using System;
using System.Collections;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Utility;
using Welririx.Core.Data.Paging;

namespace Welririx.Resources
{
	/// <summary>
	/// This is a strongly-typed collection of <see cref="AlertDefinition"/> objects.
	/// </summary>
	[Serializable]
	public class AlertDefinitionCollection : AlertDefinitionCollectionBase, IAlertDefinitionCollection
	{
		#region Application specific CollectionBase class extensions
        //@@START_TAG[extensions,margin:5,tabs:3]
        //@@INSERT_CODE[MBS_AlertDefinitionCollectionBase_extensions]
        //@@END_TAG[extensions]
		#endregion
		#region Constructors

		/// <summary>
		/// Default constructor for an <c>AlertDefinitionCollection</c> object.
		/// </summary>
		public AlertDefinitionCollection()
		{
		}

        /// <summary>
        /// serialization constructor specifically to support cross-appdomain marshaling
        /// </summary>
        public AlertDefinitionCollection( SerializationInfo info, StreamingContext context ) : base( info, context ){}
		#endregion
		#region Overridden Methods

		#region Shared methods
		#endregion

		#region Load Methods
		#region Remoting Methods
        //@@START_TAG[remoteMethods,margin:5,tabs:3]
//@@INSERT_CODE[MBS_AlertDefinitionBase_remoteMethods]
        //@@END_TAG[remoteMethods]
		#endregion

        //@@START_TAG[methods,margin:5,tabs:3]
        //@@INSERT_CODE[MBS_AlertDefinitionBase_methods]
        /// <summary>
        /// <para>Retrieves a default set of <see cref="AlertDefinition"/> instances from the database for the specified criteria.</para>
        /// </summary>
        /// <param name="p_Type">The operand for retrieval.</param>
        /// <returns>Result object indicating success or failure.</returns>
		/// <example>
		/// The following code example uses the LoadByType method to load all the Alert Definitions by type.
		/// <code>
		/// using System;
		/// using Welririx.Core;
		/// using Welririx.Resources;
		/// 
		/// AlertDefinitionCollection objAlert = new AlertDefinitionCollection();
		/// Result result;
		/// 
		/// result = objAlert.LoadByType(AlertDefinitionType.BatchPaymentPosting);
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by Type Succeeded");
		/// else
		///     Console.WriteLine("Load by Type Failed");
		/// 
		/// //Add payment types
		/// result = objAlert.LoadByType(AlertDefinitionType.AddPayment);
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by Type Succeeded");
		/// else
		///     Console.WriteLine("Load by Type Failed");
		///     
		/// //Add payment authorization required payment types
		/// result = objAlert.LoadByType(AlertDefinitionType.AddPaymentAuthorizationRequired);
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by Type Succeeded");
		/// else
		///     Console.WriteLine("Load by Type Failed");
		///     
		/// //Load account types
		/// result = objAlert.LoadByType(AlertDefinitionType.LoadAccount);
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by Type Succeeded");
		/// else
		///     Console.WriteLine("Load by Type Failed");
		/// </code>
		/// </example>
        public Result LoadByType( AlertDefinitionType p_Type )
        {
            Result rs = Result.Success;
            DBOperativeCollection configurationCollection = new DBOperativeCollection();
            DBOperativeCollection idCollection = new DBOperativeCollection();
            DBOperativeCollection sortCollection = new DBOperativeCollection();

            // The configuration operand names the table through the first key column, ALERTDEFNKEY
            // on ALERTDEFN. KeyColumns must hold that entry before any load.
            configurationCollection.Add( new IDOperative( base.TablesProductFamily, this.KeyColumns[ 0 ].Table ) );
            // The type is matched on the enum member's name, not its value. Renaming a member
            // silently drops its filter.
            if( p_Type.ToString().Equals("AddPayment" ))
            {
                // Each enum name maps to a single stored letter: AddPayment is P,
                // AddPaymentAuthorizationRequired is A, BatchPaymentPosting is B, LoadAccount is
                // L. Keep this mapping the same as in LoadByTypeAndStringContainedInCode.
                idCollection.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "P" ));
            }
            else if( p_Type.ToString().Equals("AddPaymentAuthorizationRequired" ))
            {
                idCollection.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "A" ));
            }
            else if( p_Type.ToString().Equals("BatchPaymentPosting" ))
            {
                idCollection.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "B" ));
            }
            else if( p_Type.ToString().Equals("LoadAccount" ))
            {
                // A type other than these four names adds no type condition, so every definition
                // is loaded, still sorted by code.
                idCollection.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "L" ));
            }
            // Results are always ordered by code, whatever the type filter.
            sortCollection.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Code" ));
			rs = base.Load( configurationCollection, idCollection, sortCollection );
			return ( rs );
        }

                   
        /// <summary>
        /// <para>Retrieves a default set of <see cref="AlertDefinition"/> instances from the database of the specified type whose code or description contains the specified keyword.</para>
        /// </summary>
        /// <param name="p_Type">The alert definition type for retrieval.</param>
        /// <param name="p_CodeKeyWord">The keyword searched for in the code and description.</param>
        /// <returns>Result object indicating success or failure.</returns>
		/// <example>
		/// The following code example uses the LoadByTypeAndStringContainedInCode method to load the Alert Definitions whose code or description contains a keyword.
		/// <code>
		/// using System;
		/// using Welririx.Core;
		/// using Welririx.Resources;
		/// 
		/// AlertDefinitionCollection objAlert = new AlertDefinitionCollection();
		/// Result result;
		/// 
		/// result = objAlert.LoadByTypeAndStringContainedInCode(AlertDefinitionType.BatchPaymentPosting, "CDE");
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by code like Succeeded");
		/// else
		///     Console.WriteLine("Load by code like Failed");
		/// 
		/// //Add payment types
		/// result = objAlert.LoadByTypeAndStringContainedInCode(AlertDefinitionType.AddPayment, "CDE");
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by code like Succeeded");
		/// else
		///     Console.WriteLine("Load by code like Failed");
		///     
		/// //Add payment authorization required payment types
		/// result = objAlert.LoadByTypeAndStringContainedInCode(AlertDefinitionType.AddPaymentAuthorizationRequired, "CDE");
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by code like Succeeded");
		/// else
		///     Console.WriteLine("Load by code like Failed");
		///     
		/// //Load account types
		/// result = objAlert.LoadByTypeAndStringContainedInCode(AlertDefinitionType.LoadAccount, "CDE");
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by code like Succeeded");
		/// else
		///     Console.WriteLine("Load by code like Failed");
		///     
		///     
		///     
		///     
		/// result = objAlert.LoadByTypeAndStringContainedInCode(AlertDefinitionType.BatchPaymentPosting, "1");
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by description like Succeeded");
		/// else
		///     Console.WriteLine("Load by description like Failed");
		/// 
		/// //Add payment types
		/// result = objAlert.LoadByTypeAndStringContainedInCode(AlertDefinitionType.AddPayment,"1");
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by description like Succeeded");
		/// else
		///     Console.WriteLine("Load by description like Failed");
		///     
		/// //Add payment authorization required payment types
		/// result = objAlert.LoadByTypeAndStringContainedInCode(AlertDefinitionType.AddPaymentAuthorizationRequired, "1");
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by description like Succeeded");
		/// else
		///     Console.WriteLine("Load by description like Failed");
		///     
		/// //Load account types
		/// result = objAlert.LoadByTypeAndStringContainedInCode(AlertDefinitionType.LoadAccount, "1");
		/// 
		/// if (result.IsSuccess)
		///     Console.WriteLine("Load by description like Succeeded");
		/// else
		///     Console.WriteLine("Load by description like Failed");
		/// </code>
		/// </example>
        public Result LoadByTypeAndStringContainedInCode( AlertDefinitionType p_Type, string p_CodeKeyWord )
        {
            Result rs = Result.Success;
            DBOperativeCollection configurationCollection = new DBOperativeCollection();
            DBOperativeCollection idCollection = new DBOperativeCollection();
            DBOperativeCollection sortCollection = new DBOperativeCollection();


            configurationCollection.Add( new IDOperative( base.TablesProductFamily, this.KeyColumns[ 0 ].Table ) );

            // Code contains the keyword
            DBOperativeCollection idCollection1 = new DBOperativeCollection();
            // The same keyword is matched against both code and description. For example, "CDE"
            // finds a definition whose code contains CDE or whose description contains CDE.
            idCollection1.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Code",ComparisonOperator.Contains,p_CodeKeyWord));
            // As in LoadByType, an unmatched type name adds no type condition. For such a type the
            // search matches the keyword across all types.
            if( p_Type.ToString().Equals("AddPayment" ))
            {
                idCollection1.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "P" ));
            }
            else if( p_Type.ToString().Equals("AddPaymentAuthorizationRequired" ))
            {
                idCollection1.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "A" ));
            }
            else if( p_Type.ToString().Equals("BatchPaymentPosting" ))
            {
                idCollection1.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "B" ));
            }
            else if( p_Type.ToString().Equals("LoadAccount" ))
            {
                idCollection1.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "L" ));
            }
            // The code and description conditions sit in two separate nested groups joined by Or.
            // Each group repeats the type condition, so the filter reads (code contains keyword
            // AND type) OR (description contains keyword AND type). Dropping the type from either
            // group would let matches of every type through that branch.
            idCollection.Add(new IDOpNestCollection(idCollection1,Welririx.Core.Data.Concatinator.None,Welririx.Core.Data.Concatinator.Or));

            // Description contains the keyword
            DBOperativeCollection idCollection2 = new DBOperativeCollection();
            // This group mirrors the code group above. Any change to the type mapping must be made
            // in both groups and in LoadByType.
            idCollection2.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Description",ComparisonOperator.Contains,p_CodeKeyWord));
            if( p_Type.ToString().Equals("AddPayment" ))
            {
                idCollection2.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "P" ));
            }
            else if( p_Type.ToString().Equals("AddPaymentAuthorizationRequired" ))
            {
                idCollection2.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "A" ));
            }
            else if( p_Type.ToString().Equals("BatchPaymentPosting" ))
            {
                idCollection2.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "B" ));
            }
            else if( p_Type.ToString().Equals("LoadAccount" ))
            {
                idCollection2.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Type", Welririx.Core.Data.ComparisonOperator.Equals, "L" ));
            }
            // This is the second group of the Or. Its order relative to the code group does not
            // change which rows match.
            idCollection.Add(new IDOpNestCollection(idCollection2,Welririx.Core.Data.Concatinator.None,Welririx.Core.Data.Concatinator.Or));


            // Keyword matches are sorted by code, even when only the description matched.
            sortCollection.Add(new IDOperativeByCommonID( base.TablesProductFamily, "AlertDefinition.Code" ));
			rs = base.Load( configurationCollection, idCollection, sortCollection );
			return ( rs );
        }



        #endregion
        #endregion
	}
}
