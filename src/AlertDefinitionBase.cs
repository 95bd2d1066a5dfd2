using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>
	/// Auto generated base class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AlertDefinitionBase : Welririx.Core.Business.Component, IAlertDefinitionBase
	{
		public AlertDefinitionBase()
		{
			m_sTableName = "ALERTDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "ALERTDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public AlertDefinitionBase(System.Runtime.Serialization.SerializationInfo info,
									  System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "ALERTDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "ALERTDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AlertDefinitionBaseData : ComponentData<AlertDefinitionBaseData>
		{
			public AlertDefinitionBaseData()
				: base(15)
			{
			}

			protected override void Copy(AlertDefinitionBaseData from, AlertDefinitionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ALERTDEFNKEY = from.ALERTDEFNKEY;
				to.CODE = from.CODE;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPTION = from.DESCRIPTION;
				to.DISPFRCASH = from.DISPFRCASH;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TEXT = from.TEXT;
				to.TEXT_SEARCH = from.TEXT_SEARCH;
				to.TYPE = from.TYPE;
			}

			public override int GetColumnIndex(string name)
			{
				int retval = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": // 0
						retval = 0;
						break;
					case "ADDDTTM": // 1
						retval = 1;
						break;
					case "ALERTDEFNKEY": // 2
						retval = 2;
						break;
					case "CODE": // 3
						retval = 3;
						break;
					case "COMMENTS": // 4
						retval = 4;
						break;
					case "COMMENTS_SEARCH": // 5
						retval = 5;
						break;
					case "DESCRIPTION": // 6
						retval = 6;
						break;
					case "DISPFRCASH": // 7
						retval = 7;
						break;
					case "EFFDATE": // 8
						retval = 8;
						break;
					case "EXPDATE": // 9
						retval = 9;
						break;
					case "MODBY": // 10
						retval = 10;
						break;
					case "MODDTTM": // 11
						retval = 11;
						break;
					case "TEXT": // 12
						retval = 12;
						break;
					case "TEXT_SEARCH": // 13
						retval = 13;
						break;
					case "TYPE": // 14
						retval = 14;
						break;
				}

				return retval;
			}

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ALERTDEFNKEY;
			public string CODE;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string DESCRIPTION;
			public string DISPFRCASH;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string TEXT;
			public string TEXT_SEARCH;
			public string TYPE;
		}
		private AlertDefinitionBaseData _alertDefinitionBaseData = new AlertDefinitionBaseData();

		public virtual int AlertDefnKey
		{
			get { return _alertDefinitionBaseData.ALERTDEFNKEY; }
			set
			{
				bool keyIsDirty = false;
				bool shouldNotify = false;
				if (_alertDefinitionBaseData.ALERTDEFNKEY != value)
				{
					_alertDefinitionBaseData.SetDirty("ALERTDEFNKEY");
					shouldNotify = true;
					IsValid = false;
					IsLoaded = false;
					keyIsDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_alertDefinitionBaseData.SetNull("ALERTDEFNKEY");
					_alertDefinitionBaseData.ALERTDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_alertDefinitionBaseData.SetNotNull("ALERTDEFNKEY");
					_alertDefinitionBaseData.ALERTDEFNKEY = value;
				}

				if (keyIsDirty) { this.NotifyParent(); }
				if (shouldNotify) { InternalOnPropertyChanged("ALERTDEFNKEY", _alertDefinitionBaseData.ALERTDEFNKEY); }
			}
		}

		public virtual string Code
		{
			get { if (CanAutoLoad("CODE")) { LoadByKey(); } return _alertDefinitionBaseData.CODE; }
			set
			{
				if (CanAutoLoad("CODE")) { LoadByKey(); }
				bool _shouldNotify = false;
				if (_alertDefinitionBaseData.CODE != value)
				{
					_alertDefinitionBaseData.SetDirty("CODE");
					_shouldNotify = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						AlertDefnKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					_alertDefinitionBaseData.SetNull("CODE");
					_alertDefinitionBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_alertDefinitionBaseData.SetNotNull("CODE");
					_alertDefinitionBaseData.CODE = value;
				}

				if (_shouldNotify) { InternalOnPropertyChanged("CODE", _alertDefinitionBaseData.CODE); }
			}
		}

		public virtual string Comments
		{
			get { if (CanAutoLoad("COMMENTS")) { LoadByKey(); } return _alertDefinitionBaseData.COMMENTS; }
			set
			{
				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
				bool _shouldNotify = false;
				if (_alertDefinitionBaseData.COMMENTS != value)
				{
					_alertDefinitionBaseData.SetDirty("COMMENTS");
					_shouldNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_alertDefinitionBaseData.SetNull("COMMENTS");
					_alertDefinitionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_alertDefinitionBaseData.SetNotNull("COMMENTS");
					_alertDefinitionBaseData.COMMENTS = value;
				}

				if (_shouldNotify) { InternalOnPropertyChanged("COMMENTS", _alertDefinitionBaseData.COMMENTS); }
			}
		}

		public virtual string Description
		{
			get { if (CanAutoLoad("DESCRIPTION")) { LoadByKey(); } return _alertDefinitionBaseData.DESCRIPTION; }
			set
			{
				if (CanAutoLoad("DESCRIPTION")) { LoadByKey(); }
				bool _shouldNotify = false;
				if (_alertDefinitionBaseData.DESCRIPTION != value)
				{
					_alertDefinitionBaseData.SetDirty("DESCRIPTION");
					_shouldNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_alertDefinitionBaseData.SetNull("DESCRIPTION");
					_alertDefinitionBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					_alertDefinitionBaseData.SetNotNull("DESCRIPTION");
					_alertDefinitionBaseData.DESCRIPTION = value;
				}

				if (_shouldNotify) { InternalOnPropertyChanged("DESCRIPTION", _alertDefinitionBaseData.DESCRIPTION); }
			}
		}

		public virtual System.DateTime EffectiveDate
		{
			get { if (CanAutoLoad("EFFDATE")) { LoadByKey(); } return _alertDefinitionBaseData.EFFDATE; }
			set
			{
				if (CanAutoLoad("EFFDATE")) { LoadByKey(); }
				bool _shouldNotify = false;
				if (_alertDefinitionBaseData.EFFDATE != value)
				{
					_alertDefinitionBaseData.SetDirty("EFFDATE");
					_shouldNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_alertDefinitionBaseData.SetNull("EFFDATE");
					_alertDefinitionBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_alertDefinitionBaseData.SetNotNull("EFFDATE");
					_alertDefinitionBaseData.EFFDATE = value;
				}

				if (_shouldNotify) { InternalOnPropertyChanged("EFFDATE", _alertDefinitionBaseData.EFFDATE); }
			}
		}

		public virtual System.DateTime ExpireDate
		{
			get { if (CanAutoLoad("EXPDATE")) { LoadByKey(); } return _alertDefinitionBaseData.EXPDATE; }
			set
			{
				if (CanAutoLoad("EXPDATE")) { LoadByKey(); }
				bool _shouldNotify = false;
				if (_alertDefinitionBaseData.EXPDATE != value)
				{
					_alertDefinitionBaseData.SetDirty("EXPDATE");
					_shouldNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_alertDefinitionBaseData.SetNull("EXPDATE");
					_alertDefinitionBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_alertDefinitionBaseData.SetNotNull("EXPDATE");
					_alertDefinitionBaseData.EXPDATE = value;
				}

				if (_shouldNotify) { InternalOnPropertyChanged("EXPDATE", _alertDefinitionBaseData.EXPDATE); }
			}
		}

		public virtual bool IsDisplayedFromCashiering
		{
			get { if (CanAutoLoad("DISPFRCASH")) { LoadByKey(); } return (_alertDefinitionBaseData.DISPFRCASH == "Y"); }
			set
			{
				if (CanAutoLoad("DISPFRCASH")) { LoadByKey(); }
				bool _shouldNotify = false;
				if (_alertDefinitionBaseData.DISPFRCASH != (value ? "Y" : "N"))
				{
					_alertDefinitionBaseData.SetDirty("DISPFRCASH");
					_shouldNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_alertDefinitionBaseData.SetNull("DISPFRCASH");
					_alertDefinitionBaseData.DISPFRCASH = "N";
				}
				else
				{
					_alertDefinitionBaseData.SetNotNull("DISPFRCASH");
					_alertDefinitionBaseData.DISPFRCASH = (value ? "Y" : "N");
				}

				if (_shouldNotify) { InternalOnPropertyChanged("DISPFRCASH", _alertDefinitionBaseData.DISPFRCASH); }
			}
		}

		public virtual string Text
		{
			get { if (CanAutoLoad("TEXT")) { LoadByKey(); } return _alertDefinitionBaseData.TEXT; }
			set
			{
				if (CanAutoLoad("TEXT")) { LoadByKey(); }
				bool _shouldNotify = false;
				if (_alertDefinitionBaseData.TEXT != value)
				{
					_alertDefinitionBaseData.SetDirty("TEXT");
					_shouldNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_alertDefinitionBaseData.SetNull("TEXT");
					_alertDefinitionBaseData.TEXT = NullDefault.StringDefault;
				}
				else
				{
					_alertDefinitionBaseData.SetNotNull("TEXT");
					_alertDefinitionBaseData.TEXT = value;
				}

				if (_shouldNotify) { InternalOnPropertyChanged("TEXT", _alertDefinitionBaseData.TEXT); }
			}
		}

		public virtual AlertDefinitionType Type
		{
			get
			{
				if (CanAutoLoad("TYPE")) { LoadByKey(); }

				string v = _alertDefinitionBaseData.TYPE;
				if (v.Length > 0)
				{
					return (AlertDefinitionType)v[0];
				}
				else
				{
					return (AlertDefinitionType)' ';
				}
			}
			set
			{
				bool _shouldNotify = false;
				if (CanAutoLoad("TYPE")) { LoadByKey(); }
				if (_alertDefinitionBaseData.TYPE != ((char)value).ToString())
				{
					_alertDefinitionBaseData.SetDirty("TYPE");
					_shouldNotify = true;
				}

				if (value == (AlertDefinitionType)' ')
				{
					_alertDefinitionBaseData.SetNull("TYPE");
					_alertDefinitionBaseData.TYPE = NullDefault.StringDefault;
				}
				else
				{
					_alertDefinitionBaseData.SetNotNull("TYPE");
					_alertDefinitionBaseData.TYPE = ((char)value).ToString();
				}

				if (_shouldNotify) { InternalOnPropertyChanged("TYPE", _alertDefinitionBaseData.TYPE); }
			}
		}

		public override bool IsEffective
		{
			get
			{
				if (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date)
				{
					if (EffectiveDate != NullDefault.DateTimeDefault)
					{
						return EffectiveDate.Date <= System.DateTime.Now.Date;
					}
					else
					{
						return true;
					}
				}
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _alertDefinitionBaseData; }
		}

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();

			if (IsNull("ALERTDEFNKEY") && ComponentStatus != ComponentProcessStatus.Insert)
			{
				result = result.Add(new Result(1980000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] { "AlertDefnKey", "AlertDefinition" })));
			}
			if (IsNull("CODE"))
			{
				result = result.Add(new Result(1980001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] { "Code", "AlertDefinition" })));
			}

			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}

		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.ADDBY;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.ADDDTTM;
				case "ALERTDEFNKEY":
					return _alertDefinitionBaseData.ALERTDEFNKEY;
				case "CODE":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.CODE;
				case "COMMENTS":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.COMMENTS;
				case "COMMENTS_SEARCH":
					return _alertDefinitionBaseData.COMMENTS_SEARCH;
				case "DESCRIPTION":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.DESCRIPTION;
				case "DISPFRCASH":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.DISPFRCASH;
				case "EFFDATE":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.EFFDATE;
				case "EXPDATE":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.EXPDATE;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.MODBY;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.MODDTTM;
				case "TEXT":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.TEXT;
				case "TEXT_SEARCH":
					return _alertDefinitionBaseData.TEXT_SEARCH;
				case "TYPE":
					if (CanAutoLoad(name)) { LoadByKey(); } return _alertDefinitionBaseData.TYPE;
				default:
					result = base.GetDataValue(name);
					break;
			}

			return result;
		}

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			return result;
		}

		private static object m_SchemaTableSync = new object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "ALERTDEFN";
						oTable.Owner = "Resources";
						oTable.CommonID = "AlertDefinition";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Resources.AlertDefinition";
						oTable.TableType = Welririx.Core.Data.TableType.TableWithNullRow;
						Welririx.Core.Data.SchemaColumn ADDBY;
						ADDBY = new Welririx.Core.Data.SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = 30;
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);
						Welririx.Core.Data.SchemaColumn ADDDTTM;
						ADDDTTM = new Welririx.Core.Data.SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);
						Welririx.Core.Data.SchemaColumn ALERTDEFNKEY;
						ALERTDEFNKEY = new Welririx.Core.Data.SchemaColumn();
						ALERTDEFNKEY.Name = "ALERTDEFNKEY";
						ALERTDEFNKEY.CommonID = "AlertDefnKey";
						ALERTDEFNKEY.DataType = "I";
						ALERTDEFNKEY.ParentObject = oTable;
						ALERTDEFNKEY.Length = 0;
						ALERTDEFNKEY.UseSearchOrder = 0;
						ALERTDEFNKEY.ShowSearchOrder = 0;
						ALERTDEFNKEY.DefaultValue = "";
						ALERTDEFNKEY.HasCheckConstraint = false;
						ALERTDEFNKEY.Key = "PRIMARY";
						ALERTDEFNKEY.RefTable = "ZEQ_ALERTDEFN";
						oTable.PrimaryKeyColl.Add("ALERTDEFNKEY");
						oTable.Columns.Add("ALERTDEFNKEY", ALERTDEFNKEY);
						Welririx.Core.Data.SchemaColumn CODE;
						CODE = new Welririx.Core.Data.SchemaColumn();
						CODE.Name = "CODE";
						CODE.CommonID = "Code";
						CODE.DataType = "V";
						CODE.ParentObject = oTable;
						CODE.Length = 6;
						CODE.UseSearchOrder = 1;
						CODE.ShowSearchOrder = 1;
						CODE.DefaultValue = "";
						CODE.HasCheckConstraint = false;
						CODE.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Code");
						oTable.Columns.Add("CODE", CODE);
						Welririx.Core.Data.SchemaColumn COMMENTS;
						COMMENTS = new Welririx.Core.Data.SchemaColumn();
						COMMENTS.Name = "COMMENTS";
						COMMENTS.CommonID = "Comments";
						COMMENTS.DataType = "L";
						COMMENTS.ParentObject = oTable;
						COMMENTS.Length = 0;
						COMMENTS.UseSearchOrder = 0;
						COMMENTS.ShowSearchOrder = 0;
						COMMENTS.DefaultValue = "";
						COMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", COMMENTS);
						Welririx.Core.Data.SchemaColumn COMMENTS_SEARCH;
						COMMENTS_SEARCH = new Welririx.Core.Data.SchemaColumn();
						COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						COMMENTS_SEARCH.CommonID = "";
						COMMENTS_SEARCH.DataType = "V";
						COMMENTS_SEARCH.ParentObject = oTable;
						COMMENTS_SEARCH.Length = 2000;
						COMMENTS_SEARCH.UseSearchOrder = 0;
						COMMENTS_SEARCH.ShowSearchOrder = 0;
						COMMENTS_SEARCH.DefaultValue = "";
						COMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", COMMENTS_SEARCH);
						Welririx.Core.Data.SchemaColumn DESCRIPTION;
						DESCRIPTION = new Welririx.Core.Data.SchemaColumn();
						DESCRIPTION.Name = "DESCRIPTION";
						DESCRIPTION.CommonID = "Description";
						DESCRIPTION.DataType = "V";
						DESCRIPTION.ParentObject = oTable;
						DESCRIPTION.Length = 30;
						DESCRIPTION.UseSearchOrder = 2;
						DESCRIPTION.ShowSearchOrder = 2;
						DESCRIPTION.DefaultValue = "";
						DESCRIPTION.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", DESCRIPTION);
						Welririx.Core.Data.SchemaColumn EFFDATE;
						EFFDATE = new Welririx.Core.Data.SchemaColumn();
						EFFDATE.Name = "EFFDATE";
						EFFDATE.CommonID = "EffectiveDate";
						EFFDATE.DataType = "T";
						EFFDATE.ParentObject = oTable;
						EFFDATE.Length = 0;
						EFFDATE.UseSearchOrder = 0;
						EFFDATE.ShowSearchOrder = 4;
						EFFDATE.DefaultValue = "";
						EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", EFFDATE);
						Welririx.Core.Data.SchemaColumn EXPDATE;
						EXPDATE = new Welririx.Core.Data.SchemaColumn();
						EXPDATE.Name = "EXPDATE";
						EXPDATE.CommonID = "ExpireDate";
						EXPDATE.DataType = "T";
						EXPDATE.ParentObject = oTable;
						EXPDATE.Length = 0;
						EXPDATE.UseSearchOrder = 0;
						EXPDATE.ShowSearchOrder = 5;
						EXPDATE.DefaultValue = "";
						EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", EXPDATE);
						Welririx.Core.Data.SchemaColumn DISPFRCASH;
						DISPFRCASH = new Welririx.Core.Data.SchemaColumn();
						DISPFRCASH.Name = "DISPFRCASH";
						DISPFRCASH.CommonID = "IsDisplayedFromCashiering";
						DISPFRCASH.DataType = "V";
						DISPFRCASH.ParentObject = oTable;
						DISPFRCASH.Length = 1;
						DISPFRCASH.UseSearchOrder = 0;
						DISPFRCASH.ShowSearchOrder = 0;
						DISPFRCASH.DefaultValue = "";
						DISPFRCASH.HasCheckConstraint = true;
						oTable.Columns.Add("DISPFRCASH", DISPFRCASH);
						Welririx.Core.Data.SchemaColumn MODBY;
						MODBY = new Welririx.Core.Data.SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = oTable;
						MODBY.Length = 30;
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);
						Welririx.Core.Data.SchemaColumn MODDTTM;
						MODDTTM = new Welririx.Core.Data.SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = 0;
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);
						Welririx.Core.Data.SchemaColumn TEXT;
						TEXT = new Welririx.Core.Data.SchemaColumn();
						TEXT.Name = "TEXT";
						TEXT.CommonID = "Text";
						TEXT.DataType = "L";
						TEXT.ParentObject = oTable;
						TEXT.Length = 0;
						TEXT.UseSearchOrder = 0;
						TEXT.ShowSearchOrder = 0;
						TEXT.DefaultValue = "";
						TEXT.HasCheckConstraint = false;
						oTable.Columns.Add("TEXT", TEXT);
						Welririx.Core.Data.SchemaColumn TEXT_SEARCH;
						TEXT_SEARCH = new Welririx.Core.Data.SchemaColumn();
						TEXT_SEARCH.Name = "TEXT_SEARCH";
						TEXT_SEARCH.CommonID = "";
						TEXT_SEARCH.DataType = "V";
						TEXT_SEARCH.ParentObject = oTable;
						TEXT_SEARCH.Length = 2000;
						TEXT_SEARCH.UseSearchOrder = 0;
						TEXT_SEARCH.ShowSearchOrder = 0;
						TEXT_SEARCH.DefaultValue = "";
						TEXT_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("TEXT_SEARCH", TEXT_SEARCH);
						Welririx.Core.Data.SchemaColumn TYPE;
						TYPE = new Welririx.Core.Data.SchemaColumn();
						TYPE.Name = "TYPE";
						TYPE.CommonID = "Type";
						TYPE.DataType = "V";
						TYPE.ParentObject = oTable;
						TYPE.Length = 6;
						TYPE.UseSearchOrder = 3;
						TYPE.ShowSearchOrder = 3;
						TYPE.DefaultValue = "L";
						TYPE.HasCheckConstraint = true;
						oTable.Columns.Add("TYPE", TYPE);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _alertDefinitionBaseData.ADDBY)
						{
							_alertDefinitionBaseData.SetDirty("ADDBY");
							_alertDefinitionBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _alertDefinitionBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("ADDBY");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("ADDBY");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _alertDefinitionBaseData.ADDDTTM)
						{
							_alertDefinitionBaseData.SetDirty("ADDDTTM");
							_alertDefinitionBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _alertDefinitionBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); }
					break;
				case "ALERTDEFNKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _alertDefinitionBaseData.ALERTDEFNKEY)
						{
							_alertDefinitionBaseData.SetDirty("ALERTDEFNKEY");
							IsValid = false; IsLoaded = false;
							_alertDefinitionBaseData.ALERTDEFNKEY = (System.Int32)value;
							this.NotifyParent();
							
							InternalOnPropertyChanged("ALERTDEFNKEY", _alertDefinitionBaseData.ALERTDEFNKEY);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("ALERTDEFNKEY");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("ALERTDEFNKEY");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); }
					break;
				case "CODE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _alertDefinitionBaseData.CODE)
						{
							_alertDefinitionBaseData.SetDirty("CODE");
							IsValid = false;
							_alertDefinitionBaseData.CODE = (string)value;
							InternalOnPropertyChanged("CODE", _alertDefinitionBaseData.CODE);
							if (IsEmptyValue(value))
							{
								SetDataValue("ALERTDEFNKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("CODE");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("CODE");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _alertDefinitionBaseData.COMMENTS)
						{
							_alertDefinitionBaseData.SetDirty("COMMENTS");
							_alertDefinitionBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _alertDefinitionBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("COMMENTS");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("COMMENTS");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _alertDefinitionBaseData.COMMENTS_SEARCH)
						{
							_alertDefinitionBaseData.SetDirty("COMMENTS_SEARCH");
							_alertDefinitionBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _alertDefinitionBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
					break;
				case "DESCRIPTION":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _alertDefinitionBaseData.DESCRIPTION)
						{
							_alertDefinitionBaseData.SetDirty("DESCRIPTION");
							_alertDefinitionBaseData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION", _alertDefinitionBaseData.DESCRIPTION);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("DESCRIPTION");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
					break;
				case "DISPFRCASH":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _alertDefinitionBaseData.DISPFRCASH)
						{
							_alertDefinitionBaseData.SetDirty("DISPFRCASH");
							_alertDefinitionBaseData.DISPFRCASH = (string)value;
							InternalOnPropertyChanged("DISPFRCASH", _alertDefinitionBaseData.DISPFRCASH);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("DISPFRCASH");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("DISPFRCASH");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _alertDefinitionBaseData.EFFDATE)
						{
							_alertDefinitionBaseData.SetDirty("EFFDATE");
							_alertDefinitionBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _alertDefinitionBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("EFFDATE");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("EFFDATE");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); }
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _alertDefinitionBaseData.EXPDATE)
						{
							_alertDefinitionBaseData.SetDirty("EXPDATE");
							_alertDefinitionBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _alertDefinitionBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("EXPDATE");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("EXPDATE");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); }
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _alertDefinitionBaseData.MODBY)
						{
							_alertDefinitionBaseData.SetDirty("MODBY");
							_alertDefinitionBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _alertDefinitionBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("MODBY");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("MODBY");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _alertDefinitionBaseData.MODDTTM)
						{
							_alertDefinitionBaseData.SetDirty("MODDTTM");
							_alertDefinitionBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _alertDefinitionBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("MODDTTM");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); }
					break;
				case "TEXT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _alertDefinitionBaseData.TEXT)
						{
							_alertDefinitionBaseData.SetDirty("TEXT");
							_alertDefinitionBaseData.TEXT = (string)value;
							InternalOnPropertyChanged("TEXT", _alertDefinitionBaseData.TEXT);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("TEXT");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("TEXT");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
					break;
				case "TEXT_SEARCH":
					if (value is string)
					{
						if ((string)value != _alertDefinitionBaseData.TEXT_SEARCH)
						{
							_alertDefinitionBaseData.SetDirty("TEXT_SEARCH");
							_alertDefinitionBaseData.TEXT_SEARCH = (string)value;
							InternalOnPropertyChanged("TEXT", _alertDefinitionBaseData.TEXT);
						}
						if (IsEmptyValue(value))
						{
							_alertDefinitionBaseData.SetNull("TEXT_SEARCH");
						}
						else
						{
							_alertDefinitionBaseData.SetNotNull("TEXT_SEARCH");
						}
					}
					else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
					break;
				case "TYPE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is AlertDefinitionType)
					{
						SetProperty("Type", value);
					}
					else
					{
						if (value is string)
						{
							if ((string)value != _alertDefinitionBaseData.TYPE)
							{
								_alertDefinitionBaseData.SetDirty("TYPE");
								_alertDefinitionBaseData.TYPE = (string)value;
								InternalOnPropertyChanged("TYPE", _alertDefinitionBaseData.TYPE);
							}
							if (IsEmptyValue(value))
							{
								_alertDefinitionBaseData.SetNull("TYPE");
							}
							else
							{
								_alertDefinitionBaseData.SetNotNull("TYPE");
							}
						}
						else { result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); }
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
	}
}
