/*
 * Defines a workflow component that passes one Asset to
 * ElroLia.ResourceService.GetAssociatedAssetsForAsset and stores the returned value under a named
 * process variable. Design-time setters store the asset input, server address, token variable name
 * and output name, and persistence writes and reads the same fields by key. Run resolves the
 * inputs from IData, calls the service, and applies the MethodCanReturnNull rule to the stored
 * result. GetAddedData advertises the output variable as an Asset.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data.DataTypes;
using Alvovio.Workflow.Core.Properties;
using System.Data;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Components.Default.Security;
using ResourceService = ElroLia.ResourceService;
using Brareza.ResourceComponents;


namespace Brareza.ResourceComponents
{
	/// <summary>
	/// Component of the type GetAssociatedAssetsForAssetComponent.
	/// </summary>
	[Serializable]
	[ComponentCategory("Brareza.CMDB.Asset")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class GetAssociatedAssetsForAssetComponent : AbstractSinglePathProcessComponent, LogicBase.Core.ISinglePathDataAdded
	{
		/// <summary>
		/// Either a literal or a variable reference; Run resolves it with GetValue and uses an as
		/// cast, so a non-string value reaches the service as null. Unlike the other inputs, its
		/// setter does not call IsValid.
		/// </summary>
		[DisplayName("Notification Server Address"), Category("NS Config")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get { return notificationServerName; }
			set { this.notificationServerName = value; }
		}

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		private string _securityToken;

		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		
		public string SecurityToken
		{
			get
			{
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Run casts the resolved value to a single ElroLia.Asset, so a value of another type
		/// throws InvalidCastException.
		/// </summary>
		private VariableOrValueDataType _asset = new VariableOrValueDataType(typeof(ElroLia.Asset));
		[VariableType(typeof(ElroLia.Asset))]
		[Category("Input")]
		public VariableOrValueDataType asset
		{
			get
			{
				return _asset;
			}
			set
			{
				_asset = value;
				IsValid(true);
			}
		}

		private bool _canReturnNull = false;

		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		private string _resultName = "GetAssociatedAssetsForAsset_Result";

		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[VariableType(typeof(ElroLia.Asset), true, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				IsValid(true); // this causes notification of validity to the server
			}
		}


		/// <summary>
		/// Runs structural validation on the component. This is run throughout
		/// editing process to provide (soft) feedback to the user.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// Nothing is added to the list, so this method reports no invalid reasons of its own.
			InvalidReasonsList reasons = new InvalidReasonsList();

			return reasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Each key here must match the key used in ReadFromStream; changing it on one side
			// only stops that field from being restored under its old name.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", (object)notificationServerName);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_asset", (object)_asset);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try { _securityToken = stream.GetString("_securityToken"); }
			catch { }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_asset = (VariableOrValueDataType)stream.GetValue("_asset", typeof(VariableOrValueDataType));
		}






		public override void Run(IData data)
		{
			try
			{
				ElroLia.Asset asset_1 = (ElroLia.Asset)asset.GetValue(data);
				string NotificationServerName_1 = NotificationServerName.GetValue(data) as string;
				// _securityToken is used as the key into the process data, so it must name a
				// variable that holds a ProxySecurityToken when Run executes.
				ProxySecurityToken ProxySecurityToken_1 = (ProxySecurityToken)data[_securityToken];
				ResourceService svc = new ResourceService();
				string _result = ResultVariableName;


				data[_result] = svc.GetAssociatedAssetsForAsset(asset_1, NotificationServerName_1, ProxySecurityToken_1);
				{
					// MethodCanReturnNull specifies
					// whether the method is allowed to return null or not.
					// If not, this causes an exception.
					if (data[_result] != null)
					{
						// OK: all is well.
					}
					else
					{
						// The null test repeats the outer branch, so only MethodCanReturnNull
						// decides between accepting the null and throwing.
						if (data[_result] == null && MethodCanReturnNull)
						{
							// OK: all is well.
						}
						else
						{
							// If error logging is enabled, this exception is logged here, and its
							// message is logged again at debug level by the catch below before it
							// is rethrown.
							Exception e = new Exception("Null return is not allowed");
							if (IsErrorEnabled)
								LogError(data, e);
							throw e;
						}
					}
				}

			}
			catch (Exception exc)
			{
				LogDebug(data, exc.Message);
				throw;
			}
		}

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> resultDataList = new List<DataDefinition>();
			// Declares one Asset variable under ResultVariableName; its flag matches the second
			// argument of the VariableType attribute on that property.
			resultDataList.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Asset), true));
			return resultDataList.ToArray();
		}

	}
}
