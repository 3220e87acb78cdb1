/*
 * Fetches a location's hierarchy from the resource service during a workflow run and stores it in
 * the workflow data. Run resolves the configured location and notification server address against
 * the data and reads the security token from the variable named by SecurityToken. It then calls a
 * new ResourceService proxy and writes the returned Location under ResultVariableName.
 * GetAddedData declares that same variable with the same type, so later steps can bind to it.
 * Settings persist through WriteToStream and ReadFromStream, whose string keys must stay
 * identical.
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
    /// <summary>
    /// The "NS Config" and "Authentication" categories used by the properties below are joined here
    /// into one "Notification Server" page.
    /// </summary>
    [Serializable,
    PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" }),
    PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
    PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }),
    PropertyPageJoin("Advanced", new string[] { "Others" }),
    ComponentCategory("Brareza.CMDB.Location"),
    ComponentImage("BrarezaComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetHierarchyForLocationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Holds the name of a workflow variable, not the token itself; Run looks up
        // data[_securityToken] to obtain the ProxySecurityToken.
        private string _securityToken;

        #region Custom Properties
        // Holds either a literal address or a variable reference, resolved on each run through
        // GetValue(data).
        private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        [PropertyIndex(1),
        VariableType(typeof(string), false),
        DisplayName("Notification Server Address"),
        Category("NS Config")]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            // Unlike the other input setters, this one does not call IsValid.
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
        
		// Wraps either a Location value or a variable reference; Run casts the resolved value
		// directly, so a value of another type raises InvalidCastException.
		private DataTypes.VariableOrValueDataType _location = new DataTypes.VariableOrValueDataType(typeof(ElroLia.Location));
        [VariableType(typeof(ElroLia.Location)),
        Category("Input")]
        public DataTypes.VariableOrValueDataType location
        {
            get { return _location; }
            set { _location = value; IsValid(true); }
        }
        

		// Defaults to false, so a null service result makes the run fail unless the designer turns
		// this on.
		private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }


        // Default name of the output variable; GetAddedData publishes whatever name is set here,
        // so renaming it changes what downstream steps must reference.
        private string _resultName = "GetHierarchyForLocation_Result";
		[StringNotEmptyRule("'Result Variable Name' must be supplied"),
        VariableType(typeof(ElroLia.Location), false, true),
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
		
        // Nothing is added to the list, so this override itself reports no invalid reasons.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList _invalidReasons = new InvalidReasonsList();

            return _invalidReasons.GetInvalidReasons();
        }


        // Every key written here is read back by ReadFromStream under the same string; changing
        // only one side breaks loading of saved components.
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
            // An exception while reading the token name is swallowed and leaves _securityToken as
            // it was; the reads below have no such guard and propagate failures.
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

        // Worked path: with MethodCanReturnNull false and a null service result, the result
        // variable is set to null and an error is logged when enabled. The catch then debug-logs
        // the exception and rethrows it to the caller.
        public override void Run(IData data)
        {
            try
            {
				// A null resolved value passes this cast and reaches the service as null.
				ElroLia.Location _locationRunTimeValue = (ElroLia.Location)location.GetValue(data);
				
				// The as-cast turns a non-string value into null instead of throwing.
				String _notificationServerNameRunTimeValue =  NotificationServerName.GetValue(data) as string;
                
				// The cast throws if the named variable holds something other than a
				// ProxySecurityToken.
				ProxySecurityToken _assetMWSSecurityToken = (ProxySecurityToken)data[_securityToken];
				
				ElroLia.ResourceService proxy = new ElroLia.ResourceService();
				
                String _resultNameRunTimeValue = ResultVariableName;
				// The result is stored before the null checks, so a null is written to the
				// variable even when the run then fails.
				data[_resultNameRunTimeValue] =  proxy.GetHierarchyForLocation(_locationRunTimeValue,				_notificationServerNameRunTimeValue,				_assetMWSSecurityToken);
                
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
                // throw; rethrows the same exception with its stack intact after logging only its
                // message; this includes the null-result exception raised above.
                LogDebug(data, ex.Message);
                throw;
            }
        }
		
        #region ISinglePathDataAdded Members

        // Declares one output variable, typed Location to match the VariableType attribute on
        // ResultVariableName.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> data = new List<DataDefinition>();
            data.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Location), false)); 
            return data.ToArray();
        }
        #endregion
    }
}
