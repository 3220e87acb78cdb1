namespace Brareza.WebServices.SWD
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using LogicBase.Framework;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlType(Namespace = "http://Brareza.ASDK.SWD.com")]
	[Serializable()]
	[CustomToStringAttribute()]
	[CustomEqualsAttribute()]
	public class SWDItemDetails
	{
		private string _name;
		
		private string _guid;
		
		private string _typeName;
		
		private string _typeGuid;
		
		private string _parentFolderName;
		
		private string _parentFolderGuid;
		
		private string _attributes;
		
		private bool _enabled;
		
		private string _appliedToCollections;
		
		private bool _isSchedulableItem;
		
		private bool _scheduleEnabled;
		
		private string _scheduleXml;
		
		private string _sharedScheduleGuid;
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string Guid
		{
			get
			{
				return this._guid;
			}
			set
			{
				this._guid = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string TypeName
		{
			get
			{
				return this._typeName;
			}
			set
			{
				this._typeName = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string TypeGuid
		{
			get
			{
				return this._typeGuid;
			}
			set
			{
				this._typeGuid = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string ParentFolderName
		{
			get
			{
				return this._parentFolderName;
			}
			set
			{
				this._parentFolderName = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string ParentFolderGuid
		{
			get
			{
				return this._parentFolderGuid;
			}
			set
			{
				this._parentFolderGuid = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string Attributes
		{
			get
			{
				return this._attributes;
			}
			set
			{
				this._attributes = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public bool Enabled
		{
			get
			{
				return this._enabled;
			}
			set
			{
				this._enabled = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string AppliedToCollections
		{
			get
			{
				return this._appliedToCollections;
			}
			set
			{
				this._appliedToCollections = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public bool IsSchedulableItem
		{
			get
			{
				return this._isSchedulableItem;
			}
			set
			{
				this._isSchedulableItem = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public bool ScheduleEnabled
		{
			get
			{
				return this._scheduleEnabled;
			}
			set
			{
				this._scheduleEnabled = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string ScheduleXml
		{
			get
			{
				return this._scheduleXml;
			}
			set
			{
				this._scheduleXml = value;
			}
		}
		
		[IncludeInToStringAttribute()]
		[IncludeInEqualsAttribute()]
		public string SharedScheduleGuid
		{
			get
			{
				return this._sharedScheduleGuid;
			}
			set
			{
				this._sharedScheduleGuid = value;
			}
		}
		
		public override string ToString()
		{
			System.Type t = this.GetType();
			System.Object[] o = t.GetCustomAttributes(typeof(CustomToStringAttribute), true);
			if ((o.Length > 0))
			{
				string message = "Type: " + t.Name;
				System.Reflection.PropertyInfo[] p = t.GetProperties();
				for (int i = 0; (i < p.Length); i++)
				{
					System.Reflection.PropertyInfo info = p[i];
					if ((info.GetCustomAttributes(typeof(IncludeInToStringAttribute), true).Length > 0))
					{
						message = (message + (Environment.NewLine + (info.Name + (": " + info.GetValue(this, null)))));
					}
				}
				return message;
			}
			else
			{
				return base.ToString();
			}
		}
	}
	
	public class SWDItemDetailsDataHandler : LogicBase.Core.Data.AbstractDataHandler, LogicBase.Core.Data.IMultipleValueDataHandler
	{
		
		public override System.Type DataType
		{
			get
			{
				return typeof(SWDItemDetails);
			}
		}
		
		public override object CreateNew(bool array)
		{
			if (array)
			{
				return System.Array.CreateInstance(this.DataType, 0);
			}
			else
			{
				return System.Activator.CreateInstance(this.DataType);
			}
		}
		
		protected override bool CanConvertFrom(System.Type t)
		{
			return false;
		}
	}
}
