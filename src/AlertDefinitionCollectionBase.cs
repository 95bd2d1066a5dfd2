using System;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Utility;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.Resources
{
	/// <summary>
	/// This is the <see cref="AlertDefinitionCollection"/> base class.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class AlertDefinitionCollectionBase : ComponentCollection, IAlertDefinitionCollectionBase
	{
		#region Appliction Business Logic
        //@@START_TAG[appLogic,margin:5,tabs:3]
		//@@INSERT_CODE[MBS_AlertDefinitionCollectionBase_appLogic]
        //@@END_TAG[appLogic]
		#endregion


		#region Private Variables
		private AlertDefinitionBase.AlertDefinitionBaseData	_alertDefinitionBaseData = new AlertDefinitionBase.AlertDefinitionBaseData();
		#endregion

		#region Constructors
        /// <summary>
        /// Constructor used by the runtime environment to create instances of this class.  Do not use this constructor when developing.
        /// </summary>
        public AlertDefinitionCollectionBase()
        {
            this.m_sTableName = "ALERTDEFN";
            this.KeyColumns.Add( new DBRef( this.m_sTableName, "ALERTDEFNKEY" ) );
            this.IDColumns.Add( new DBRef( this.m_sTableName, "CODE" ) );
            SetDefaultValues();
        }
        
        /// <summary>
        /// serialization constructor specifically to support cross-appdomain marshaling
        /// </summary>
        public AlertDefinitionCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
            this.m_sTableName = "ALERTDEFN";
            this.KeyColumns.Add( new DBRef( this.m_sTableName, "ALERTDEFNKEY" ) );
            this.IDColumns.Add( new DBRef( this.m_sTableName, "CODE" ) );
            SetDefaultValues();
        }
		#endregion

		#region Properties
        //@@START_TAG[properties,margin:5,tabs:3]
        protected override string ChildMoniker
        {
            get { return "Welririx.Resources.AlertDefinition"; }
        }    
        
		/// <summary>
		/// Property to get and set the AlertDefnKey value associated with the <c>AlertDefinitionBaseData</c> class.
		/// </summary>
		/// <value><c>AlertDefinitionBaseData.AlertDefnKey</c></value>
		public virtual int AlertDefnKey
		{
			get
			{
				return(_alertDefinitionBaseData.ALERTDEFNKEY);
			}
			set
			{
                bool notifyRequired = false;
                bool onPropertyChangedRequired = false;
                if( _alertDefinitionBaseData.ALERTDEFNKEY != value )
                {
                    _alertDefinitionBaseData.SetDirty( "ALERTDEFNKEY" );
                    onPropertyChangedRequired = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyRequired = true;
                }
                if( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                {
                    _alertDefinitionBaseData.SetNull( "ALERTDEFNKEY" );
                    _alertDefinitionBaseData.ALERTDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _alertDefinitionBaseData.SetNotNull( "ALERTDEFNKEY" );
                    _alertDefinitionBaseData.ALERTDEFNKEY = value;
                }
                if( notifyRequired ) NotifyParent();
                if( onPropertyChangedRequired ) InternalOnPropertyChanged( "ALERTDEFNKEY", _alertDefinitionBaseData.ALERTDEFNKEY );
			}
		}

         /// <summary>
        /// System license required by this collection.
        /// </summary>
        /// <value><c>string System License</c></value>
        public override string SystemLicense
        {
            get { return ""; }
        }
        //@@INSERT_CODE[MBS_AlertDefinitionCollectionBase_properties]
        //@@END_TAG[properties]
        #endregion

        #region Overridden public methods
        
		/// <summary>
		/// Returns the <c>AlertDefinitionBaseData</c> data store.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Private )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return(_alertDefinitionBaseData);
			}
		}

		/// <summary>
		/// Method to retrieve the value of a property based on the component property name.
		/// </summary>
		/// <param name="name">Name of the component.property.value to return.</param>
		public override object GetDataValue( string name )
		{
			object value = null;
			switch( name.ToUpper() )
			{
				case "ALERTDEFNKEY":
					value = _alertDefinitionBaseData.ALERTDEFNKEY;
					break;

                default:
                    value = base.GetDataValue( name );
                    break;
			}
			return(value);
		}
        
        /// <summary>
        /// Method that returns a SchemaTable object for AlertDefinition
        /// </summary>
        public static Result GetSchemaTable( out SchemaTable oTable )
        {
            return( AlertDefinitionBase.GetSchemaTable( out oTable ) );
        }

		/// <summary>
		/// Method that returns the defined SchemaTable for this collection
		/// </summary>
		/// <param name="oTable">The schema table of the collection.</param>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
        {
            oTable = null;
            return( GetSchemaTable( out oTable ) );
        }

		/// <summary>
		/// Method to set the value of a property based on the component property name.
		/// </summary>
		/// <param name="name">Name of the component.property.value to set.</param>
		/// <param name="value">value to set.</param>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Public )]
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;

			switch( name.ToUpper() ) 
			{
				case "ALERTDEFNKEY":
					if( value is int )
					{
                        if( (int)value != _alertDefinitionBaseData.ALERTDEFNKEY )
                        {
                            _alertDefinitionBaseData.SetDirty( "ALERTDEFNKEY" );
                            IsValid = false;
                            IsLoaded = false;
                            _alertDefinitionBaseData.ALERTDEFNKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged( "ALERTDEFNKEY", _alertDefinitionBaseData.ALERTDEFNKEY );
                        }
                        if( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                        {
                            _alertDefinitionBaseData.SetNull( "ALERTDEFNKEY" );
                        }
                        else
                        {
                            _alertDefinitionBaseData.SetNotNull( "ALERTDEFNKEY" );
                        }
					}
					else
					{
						result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) } ) );
					}
					break;

                default:
                    result = base.SetDataValue( name, value );
                    break;
			}
			return(result);
		}
        #endregion

        /// <summary>
        /// Returns the default values for each property of AlertDefinition
        /// </summary>
        public override void SetDefaultValues()
        {
            _alertDefinitionBaseData.ADDBY = NullDefault.StringDefault;
            _alertDefinitionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _alertDefinitionBaseData.ALERTDEFNKEY = NullDefault.IntDefault;
            _alertDefinitionBaseData.CODE = NullDefault.StringDefault;
            _alertDefinitionBaseData.COMMENTS = NullDefault.StringDefault;
            _alertDefinitionBaseData.DESCRIPTION = NullDefault.StringDefault;
            _alertDefinitionBaseData.DISPFRCASH = NullDefault.StringDefault;
            _alertDefinitionBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _alertDefinitionBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _alertDefinitionBaseData.MODBY = NullDefault.StringDefault;
            _alertDefinitionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _alertDefinitionBaseData.TEXT = NullDefault.StringDefault;
            _alertDefinitionBaseData.TYPE = "L";

            base.SetDefaultValues();
        }
         //@@INSERT_CODE[MBS_AlertDefinitionCollectionBase_methods]
	}
}
