/*
 * Passes a location and a User, labelled manager, to the resource service's SetManagerForLocation
 * call within a workflow. Run resolves both inputs and the notification server address from the
 * data and reads the security token from the variable named by SecurityToken. It then invokes the
 * service through a freshly created ResourceService proxy. No output is recorded in the data, and
 * GetAddedData declares none. WriteToStream and ReadFromStream save and restore the settings under
 * identical keys.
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
    PropertyPageJoin("Advanced", new string[] { "Others" }),
    PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
    ComponentCategory("Brareza.CMDB.Location"),
    ComponentImage("BrarezaComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
    public class SetManagerForLocationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Name of the variable holding the ProxySecurityToken; Run indexes data with it.
        private string _securityToken;

        #region Custom Properties
        // Evaluated per run, either as a fixed address or from a variable.
        private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        [PropertyIndex(1),
        VariableType(typeof(string), false),
        DisplayName("Notification Server Address"),
        Category("NS Config")]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            // Stores the value without calling IsValid.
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

        
        // Cast directly to Location in Run; a mismatched type throws, null is passed on.
        private DataTypes.VariableOrValueDataType _location = new DataTypes.VariableOrValueDataType(typeof(ElroLia.Location));
        [VariableType(typeof(ElroLia.Location)),
        Category("Input")]
        public DataTypes.VariableOrValueDataType location
        {
            get { return _location; }
            set { _location = value; IsValid(true); }
        }


        // Typed User, so Run casts its resolved value to ElroLia.User and throws on any other
        // type.
        private DataTypes.VariableOrValueDataType _manager = new DataTypes.VariableOrValueDataType(typeof(ElroLia.User));
        [VariableType(typeof(ElroLia.User)),
        Category("Input")]
        public DataTypes.VariableOrValueDataType manager
        {
            get { return _manager; }
            set { _manager = value; IsValid(true); }
        }

        #endregion
		
        // Returns no reasons of its own, since nothing is added to the list.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList _invalidReasons = new InvalidReasonsList();

            return _invalidReasons.GetInvalidReasons();
        }


        // Keys written here must match those read in ReadFromStream; no output settings exist to
        // store.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_location", _location);
            stream.AddValue("_manager", _manager);
        }

 
        public override void ReadFromStream(ObjectReadStream stream)
        {
			base.ReadFromStream(stream);

            // An error reading the token name is ignored and leaves the field unchanged; later
            // reads propagate errors.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));

            _location = (DataTypes.VariableOrValueDataType)stream.GetValue("_location", typeof(DataTypes.VariableOrValueDataType));
            _manager = (DataTypes.VariableOrValueDataType)stream.GetValue("_manager", typeof(DataTypes.VariableOrValueDataType));
        }

        // The service call's outcome is not checked, so only thrown exceptions signal failure.
        public override void Run(IData data)
        {
            try
            {
				ElroLia.Location _locationRunTimeValue = (ElroLia.Location)location.GetValue(data);
				
				ElroLia.User _managerRunTimeValue = (ElroLia.User)manager.GetValue(data);
				
				// Yields null for a non-string value rather than throwing.
				String _notificationServerNameRunTimeValue =  NotificationServerName.GetValue(data) as string;
                
				// Fails with InvalidCastException if the named variable holds another type.
				ProxySecurityToken _assetMWSSecurityToken = (ProxySecurityToken)data[_securityToken];
				
                ElroLia.ResourceService proxy = new ElroLia.ResourceService();
                
                // Nothing returned by this call is kept in data.
                proxy.SetManagerForLocation(_locationRunTimeValue,				_managerRunTimeValue,				_notificationServerNameRunTimeValue,				_assetMWSSecurityToken);
            }
            catch (Exception ex)
            {
                // Logs the message at debug level, then rethrows the same exception with its
                // stack.
                LogDebug(data, ex.Message);
                throw;
            }
        }
		
        #region ISinglePathDataAdded Members

        // Empty result, so no variables are added downstream.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> data = new List<DataDefinition>();
            return data.ToArray();
        }
        #endregion
    }
}
