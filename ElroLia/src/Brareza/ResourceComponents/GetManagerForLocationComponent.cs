/*
 * Asks the resource service for the manager of a location and places the returned User in the
 * workflow data. Run resolves the location input and notification server address from the data and
 * reads the security token from the variable whose name SecurityToken holds. It then calls
 * GetManagerForLocation on a new ResourceService proxy and assigns the result to the variable
 * named by ResultVariableName. GetAddedData advertises that variable as a User. Configuration is
 * saved and restored by WriteToStream and ReadFromStream under matching keys.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LogicBase.Core;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using DataTypes = LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data.TypeEditors;
using System.ComponentModel;

namespace Brareza.ResourceComponents
{
    [Serializable,
    PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" }),
    PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }),
    PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
    PropertyPageJoin("Advanced", new string[] { "Others" }),
    ComponentCategory("Brareza.CMDB.Location"), 
    ComponentImage("BrarezaComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetManagerForLocationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Stores a variable name; the actual ProxySecurityToken is fetched from data under this
        // name at run time.
        private string _securityToken;

        #region Custom Properties
        // Either a literal address or a variable reference, evaluated against the data on each
        // run.
        private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        [PropertyIndex(1),
        VariableType(typeof(string), false),
        DisplayName("Notification Server Address"),
        Category("NS Config")]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            // This setter stores the value without calling IsValid, unlike the location and token
            // setters.
            set { notificationServerName = value; }
        }

        [PropertyIndex(1),
        Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
        VariableType(typeof(ProxySecurityToken)),
        Category("Authentication")]
        public string SecurityToken
        {
            get { return _securityToken; }
            set
            {
                _securityToken = value;
                IsValid(true); 
            }
        }
        
		// Resolved in Run and cast directly to Location, so a wrongly typed value throws
		// InvalidCastException while null passes through.
		private DataTypes.VariableOrValueDataType _location = new DataTypes.VariableOrValueDataType(typeof(ElroLia.Location));
        [VariableType(typeof(ElroLia.Location)),
        Category("Input")]
        public DataTypes.VariableOrValueDataType location
        {
            get { return _location; }
            set { _location = value; IsValid(true); }
        }
        

		// False by default, meaning a null manager result fails the run.
		private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }


        // The output variable's default name; its declared type here is User, not Location, and
        // GetAddedData must use the same type.
        private string _resultName = "GetManagerForLocation_Result";
		[StringNotEmptyRule("'Result Variable Name' must be supplied"),
        VariableType(typeof(ElroLia.User), false, true),
		Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Category("Output")]
		public string ResultVariableName
		{
			get { return _resultName; }
			set 
			{
				_resultName = value; 
				IsValid(true); 
			}
		}

        #endregion
		
        // Returns an empty set of reasons, so this override adds no validation of its own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList _invalidReasons = new InvalidReasonsList();

            return _invalidReasons.GetInvalidReasons();
        }


        // Keys must match those read in ReadFromStream exactly, or saved components fail to load
        // their settings.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_location", _location);
        }

 
        public override void ReadFromStream(ObjectReadStream stream)
        {
			base.ReadFromStream(stream);
            // Any failure reading the token name is ignored, keeping the current field value; the
            // remaining reads are unguarded.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _location = (DataTypes.VariableOrValueDataType)stream.GetValue("_location", typeof(DataTypes.VariableOrValueDataType));
        }

        // Example: if the service returns null and MethodCanReturnNull is false, the result
        // variable becomes null, the error is logged if enabled, and the exception propagates
        // after a debug log.
        public override void Run(IData data)
        {
            try
            {
				ElroLia.Location _locationRunTimeValue = (ElroLia.Location)location.GetValue(data);
				
				// A non-string value resolves to null here rather than raising an exception.
				String _notificationServerNameRunTimeValue =  NotificationServerName.GetValue(data) as string;
                
				// Throws if the variable named by _securityToken holds a different type.
				ProxySecurityToken _assetMWSSecurityToken = (ProxySecurityToken)data[_securityToken];
                
                ElroLia.ResourceService proxy = new ElroLia.ResourceService();
                String _resultNameRunTimeValue = ResultVariableName;
				// The assignment happens before the null checks, so the variable is set to null
				// even on a failing run.
				data[_resultNameRunTimeValue] =  proxy.GetManagerForLocation(_locationRunTimeValue,				_notificationServerNameRunTimeValue,				_assetMWSSecurityToken);

                if (data[_resultNameRunTimeValue] == null && MethodCanReturnNull)
                {
                    return;
                }

                if (data[_resultNameRunTimeValue] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }            }
            catch (Exception ex)
            {
                // Only the message is logged; throw; then rethrows the original exception,
                // including the null-result one from above.
                LogDebug(data, ex.Message);
                throw;
            }
        }
		
        #region ISinglePathDataAdded Members

        // Publishes the single output variable as a User, consistent with the VariableType on
        // ResultVariableName.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> data = new List<DataDefinition>();
            data.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.User), false)); 
            return data.ToArray();
        }
        #endregion
    }
}
