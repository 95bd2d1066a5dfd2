using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx;

namespace Welririx.Resources
{
	/// <summary>
	/// <para>COLLECTION Business Layer Base Class for AlertReasonCollection Component</para>
	/// <para>This is the base class of AlertReasonCollection. To customize the behavior of AlertReasonCollectionBase, update 
	/// AlertReasonCollection which inherits from this class.</para>
	/// </summary>
	[GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AlertReasonCollectionBase : ComponentCodeCollection, IAlertReasonCollectionBase
	{
		#region Member Variables
					private AlertReasonBase.AlertReasonBaseData _alertReasonBaseData = new AlertReasonBase.AlertReasonBaseData();
		#endregion
		#region Constructors / Finalizers
		/// <summary> 
		/// Constructor 
		/// </summary> 
		public AlertReasonCollectionBase()
		{
			m_sTableName = "ALERTREASON";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
						SetDefaultValues();
		}

		/// <summary>
		/// Serialization Constructor 
		/// </summary>
		/// <param name="info">serialization info data</param>
		/// <param name="context">serialization context details</param>
		public AlertReasonCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ALERTREASON";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
						SetDefaultValues();
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// ChildMoniker Property
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Resources.AlertReason";
			}
		}

		/// <summary>
		/// Code Property
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _alertReasonBaseData.CODE;
			}
			set
			{

				bool shouldNotify = false;		// notify parents
				bool shouldPropChanged = false;	// notify any bound UI components

				// mark the field dirty when the value changes
				if (_alertReasonBaseData.CODE != value)
				{
					this._alertReasonBaseData.SetDirty("CODE");
										
					shouldPropChanged = true;

					IsValid = false;
					IsLoaded = false;
					shouldNotify = true;
				}

				// set _data value
				if (IsEmptyValue(value))
				{
					_alertReasonBaseData.SetNull("CODE");
					_alertReasonBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_alertReasonBaseData.SetNotNull("CODE");
					_alertReasonBaseData.CODE = value;
				}
				
				// notify parents
				if (shouldNotify) 
				{ 
					NotifyParent(); 
				}

				// notify any bound UI components
				if (shouldPropChanged) 
				{ 
					InternalOnPropertyChanged("CODE", _alertReasonBaseData.CODE); 
				}
			}
		}

		/// <summary>
		/// SystemLicense Property
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// UnderlyingDataStore Property
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.INTERNAL_EXTERNAL)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
								return _alertReasonBaseData;
			}
		}
		#endregion
		#region Public Static Methods

		/// <summary> 
		/// This method gets the SchemaTable.
		/// </summary>
		/// <returns>A Result object; the schema table is returned in oTable.</returns>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return AlertReasonBase.GetSchemaTable(out oTable);
		}
		#endregion
		#region Public Methods

		/// <summary>
		/// This method returns the specified data field value.
		/// </summary>
		/// <param name="name">The name of the data field.</param>
		/// <returns>The value of the data field.</returns>
		public override object GetDataValue(string name)
		{
			object retVal = null;

			switch (name.ToUpper())
			{
				case "CODE": 
				retVal = _alertReasonBaseData.CODE;
				break;
	
				default:
				retVal = base.GetDataValue(name);
				break;
			}
			return retVal;

		}

		/// <summary>
		/// This method gets the SchemaTable.
		/// </summary>
		/// <returns>A Result object; the schema table is returned in oTable.</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return AlertReasonBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method sets a value for the specified data field.
		/// </summary>
		/// <param name="value">The value for the data field.</param>
		/// <param name="name">The name of the data field.</param>
		/// <return>Result object.</return>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "CODE": 
				if (value is string)
				{

					if ((string)value != _alertReasonBaseData.CODE)
					{
						_alertReasonBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;

						_alertReasonBaseData.CODE = (string) value;
						NotifyParent();
						InternalOnPropertyChanged("CODE", _alertReasonBaseData.CODE); 
					}

					if (IsEmptyValue(value))
					{
						_alertReasonBaseData.SetNull("CODE");
					}
					else
					{
						_alertReasonBaseData.SetNotNull("CODE");
					}
				}
				else
				{					 
					result = new Welririx.Core.Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
				}
				break;
	
				default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}
		#endregion
		#region Internal Methods

		/// <summary>
		///   set properties to their default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_alertReasonBaseData.ADDBY = NullDefault.StringDefault;
			_alertReasonBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_alertReasonBaseData.CODE = NullDefault.StringDefault;
			_alertReasonBaseData.DESCRIPT = NullDefault.StringDefault;
			_alertReasonBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_alertReasonBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_alertReasonBaseData.MODBY = NullDefault.StringDefault;
			_alertReasonBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}// AlertReasonCollectionBase
}// Welririx.Resources
