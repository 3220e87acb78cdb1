using System;
using System.Collections.Generic;
using Alvovio.Workflow.Core;
using System.Xml.Serialization;
using LogicBase.Core.Data.TypeEditors;
using System.ComponentModel;
using System.Drawing.Design;
using LogicBase.Framework;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using ElroLia;

namespace Brareza.ResourceComponents
{
    /// <summary>
    ///  Serializable attribute is needed for all workflow components
    /// </summary>
	[Serializable()]
	/// <summary>
	/// This defines the order in which the properties are displayed in the 
	/// property manager. The values in brackets refer to property page names.
	/// </summary>
	[PropertyPageOrder(new string[]{"Input", "Output", "Notification Server", "Settings"})]
	/// <summary>
	/// This attribute defines the image for the component in the component tray.
	/// The images should be placed in the "Images/ComponentTray" folder in the 
	/// source directory before building the project.
	/// </summary>
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ComponentCategory("Brareza.Asset.Configuration Options")]
    [PropertyPageJoin("Configuration",  "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced",  "Others")]
    public class UpdateNetworkResourceLocationComponent : AbstractSinglePathProcessComponent, LogicBase.Framework.IStorable, ISinglePathDataAdded
	{
        // The server address may be a literal or a workflow variable; it is resolved against the
        // running data only in Run.
        private LogicBase.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new LogicBase.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        [PropertyIndex(1), DisplayName("Notification Server Address"), VariableType(typeof(string), false), Category("NS Config")]
        public LogicBase.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set { notificationServerName = value; }
        }
    // private variable for SecurityToken property
        private string _securityToken;
		// property to display dropdown of Variable type ProxySecurityToken
        [PropertyIndex(1), Category("Authentication"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get { return _securityToken; }
            // Setting the token variable name re-runs validation so the designer refreshes the
            // component's valid state.
            set { _securityToken = value; IsValid(true); }
        }

		/// <summary>
		/// Provides Validation for the component.
		/// </summary>
		/// <returns> </returns>
		protected override InvalidReason[] RunValidation()
		{
			LogicBase.Framework.InvalidReasonsList property = new LogicBase.Framework.InvalidReasonsList();
			// The properties to validate inherited from AbstractSinglePathComponent would already have been checked
			// before execution of this method, hence only the properties specific to the component need to be validated.

			return property.GetInvalidReasons();
		}
		
		/// <summary>
		/// Saves the component
		/// </summary>
		/// <param name="stream">The <see cref="ObjectWriteStream"/> object</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state must be written first so the read side can consume the stream in the
			// same order.
			base.WriteToStream (stream);
			// save securityToken property to workflow
            stream.AddValue("_securityToken", _securityToken); 
            // This key must match the one read in ReadFromStream, or saved workflows lose the
            // server address.
            stream.AddValue("notificationServerName", notificationServerName);
        }
		
		/// <summary>
		/// Loads the component into the memory
		/// </summary>
		/// <param name="stream">The <see cref="ObjectReadStream"/> object.</param>
		public override void ReadFromStream(ObjectReadStream stream) 
		{
			// Base state is read first, mirroring the write order.
			base.ReadFromStream (stream);
			// load securityToken property from Workflow.
            try { _securityToken = stream.GetString("_securityToken"); }
            catch { }
            // Unlike the token, this read has no fallback, so a saved workflow without this key
            // fails to load here.
            notificationServerName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
        }
        // Resolves the server address and token from the workflow data, then calls the service;
        // nothing is written back to the data.
        public override void Run(LogicBase.Core.Data.IData data)
        {
            try
            {
                // A non-string value resolves to null through the "as" cast and is passed on as
                // null.
                string notificationservername = NotificationServerName.GetValue(data) as string;
                // The token is looked up by the variable name chosen in the designer; a value of
                // another type makes this cast throw.
                ProxySecurityToken securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];

                 //You are free to use any web-service to consume from your Notification Server here.
                ElroLia.ResourceService service = new ElroLia.ResourceService();

                //Make the calls, using the created proxy, and put the output into data-bus:
                service.UpdateNetworkResourceLocation(notificationservername, securityToken);
               
            }
            catch (Exception e)
            {
                // Only the message is logged, and the original exception is rethrown so the
                // workflow still sees the failure with its stack trace.
                LogDebug(data, e.Message); 
                throw ;
            }          
        }
		/// <summary>
		/// Called when the component is dropped on the diagram for the first time,
		/// this method should add to the outputCollection with any added data that can be
		/// referenced by other components later on in the workflow at design-time. Only top
		/// level variables are to be added, not individual fields.
		/// </summary>
		/// <returns></returns>
		public DataDefinition[] GetAddedData()
		{
			// This component adds no variables to the workflow, so the list stays empty.
			List<DataDefinition> outputCollection=new List<DataDefinition>();		
			return outputCollection.ToArray();
		}
	} 
}
