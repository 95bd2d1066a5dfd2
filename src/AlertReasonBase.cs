using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Messaging;
using Welririx.Core.Caching;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Resources
{
	/// <summary>
	/// A read-only or management-type component.
	/// </summary>
	[GeneratedCode("Example Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AlertReasonBase : ComponentCode, IAlertReasonBase
	{
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		#region Table Data

        private AlertReasonBaseData _alertReasonBaseData = new AlertReasonBaseData();

		/// <summary>
		/// The data that gets serialized to the underlying data store
		/// </summary>
		[Serializable()]
		[GeneratedCode("Example Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AlertReasonBaseData : ComponentCodeData<AlertReasonBaseData>, IComponentCodeData
		{
			#region IComponentCodeData Members

			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return ADDDTTM;
				}
				set
				{
					ADDDTTM = value;
				}
			}

			string IComponentCodeData.ADDBY
			{
				get
				{
					return ADDBY;
				}
				set
				{
					ADDBY = value;
				}
			}

			string IComponentCodeData.MODBY
			{
				get
				{
					return MODBY;
				}
				set
				{
					MODBY = value;
				}
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return MODDTTM;
				}
				set
				{
					MODDTTM = value;
				}
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return EFFDATE;
				}
				set
				{
					EFFDATE = value;
				}
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return EXPDATE;
				}
				set
				{
					EXPDATE = value;
				}
			}

			string IComponentCodeData.CODE
			{
				get
				{
					return CODE;
				}
				set
				{
					CODE = value;
				}
			}

			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return DESCRIPT;
				}
				set
				{
					DESCRIPT = value;
				}
			}

			#endregion

			public AlertReasonBaseData() : base(8) { }

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "CODE":
						iIndex = 2;
						break;
					case "DESCRIPT":
						iIndex = 3;
						break;
					case "EFFDATE":
						iIndex = 4;
						break;
					case "EXPDATE":
						iIndex = 5;
						break;
					case "MODBY":
						iIndex = 6;
						break;
					case "MODDTTM":
						iIndex = 7;
						break;
				}

				return iIndex;
			}

			protected override void Copy(AlertReasonBaseData from, AlertReasonBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion

		#region Construction

		public AlertReasonBase() : base()
		{
			Init("ALERTREASON", "AlertReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _alertReasonBaseData;
			SetDefaultValues();
		}

		// Deserialization constructor
		public AlertReasonBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("ALERTREASON", "AlertReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _alertReasonBaseData;
			SetDefaultValues();
		}
		#endregion

		#region IAlertReasonBase Properties
		public override bool IsEffective
		{
			get
			{
				if((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
					return true;
				return false;
			}
		}
			    
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _alertReasonBaseData;
			}
		}
		#endregion

		#region Method Overrides

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
            
			result = base.CheckAllRequired();
		             
			return result;
		}

		///<summary>
		/// This method check to ensure that needed children are actually in 
		/// the database.
		/// </summary>
		///<returns>Result</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			
			result = base.CheckChildrenInDatabase();
		        
			return result;
		}

		public override object GetDataValue(string name)
		{
			object oRetVal = null;
			switch(name.ToUpper())
			{
				case "ADDBY":   
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _alertReasonBaseData.ADDBY;
					break;
				case "ADDDTTM":   
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _alertReasonBaseData.ADDDTTM;
					break;
				case "CODE":   
					oRetVal = _alertReasonBaseData.CODE;
					break;
				case "DESCRIPT":   
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _alertReasonBaseData.DESCRIPT;
					break;
				case "EFFDATE":   
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _alertReasonBaseData.EFFDATE;
					break;
				case "EXPDATE":   
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _alertReasonBaseData.EXPDATE;
					break;
				case "MODBY":   
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _alertReasonBaseData.MODBY;
					break;
				case "MODDTTM":   
					if (CanAutoLoad(name)) LoadByKey();
					oRetVal = _alertReasonBaseData.MODDTTM;
					break;
				default:
					oRetVal = base.GetDataValue(name);
					break;
			}

			return oRetVal;
		}

		public static new Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			return result;
		}

		/// <summary>
		/// Get Schematable for this component code.
		/// </summary>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result rslt = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Instantiate schematable
						oTable = new SchemaTable();
			
						// Set table properties
						oTable.Name = "ALERTREASON";
						oTable.Owner = "Resources";
						oTable.CommonID = "AlertReason";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Resources.AlertReason";
						oTable.TableType = (TableType.TableFL |TableType.TableRD|TableType.TableRT);

						// Create column definitions
						
						SchemaColumn col;

						// ADDBY
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);

						// ADDDTTM
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);

						// CODE
						col = new SchemaColumn();
						col.Name = "CODE";
						col.CommonID = "Code";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 1;
						col.ShowSearchOrder = 1;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key="PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", col);

						// DESCRIPT
						col = new SchemaColumn();
						col.Name = "DESCRIPT";
						col.CommonID = "Description";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 2;
						col.ShowSearchOrder = 2;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", col);

						// EFFDATE
						col = new SchemaColumn();
						col.Name = "EFFDATE";
						col.CommonID = "EffectiveDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 3;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", col);

						// EXPDATE
						col = new SchemaColumn();
						col.Name = "EXPDATE";
						col.CommonID = "ExpireDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 4;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", col);

						// MODBY
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);

						// MODDTTM
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return rslt;
		}

		public static new string GetTableNameOfChildCollection(string sFKCommonID)
		{
			
			return null;

		}

		#region Table Designer Methods

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;
			oTable = null;

			retVal = GetSchemaTable(out oTable);
			if(retVal.IsSuccess)
				retVal = AppendParentClassColumnsToSchema(ref oTable);
            	
			return retVal;
		}

		#endregion
		
		public override Result SetDataValue(string name, object value) 
		{	
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _alertReasonBaseData.ADDBY)
						{
							_alertReasonBaseData.SetDirty("ADDBY");
							_alertReasonBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _alertReasonBaseData.ADDBY);
						}

						if(IsEmptyValue(value))
						{
							_alertReasonBaseData.SetNull("ADDBY");
						}
						else
						{
							_alertReasonBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _alertReasonBaseData.ADDDTTM)
						{
							_alertReasonBaseData.SetDirty("ADDDTTM");
							_alertReasonBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _alertReasonBaseData.ADDDTTM);
						}

						if(IsEmptyValue(value))
						{
							_alertReasonBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_alertReasonBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CODE":
					if(value is string)
					{
						if((string)value != _alertReasonBaseData.CODE)
						{
							_alertReasonBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_alertReasonBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _alertReasonBaseData.CODE);
						}

						if(IsEmptyValue(value))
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
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _alertReasonBaseData.DESCRIPT)
						{
							_alertReasonBaseData.SetDirty("DESCRIPT");
							_alertReasonBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _alertReasonBaseData.DESCRIPT);
						}

						if(IsEmptyValue(value))
						{
							_alertReasonBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_alertReasonBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _alertReasonBaseData.EFFDATE)
						{
							_alertReasonBaseData.SetDirty("EFFDATE");
							_alertReasonBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _alertReasonBaseData.EFFDATE);
						}

						if(IsEmptyValue(value))
						{
							_alertReasonBaseData.SetNull("EFFDATE");
						}
						else
						{
							_alertReasonBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _alertReasonBaseData.EXPDATE)
						{
							_alertReasonBaseData.SetDirty("EXPDATE");
							_alertReasonBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _alertReasonBaseData.EXPDATE);
						}

						if(IsEmptyValue(value))
						{
							_alertReasonBaseData.SetNull("EXPDATE");
						}
						else
						{
							_alertReasonBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _alertReasonBaseData.MODBY)
						{
							_alertReasonBaseData.SetDirty("MODBY");
							_alertReasonBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _alertReasonBaseData.MODBY);
						}

						if(IsEmptyValue(value))
						{
							_alertReasonBaseData.SetNull("MODBY");
						}
						else
						{
							_alertReasonBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _alertReasonBaseData.MODDTTM)
						{
							_alertReasonBaseData.SetDirty("MODDTTM");
							_alertReasonBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _alertReasonBaseData.MODDTTM);
						}

						if(IsEmptyValue(value))
						{
							_alertReasonBaseData.SetNull("MODDTTM");
						}
						else
						{
							_alertReasonBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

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

	}
}
