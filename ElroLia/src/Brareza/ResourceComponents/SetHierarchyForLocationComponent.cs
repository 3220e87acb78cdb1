/*
 * Sends a location and a second Location value, labelled hierarchy, to the resource service's
 * SetHierarchyForLocation call during a workflow run. Run resolves both inputs and the
 * notification server address against the data and reads the security token from the variable
 * named by SecurityToken. It then makes the call on a new ResourceService proxy. Nothing is
 * written back into the workflow data, and GetAddedData declares no variables. Settings persist
 * through WriteToStream and ReadFromStream with matching keys.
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
    public class SetHierarchyForLocationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Holds the name of the workflow variable that contains the ProxySecurityToken, not the
        // token itself.
        private string _securityToken;

        #region Custom Properties
        // Literal address or variable reference, resolved against the data each run.
        private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        [PropertyIndex(1),
        VariableType(typeof(string), false),
        DisplayName("Notification Server Address"),
        Category("NS Config")]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            // No IsValid call here, unlike the other input setters.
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
        
		// Resolved in Run and cast directly to Location; a value of another type throws, null
		// passes.
		private DataTypes.VariableOrValueDataType _location = new DataTypes.VariableOrValueDataType(typeof(ElroLia.Location));
        [VariableType(typeof(ElroLia.Location)),
        Category("Input")]
        public DataTypes.VariableOrValueDataType location
        {
            get { return _location; }
            set { _location = value; IsValid(true); }
        }
		
		// Typed as Location like the location input and cast the same way in Run.
		private DataTypes.VariableOrValueDataType _hierarchy = new DataTypes.VariableOrValueDataType(typeof(ElroLia.Location));
        [VariableType(typeof(ElroLia.Location)),
        Category("Input")]
        public DataTypes.VariableOrValueDataType hierarchy
        {
            get { return _hierarchy; }
            set { _hierarchy = value; IsValid(true); }
        }

        #endregion
		
        // The list stays empty, so this override reports no invalid reasons itself.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList _invalidReasons = new InvalidReasonsList();

            return _invalidReasons.GetInvalidReasons();
        }


        // No result name or null flag is stored, since this component produces no output variable.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);

            stream.AddValue("_location", _location);
            stream.AddValue("_hierarchy", _hierarchy);
        }

 
        public override void ReadFromStream(ObjectReadStream stream)
        {
			base.ReadFromStream(stream);
            // A failure reading the token name is swallowed and the field keeps its value; the
            // reads after it are not guarded.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));

            _location = (DataTypes.VariableOrValueDataType)stream.GetValue("_location", typeof(DataTypes.VariableOrValueDataType));
            _hierarchy = (DataTypes.VariableOrValueDataType)stream.GetValue("_hierarchy", typeof(DataTypes.VariableOrValueDataType));
        }

        // No result is inspected, so the run fails only through exceptions from resolving inputs,
        // the token lookup or the service call.
        public override void Run(IData data)
        {
            try
            {
				ElroLia.Location _locationRunTimeValue = (ElroLia.Location)location.GetValue(data);
				
				ElroLia.Location _hierarchyRunTimeValue = (ElroLia.Location)hierarchy.GetValue(data);
				
				// The as-cast yields null for a non-string value instead of throwing.
				String _notificationServerNameRunTimeValue =  NotificationServerName.GetValue(data) as string;
                
				// Throws if the named variable is not a ProxySecurityToken.
				ProxySecurityToken _assetMWSSecurityToken = (ProxySecurityToken)data[_securityToken];
				
				ElroLia.ResourceService proxy = new ElroLia.ResourceService();
				
                // Nothing from this call is stored in data.
                proxy.SetHierarchyForLocation(_locationRunTimeValue,				_hierarchyRunTimeValue,				_notificationServerNameRunTimeValue,				_assetMWSSecurityToken);
            }
            catch (Exception ex)
            {
                // Logs just the message, then rethrow keeps the original exception and stack.
                LogDebug(data, ex.Message);
                throw;
            }
        }
		
        #region ISinglePathDataAdded Members

        // Returns an empty array, so this step adds no variables to the workflow.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> data = new List<DataDefinition>();
            return data.ToArray();
        }
        #endregion
    }
}
