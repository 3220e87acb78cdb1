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
    [ComponentCategory("Brareza.CMDB.System")]
    [PropertyPageJoin("Configuration",  "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced",  "Others")]
    public class GetSystemByIdsComponent : AbstractSinglePathProcessComponent, LogicBase.Framework.IStorable, ISinglePathDataAdded
	{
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
            set { _securityToken = value; IsValid(true); }
        }
	// property to display dropdown of array type VariableBuilder
        private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(System.Guid));
        // The array of ids is built at design time from values or variables and evaluated to a
        // Guid array in Run.
        [Category("Input"), VariableType(typeof(System.Guid), true, false)]
        public ArrayBuilderDataType ids
        {
            get { return _ids; }
            set { _ids = value; IsValid(true); }
        }
	// property to display dropdown of array type VariableBuilder
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.SystemDataClasses));
        [Category("Input"), VariableType(typeof(ElroLia.SystemDataClasses), true, false)]
        public ArrayBuilderDataType fetchDataWith
        {
            get { return _fetchDataWith; }
            set { _fetchDataWith = value; IsValid(true); }
        }
		// property to control method behaviour if return value is null
        private bool _canReturnNull = false;
        // This category name is lowercase, unlike "Output" on the result property, so the two may
        // show under different pages.
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; } set { _canReturnNull = value; }
        }
	// property to display dropdown of Variable type System[]
        private string _resultName = "GetSystemByIds_Result";
        // The result name must be non-empty; it is both the variable written in Run and the one
        // declared in GetAddedData.
        [StringNotEmptyRule("'Result Variable Name' must be supplied"), Category("Output"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(ElroLia.System), true, true)]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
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
        // save ResultVariableName property to workflow
            stream.AddValue("_resultName", _resultName);
        // save _canReturnNull property to workflow
            stream.AddValue("_canReturnNull", _canReturnNull); 
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_ids", this._ids);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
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
        // load ResultVariableName property from Workflow
            _resultName = stream.GetString("_resultName");
        // load _canReturnNull property from Workflow
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            // Only the token read is guarded; a missing key for any of these later values fails
            // the load.
            notificationServerName = (LogicBase.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(LogicBase.Core.Data.DataTypes.VariableOrValueDataType));
            this._ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
            this._fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }
        public override void Run(LogicBase.Core.Data.IData data)
        {
            try
            {
                // The cast assumes the builder yields a Guid array; any other runtime type throws
                // and is logged below.
                System.Guid[] ids = (System.Guid[])this.ids.GetValue(data);
                ElroLia.SystemDataClasses[] fetchDataWith = (ElroLia.SystemDataClasses[])this.fetchDataWith.GetValue(data);
                string notificationservername = NotificationServerName.GetValue(data) as string;
                // The token is looked up by the variable name chosen in the designer; a value of
                // another type makes this cast throw.
                ProxySecurityToken securityToken = (LogicBase.Components.Default.Security.ProxySecurityToken)data[_securityToken];

                 //You are free to use any web-service to consume from your Notification Server here.
                ElroLia.ResourceService service = new ElroLia.ResourceService();
                //Make the calls, using the created proxy, and put the output into data-bus:
				string returnValueVaraibleName = ResultVariableName;
                // The result is stored before the null check, so a null result is already in the
                // data when the exception is raised.
                data[returnValueVaraibleName] = service.GetSystemByIds(ids, fetchDataWith, notificationservername, securityToken);
			// Check for returns value is null and throw exception
                if (data[returnValueVaraibleName] == null && !MethodCanReturnNull)
                {
                    // With MethodCanReturnNull off, which is the default, a null reply from the
                    // service stops the workflow here.
                    Exception nullReturnException = new Exception("Null return is not allowed");
                    // Logged as an error here and again at debug level by the catch below, since
                    // the catch also sees this exception.
                    if (IsErrorEnabled) LogError(data, nullReturnException);
                    throw nullReturnException;
                }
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
			// declare outputCollection to store list of defined variables.
			List<DataDefinition> outputCollection = new List<DataDefinition>();
			// Declares the result as a System array under the current result name, so later
			// components can bind to it at design time.
			outputCollection.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.System), true));
			// return outputCollection to be added to the workflow
            return outputCollection.ToArray();
		}
	} 
}
