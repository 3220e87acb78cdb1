/*
 * Wraps the resource service call that fetches every fixed asset catalog item as a single workflow
 * step. The server address, the name of the security-token variable, the fetchDataWith array, the
 * null flag and the result name are written and read back by key through WriteToStream and
 * ReadFromStream. On each run, Run resolves these against the workflow data and calls
 * GetAllFixedAssetCatalogItems on a new service object. It stores the answer under
 * ResultVariableName, the same name GetAddedData declares. A null answer raises an error unless
 * MethodCanReturnNull is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Framework;
using LogicBase.Core.PropertySheets;
using System.Diagnostics;
using Alvovio.Workflow.Core;

namespace Brareza.ResourceComponents
{
	[Serializable]
  	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
  	[PropertyPageJoin("Advanced", new string[] { "Others" })]
  	[PropertyPageOrder(new string[]{"Input", "Output", "Notification Server", "Settings"})]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[ComponentCategory("Brareza.CMDB.Catalog")]
	[ComponentImage("BrarezaComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
	public class GetAllFixedAssetCatalogItemsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Variables

		
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		// Not the token itself but the name of the variable that holds it; Run reads
		// data[_securityToken] and casts the value to ProxySecurityToken.
		private String _securityToken;

		// Yields the FixedAssetCatalogItemDataClasses array that Run hands to the service
		// unchanged.
		private ArrayBuilderDataType _fetchDataWith=new ArrayBuilderDataType(typeof(ElroLia.FixedAssetCatalogItemDataClasses));
		
		private bool _canReturnNull = false;

		private string _resultName = "GetAllFixedAssetCatalogItems_Result";

		#endregion Variables
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the Notification Server Name.
		/// </summary>
		/// <value>The Notification Server Name.</value>
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableType(typeof(String), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		/// <summary>
		/// Sets the security token.
		/// </summary>
		/// <value>The security token.</value>
		[PropertyIndex(1)]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(LogicBase.Components.Default.Security.ProxySecurityToken))]
		public String SecurityToken
		{
			get
			{
				return _securityToken;
			}
			set
			{
				_securityToken=value;
				// Setting the token name, the input array or the result name triggers
				// revalidation; the other two setters skip it.
				this.IsValid(true);
			}
		}
		[Category("Input")]
		[VariableType(typeof(ElroLia.FixedAssetCatalogItemDataClasses), true, false)]
		public ArrayBuilderDataType fetchDataWith
		{
			get
			{
				return _fetchDataWith;
			}
			set
			{
				_fetchDataWith = value;
				this.IsValid(true);
			}
		}
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of the result variable.
		/// </summary>
		/// <value>The name of the result.</value>
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(ElroLia.FixedAssetCatalogItem), true, true)]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				this.IsValid(true);
			}
		}

		#endregion Public Properties

		#region Validation
		// Contributes no reasons, so the override always yields an empty set.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList issues = new InvalidReasonsList();
			return issues.GetInvalidReasons();
		}
		#endregion

		#region IStorable Members

		/// <summary>
		/// This method is used to write stored variable data to persistence stream
		/// </summary>
		/// <param name="stream">Persistance Stream</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			
			// The key strings here and in ReadFromStream must agree; a mismatch silently drops
			// that setting on reload.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
		} // end WriteToStream()

		/// <summary>
		/// This method is used to read stored variable properties and assign back to the component after editing.
		/// </summary>
		/// <param name="stream">Persistance Stream</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Only the token read is wrapped in an empty catch, so a stream lacking that key keeps
			// the current _securityToken value; later reads have no such guard.
			try
			{
                 _securityToken = (String)stream.GetString("_securityToken");
			}
			catch
			{}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
		} // end ReadFromStream()
		#endregion IStorable Members

		#region Process Method

		/// <summary>
		/// Process for the component.
		/// </summary>
		/// <param name="data">Data Interface.</param>
		public override void Run(LogicBase.Core.Data.IData data)
		{
			try
			{
                 
                 ElroLia.FixedAssetCatalogItemDataClasses[] inputFetchDataWith = (ElroLia.FixedAssetCatalogItemDataClasses[])fetchDataWith.GetValue(data);
				
				
				// Using as means a non-string resolved value becomes null here rather than an
				// exception.
				string inputNotificationServerName = NotificationServerName.GetValue(data) as string;
				// The cast throws when the named variable holds anything other than a
				// ProxySecurityToken.
				LogicBase.Components.Default.Security.ProxySecurityToken inputSecurityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];

				ElroLia.ResourceService serviceHandle = new ElroLia.ResourceService();
				string outputVariable = this.ResultVariableName;
				// The service result is written to the data first and checked afterwards, so the
				// output variable is assigned even when Run then throws.
				data[outputVariable] = (object) serviceHandle.GetAllFixedAssetCatalogItems(inputFetchDataWith,
    		inputNotificationServerName,
    		inputSecurityToken);

				// The two checks cover every case but one: a null result is accepted at the first
				// only when allowed, and a non-null result returns at the second. A null result
				// with MethodCanReturnNull false reaches the throw.
				if(data[outputVariable] == null && MethodCanReturnNull)
					return;
				if(data[outputVariable] != null || MethodCanReturnNull)
					return;

				Exception e = new Exception("Null return is not allowed");
				// Logged as an error when enabled, then caught by the handler below and logged
				// again at debug level.
				if (IsErrorEnabled) base.LogError(data, e);
				throw e;

			}
            catch (Exception ex)
            {
                base.LogDebug(data, ex.Message);
                // The bare throw rethrows the same exception with its stack intact, so every
                // failure in the try still propagates.
                throw;
            }
		}

		
		// Declares the single variable Run fills, under ResultVariableName with type
		// FixedAssetCatalogItem; because both read the property, a rename affects both together.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> retList=new List<DataDefinition>();
			retList.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.FixedAssetCatalogItem), true));

			return retList.ToArray();
		}
		#endregion Process Method
	}
}
