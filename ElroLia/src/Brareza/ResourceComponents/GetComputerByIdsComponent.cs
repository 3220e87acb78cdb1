/*This file was automatically written and should not be modified.*/

using System;
using System.Collections.Generic;
using System.Text;
using LogicBase.Framework;
using LogicBase.Core;
using Alvovio.Workflow.Core;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using System.ComponentModel;

namespace Brareza.ResourceComponents
{
	[PropertyPageOrder( "Input", "Output", "Notification Server" , "Settings")]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output"} )]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication" })]
	[ComponentCategoryAttribute("Brareza.CMDB.Computer")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[Serializable]
	public class GetComputerByIdsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		// Holds the name of a workflow variable, not the token itself; Run reads
		// data[_securityToken] and casts what it finds to ProxySecurityToken.
		private string _securityToken;

		// Resolved on each run through GetValue(data), which yields either the typed-in address or
		// a variable's value; Run takes it with 'as string', so a non-string value becomes null
		// instead of throwing.
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[PropertyIndex(1)]
		[VariableTypeAttribute(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set { notificationServerName = value; }
        }
        
		[Category("Authentication")]		
		[PropertyIndex(1)]
		[VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			get{ return _securityToken;}
			set{_securityToken = value; this.IsValid(true);}
		}
        // Supplies the Guids to look up; Run casts the resolved value to Guid[], so it must
        // resolve to an array of Guid or the cast throws.
        [Category("Input")]
		[VariableTypeAttribute(typeof(Guid), true, false)]
		public ArrayBuilderDataType ids
		{
			get { return _ids; }
			set 
			{ 
				_ids = value; 
				this.IsValid(true); 
			}		
		}
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private ArrayBuilderDataType _ids = 		new ArrayBuilderDataType(typeof(Guid));
        [Category("Input")]
		[VariableTypeAttribute(typeof(ElroLia.ComputerDataClasses), true, false)]
		public ArrayBuilderDataType fetchDataWith
		{
			get { return _fetchDataWith; }
			set 
			{ 
				_fetchDataWith = value; 
				this.IsValid(true); 
			}		
		}
		private ArrayBuilderDataType _fetchDataWith = 		new ArrayBuilderDataType(typeof(ElroLia.ComputerDataClasses));
		// False by default, so a null service result makes Run throw unless this flag is set.
		private bool _canReturnNull = false;
		private string _resultName = "GetComputerByIds_Result";

		[Category("output")]
		public bool MethodCanReturnNull
		{
			get{ return _canReturnNull; }
			set{ _canReturnNull = value;}
		}
        [Category("Output")]
		[VariableTypeAttribute(typeof(ElroLia.Computer), true, true)]
		[Editor(typeof(LogicBase.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[LogicBase.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get{ return _resultName;}
			set{ _resultName = value; this.IsValid(true);}
		}

		#region IValidWithNofication Members
        // Adds no reasons of its own, so the returned list is always empty.
        protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}

		#endregion
		
		#region IStorageable methods
		// Each value is stored under a key equal to its field name, and ReadFromStream reads the
		// same keys back; renaming a key on one side only stops saved components from loading that
		// value.
		public override void WriteToStream( ObjectWriteStream stream )
		{
			base.WriteToStream (stream);
			

			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_ids", _ids);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
		}
		
		public override void ReadFromStream( ObjectReadStream stream )
		{
			base.ReadFromStream (stream);			

			// A failure reading the token name is swallowed, leaving _securityToken at its
			// previous value (null on a new instance); the reads after it have no such guard, so a
			// failure there ends the load with an exception.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
			_fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
		}
		#endregion

		public override void Run( LogicBase.Core.Data.IData data )
		{
			#region auto generated

			try
			{				
				// These locals share names with the fields and hide them, which is why the
				// properties are reached through this.
				Guid[] _ids = (Guid[])this.ids.GetValue(data);
				ElroLia.ComputerDataClasses[] _fetchDataWith = (ElroLia.ComputerDataClasses[])this.fetchDataWith.GetValue(data);
				string _notificationServerName = this.NotificationServerName.GetValue(data) as string;
				// If the named variable holds anything other than a ProxySecurityToken the cast
				// throws, and the catch below logs and rethrows it.
				LogicBase.Components.Default.Security.ProxySecurityToken _securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[this._securityToken];
				ElroLia.ResourceService proxyInstance = new ElroLia.ResourceService();

			string resultVariableName = this.ResultVariableName;
			// The result is stored before the null check, so when a null is refused the variable
			// still ends up holding null.
			data[resultVariableName] = proxyInstance.GetComputerByIds(_ids, _fetchDataWith, _notificationServerName, _securityToken);
			// Example: the service returns null and MethodCanReturnNull is false, so the error is
			// logged when error logging is enabled and the exception is thrown; with the flag
			// true, the null simply stays in the variable.
			if(data[resultVariableName] == null && MethodCanReturnNull == false)
			{
				Exception ex = new Exception("Null return is not allowed");
				if (this.IsErrorEnabled) this.LogError(data, ex);
				throw ex;
			}
			#endregion
			}
			catch (Exception ex)
			{
                // Only the message is logged, at debug level; throw; rethrows the same exception
                // with its stack trace, so the null-return error raised above passes through here
                // and is logged a second time.
                LogDebug(data, ex.Message);
				throw;
			}
		}
		#region ISinglePathDataAdded Members

		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
            List<LogicBase.Core.Data.DataDefinition> retList = new List<LogicBase.Core.Data.DataDefinition>();
			// The true flag and the Computer type declare the result as an array, which matches
			// the Output attribute.
			retList.Add(new LogicBase.Core.Data.DataDefinition(this.ResultVariableName, typeof(ElroLia.Computer), true));
			
			return retList.ToArray();
		}

		#endregion
	}
}
