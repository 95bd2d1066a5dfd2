namespace Welririx.Resources
{
    using System;
    
    using Welririx.Core;
    using Welririx.Core.SystemUtils;
    using Welririx.Core.Data;
    using Welririx.Core.LocalizationUtils;
    using Welririx.Core.Business;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Data.Conversion;
    using Welririx.Core.History;
    using Welririx.Core.Validation;
    using Welririx.Core.Services;
    using Welririx.Core.Attributes;

    /// <summary>
    /// A strongly typed collection of Welririx.Resources.AlertResolution objects.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AlertResolutionCollectionBase : Welririx.Core.ComponentCodeCollection, IAlertResolutionCollectionBase
    
    {
        private AlertResolutionBase.AlertResolutionBaseData _alertResolutionBaseData = new AlertResolutionBase.AlertResolutionBaseData();
        /// <summary>
        /// Standard Constructor
        /// </summary>
        public AlertResolutionCollectionBase():base()
        {
            // Set up db info for null checks
            this.m_sTableName = "ALERTRESOLUTION";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Serialization info
        /// </summary>
        public AlertResolutionCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Set up db info for null checks
            this.m_sTableName = "ALERTRESOLUTION";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// child moniker
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Resources.AlertResolution";
            }
        }

        #region BCD Data bound properties

        /// <summary>
        /// Code is System.String.<para />
        /// Restrictions: mandatory for save; maximum size = 25.   
        /// </summary>
        public virtual System.String Code
        {
            get
            {
                return _alertResolutionBaseData.CODE;
            }
            set
            {
                bool componentChanged = false;
                bool propertyChanged = false;
                if (!(_alertResolutionBaseData.CODE == value))
                {
                    _alertResolutionBaseData.SetDirty("CODE");
                    propertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    componentChanged = true;
                }
            
                if (IsEmptyValue(value))
                {
                    _alertResolutionBaseData.SetNull("CODE");

                    _alertResolutionBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _alertResolutionBaseData.SetNotNull("CODE");

                    _alertResolutionBaseData.CODE = value;
                }
            
                if (componentChanged)
                {
                    this.NotifyParent();
                }
                if (propertyChanged)
                {
                    InternalOnPropertyChanged("CODE", _alertResolutionBaseData.CODE);
                }
            }
        }

        #endregion

        /// <summary>
        /// SystemLicense is used to determine if the user is allowed to add/update values to
        /// the properties specified in the Ansi ER Diagram.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// <para>
        /// This property is reserved and should not be used.</para><para> 
        /// </para><para>UnderlyingDataStore for AlertResolutionCollectionBase.
        /// </para>
        /// </summary>
        /// <value>Returns a read only value for the underlying data store that this component holds. (System.Object)</value>
        [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.InternalOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _alertResolutionBaseData;
            }
        }

        /// <summary>
        /// <para>This method is obsolete. Use the C# Properties instead.</para><para> 
        /// </para><para>Get value for the specified property. Property names are case insensitive.</para><para>
        /// Property names are not localized.
        /// </para>
        /// </summary>
        /// <returns>the value for the specified property</returns>
        /// <param name="name">name of the property to fetch</param>
        public override object GetDataValue(string name)
        {
            object oRet = null;
            switch (name.ToUpper())
            {
                    case "CODE":
                        oRet = _alertResolutionBaseData.CODE;
                        break;
                    default:
                        oRet = base.GetDataValue(name);
                        break;
            }
            return oRet;
        }

        /// <summary>
        /// Gets the schema table associated with this component
        /// </summary>
        /// <param name="oTable">a reference to a schema table</param>
        /// <returns>
        /// Returns the existence of the schema tables. Use result.isOK() to test for
        /// success.
        /// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AlertResolutionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the schema table associated with this component
        /// </summary>
        /// <param name="oTable">a reference to a schema table</param>
        /// <returns>
        /// Returns the existence of the schema tables. Use result.isOK() to test for
        /// success.
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return AlertResolutionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// <para>This method is obsolete. Use the C# Properties instead.</para><para> 
        /// </para><para>This function sets the value of a named property. Name matches are 
        /// case-insensitive</para><para>Property names are not localized.</para>
        /// </summary>
        /// <returns>The result of the attempt to the set the specified data.</returns>
        /// <param name="name">The case insensitive property name to set.</param>
        /// <param name="value">The new value for the data.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                    case "CODE":
                        if (value is System.String)
                        {
                            if ((string)value != _alertResolutionBaseData.CODE)
                            {
                                _alertResolutionBaseData.SetDirty("CODE");
                                this.IsValid = false;
                                this.IsLoaded = false;
                                _alertResolutionBaseData.CODE = (System.String)value;
                                this.NotifyParent();
                                InternalOnPropertyChanged("CODE", _alertResolutionBaseData.CODE);
                            }
                            if (IsEmptyValue(value))
                            {
                                _alertResolutionBaseData.SetNull("CODE");
                            }
                            else
                            {
                                _alertResolutionBaseData.SetNotNull("CODE");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    default:
                        result = base.SetDataValue(name, value);
                        break;
            }
            return result;
        }

        /// <summary>
        /// <para>This method is obsolete. Use the C# Properties instead.</para><para> 
        /// </para><para>This function sets all the data fields to a default value associated with
        /// the underlying datatype. The system depends on this method
        /// to prepare an object to accept potentially any property. If for some reason
        /// you don't want to use siSetDefaultValues, set the member variables directly.</para>
        /// </summary>
        public override void SetDefaultValues()
        {
            _alertResolutionBaseData.ADDBY = NullDefault.StringDefault;
            _alertResolutionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _alertResolutionBaseData.CODE = NullDefault.StringDefault;
            _alertResolutionBaseData.DESCRIPT = NullDefault.StringDefault;
            _alertResolutionBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _alertResolutionBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _alertResolutionBaseData.MODBY = NullDefault.StringDefault;
            _alertResolutionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
