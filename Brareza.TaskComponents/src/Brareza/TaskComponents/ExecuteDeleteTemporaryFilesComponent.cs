/*
 * Configures and runs one workflow step that calls ExecuteDeleteTemporaryFiles on a TasksService
 * proxy and stores the reply in the workflow data. Designer properties hold the task instance
 * name, the assigned resource Guids, an optional notification server address, and an optional name
 * of the variable that holds the security token. WriteToStream and ReadFromStream persist these
 * settings under fixed key strings, which must stay identical in both methods. At run time, Run
 * resolves each input against the IData passed in and selects the server and token from either the
 * overrides or the defaults. It then makes the call and writes the result under
 * ResultVariableName, which GetAddedData declares as the step's single output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.Utilities.PropertySheets;
using Brareza.TaskComponents;
using LogicBase.Components.Default.Security;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using Alvovio.Workflow.Core;
using System.ComponentModel;

namespace Brareza.TaskComponents
{
	/// <summary>
	/// Summary description for Executedeletetemporaryfiles.
	/// </summary>
    [Serializable]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Tasks")]
    [PropertyPageJoin("Configuration", new string[] {"headers","Input","Output"})]
	public class ExecuteDeleteTemporaryFilesComponent : 
		AbstractSinglePathProcessComponent, 
		IStorable,
		ISinglePathDataAdded
	{
		
        // Both override flags, the server name, token variable,
        // resources and result settings are written to the stream.
        private bool overrideDefaultNS = false;
        // When false, Run ignores _securityToken and takes the token from the variable named by
        // Constants.GLOBAL_VARNAME_AUTHTOKEN.
        private bool overrideDefaultSecurityToken = false;

        // Stores the name of a data variable, not the token, because Run uses it to index IData.
        private string _securityToken;

        // Chooses whether Run evaluates NotificationServerName or uses the default server name
        // that BrarezaUtil reads from the environment. NotificationServerName's HideIfValueIs
        // attribute names this property.
        [Category("NS Config")]
        [PropertyIndex(0)]
        [DefaultValue(false)]
        public bool OverrideDefaultNS
        {
            get { return overrideDefaultNS; }
            set
            {
                overrideDefaultNS = value;
            }
        }

        // Evaluated against IData only when overrideDefaultNS is true, and its result is cast to
        // string, so it must resolve to a string value.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        [HideIfValueIs("OverrideDefaultNS", false)]
        [DisplayName("Notification Server Address")]
        [PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(String), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get { return notificationServerName; }
            set
            {
                notificationServerName = value;
            }
        }


        [PropertyIndex(0)]
        [Category("Authentication")]
        [DefaultValue(false)]
        public bool OverrideDefaultSecurityToken
        {
            get { return overrideDefaultSecurityToken; }
            set
            {
                overrideDefaultSecurityToken = value;
            }
        }

        // Setting this calls IsValid(true), as do the instance name, resources and result name
        // setters. The two override flags and NotificationServerName do not.
        [HideIfValueIs("OverrideDefaultSecurityToken", false)]
        [VariableType(typeof(ProxySecurityToken))]
		[Editor( typeof(VariableTypeEditor) , typeof(UITypeEditor))]
        [Category("Authentication")]
        [PropertyIndex(1)]
        public String SecurityToken
        {
            get { return _securityToken; }
            set
            {
                _securityToken = value;
                this.IsValid(true);
            }
        }

        // Resolved on each run by GetValue(data) and passed first to ExecuteDeleteTemporaryFiles.
        VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(String));
        [Category("Input")]
        [VariableType(typeof(String))]
        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set
            {
                _instanceName = value;
				this.IsValid(true);
            }
        }

        // Produces a Guid array at run time, and Run casts the resolved value to Guid[] before the
        // call.
        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
        [Category("Input")]
        [VariableType(typeof(System.Guid),true,false)]
        public ArrayBuilderDataType AssignedResources
        {
            get { return _AssignedResources; }
            set
            {
                _AssignedResources = value;
				this.IsValid(true);
            }
        }

        // When false, Run throws on a null reply. When true, the null is stored and Run returns
        // normally.
        bool _canReturnNull = false;

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set
            {
                _canReturnNull = value;
            }
        }

        // Default name of the variable that receives the reply. GetAddedData reports the name this
        // holds at the time it is called.
        string _resultName = "ExecuteDeleteTemporaryFiles_Result";

        // Run uses this as the key for the reply in IData, and GetAddedData declares it as a Guid,
        // in line with the VariableType attribute here.
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor( typeof(VariableTypeEditor) , typeof(UITypeEditor))]
        [VariableType(typeof(System.Guid),false,true)]
        public String ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
				this.IsValid(true);
            }
        }
        
		// Returns the reasons of a new list that nothing is added to, so this method checks none
		// of the component's own properties.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonList = new InvalidReasonsList();
			return reasonList.GetInvalidReasons();
		}

		// Writes the base state first, then eight named values, and ReadFromStream retrieves each
		// one by the identical key.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("overrideDefaultNS", overrideDefaultNS);
            stream.AddValue("overrideDefaultSecurityToken", overrideDefaultSecurityToken);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
		}

		// Restores state base-first from the keys WriteToStream wrote.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
            // The token and override flag reads are guarded, so data saved without those keys still
            // loads. A missing key for any other value throws.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }  // No securityToken defined.  This may not be a problem, since the value comes from IData sometimes.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            // Sits before the unguarded reads, so a stream lacking the flag keys still restores
            // _canReturnNull, _resultName, _instanceName and _AssignedResources. If
            // overrideDefaultNS is missing, overrideDefaultSecurityToken is skipped too and keeps
            // its current value.
            try
            {
                overrideDefaultNS = stream.GetBoolean("overrideDefaultNS");
                overrideDefaultSecurityToken = stream.GetBoolean("overrideDefaultSecurityToken");
            }
            catch { }
            this._canReturnNull = stream.GetBoolean("_canReturnNull");					
            this._resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}

        // Resolves the inputs, calls the service once and stores its reply in data. Every
        // exception, including the null-reply one raised here, is logged at debug level in the
        // catch block and rethrown.
        public override void Run(LogicBase.Core.Data.IData data)
		{
			try
			{
			// It is a WebMethod
				{
                    // The casts expect a string and a Guid array, and a resolved value of another
                    // type throws into the catch below.
                    System.String taskInstanceName= (string)instanceName.GetValue(data);					
					Guid[] assignedResources= (System.Guid[])AssignedResources.GetValue(data);
     
                    // This local shadows the field of the same name, so the override branch reads
                    // the field through this.notificationServerName.
                    string notificationServerName;
                    if (overrideDefaultNS)
                        notificationServerName = (string)this.notificationServerName.GetValue(data);
                    else
                        notificationServerName = Alvovio.Workflow.Core.BrarezaUtil.GetDefaultNotificationServerNameFromEnv();

                    // Indexes the data by the variable named in _securityToken only when its override is on.
                    ProxySecurityToken sec = (ProxySecurityToken)data[overrideDefaultSecurityToken ? _securityToken : Constants.GLOBAL_VARNAME_AUTHTOKEN];
                

                    // A fresh TasksService is made for each run, so no proxy instance is shared
                    // between runs.
                    ElroLia.TasksService tasksService = new ElroLia.TasksService();
                    string outputValue = ResultVariableName;
                    // The reply lands in data before the null check, so a null is still stored
                    // under the result name when the exception below is raised.
                    data[outputValue] = tasksService.ExecuteDeleteTemporaryFiles(taskInstanceName, assignedResources, notificationServerName, sec);
					// Can the method return null or not
					if ((data[outputValue] == null) && (MethodCanReturnNull == false))
					{
						// Example: a null reply with MethodCanReturnNull false logs this exception
						// as an error when IsErrorEnabled is set, and the catch below then logs
						// the same message at debug level and rethrows.
						Exception e = new Exception("Null return is not allowed");
                        if (IsErrorEnabled)
                            this.LogError(data, e);
						throw e;
					}
					else if ((data[outputValue] != null) || (MethodCanReturnNull == true))
					{
						// Reached when the reply is non-null or nulls are allowed, which is every
						// case the first branch leaves.
						return;
					}
				}
            }
            catch (Exception e)
            {
                // This will log the exception as a debug message
                LogDebug( data, e.Message );
                // Propagate the exception
                throw;
            }
        }
					

		// Reports one added variable to the workflow, the current ResultVariableName, typed as
		// Guid.
		public LogicBase.Core.Data.DataDefinition[] GetAddedData()
		{
			List<LogicBase.Core.Data.DataDefinition> definitions = new List<LogicBase.Core.Data.DataDefinition>();
			definitions.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
			return definitions.ToArray();
		}
	}
}
