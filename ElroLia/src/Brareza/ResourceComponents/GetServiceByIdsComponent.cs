/*
 * Wraps a single call to ElroLia.ResourceService.GetServiceByIds as a single-path workflow
 * component that fetches services by their Guid identifiers. The designer supplies an array of
 * Guids, an array of ServiceDataClasses, the notification server address, the name of a token
 * variable, the result variable name and whether a null result is allowed. WriteToStream and
 * ReadFromStream save and restore all of these under paired keys. Run turns the settings into
 * concrete values from the process data, passes them to the service in order and stores the return
 * value in the result variable, throwing on null unless nulls are allowed. GetAddedData publishes
 * that variable as ElroLia.Service.
 */
using System;
using System.Collections.Generic;

using Alvovio.Workflow.Core;

using LogicBase.Core;
using LogicBase.Core.Data.DataTypes;
using DataTypes = LogicBase.Core.Data.DataTypes;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Core.PropertySheets;
using LogicBase.Core.Data;
using LogicBase.Framework;

using System.ComponentModel;
using LogicBase.Components.Default.Security;

namespace Brareza.ResourceComponents
{
	// This attribute defines where this component appears on the Workflow Designer toolbar -- Brareza.CMDB.Service is a category I want to use for Service Methods.
	[ComponentCategory("Brareza.CMDB.Service")]
	// This attribute ties together the component code with its icon which may be found in this assembly as an embedded resource
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]


	/// <summary>
	/// Exposed to Resource - Service Operations
	/// This component essentially calls GetServiceByIds(Guid[] identifiers, ServiceDataClasses[] fetchDataWith, String serverURL, ProxySecurityToken token)
	/// </summary>
  [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
  [PropertyPageJoin("Advanced", new string[] { "Others" })]
  [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
  [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[Serializable]
	public class GetServiceByIdsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, ISinglePathComponent, IStorable, IOrchestrationComponent, IValidWithNofication, IValid
	{

    #region Properties

    // Holds a literal or a variable reference; Run resolves it per execution and uses 'as string',
    // so a non-string value becomes null rather than an error.
    private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));

    [Category("NS Config")]
    [DisplayName("Notification Server Address")]
    [PropertyIndex(1)]
    [VariableType(typeof(string), false)]
    public DataTypes.VariableOrValueDataType NotificationServerName
    {
      get
      {
        return (this.notificationServerName);
      }
      set
      {
        this.notificationServerName = value;
      }
    }
    #endregion
    // Holds the name of the process variable that carries the ProxySecurityToken; Run uses it as a
    // key into the data.
    private string _securityToken;

    [Category("Authentication")]
    [PropertyIndex(1)]
    [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [VariableType(typeof(ProxySecurityToken))]
    public string SecurityToken
    {
      set
      {
        _securityToken = value;
        IsValid(true);
      }
      get { return _securityToken; }
    }
    // Builds the identifier list from designer entries; Run casts the built value to Guid[] and
    // passes it to the service as the first argument.
    private DataTypes.ArrayBuilderDataType _ids = new DataTypes.ArrayBuilderDataType(typeof(Guid));

    [Category("Input")]
    [VariableType(typeof(Guid), true, false)]
    public DataTypes.ArrayBuilderDataType ids
    {
      set
      {
        _ids = value;
        IsValid(true);
      }
      get { return _ids; }
    }

    // Selects which ServiceDataClasses to request; Run passes the built array right after the
    // identifiers.
    private DataTypes.ArrayBuilderDataType _fetchDataWith = new DataTypes.ArrayBuilderDataType(typeof(ElroLia.ServiceDataClasses));

    [Category("Input")]
    [VariableType(typeof(ElroLia.ServiceDataClasses), true, false)]
    public DataTypes.ArrayBuilderDataType fetchDataWith
    {
      set
      {
        _fetchDataWith = value;
        IsValid(true);
      }
      get { return _fetchDataWith; }
    }


    #region ResultVariableName

    // Starts false, so by default a null result from the service makes the run fail.
    private bool _canReturnNull = false;
    private string _resultName = "GetServiceByIds_Result";

    [Category("output")]
    public bool MethodCanReturnNull
    {
      set
      {
        _canReturnNull = value;
      }
      get { return _canReturnNull; }
    }

    [Category("Output")]
    [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [VariableType(typeof(ElroLia.Service), true, true)]
    [StringNotEmptyRule("'Result Variable Name' must be supplied")]
    public string ResultVariableName
    {

      set
      {
        _resultName = value;
        IsValid(true);
      }
      get { return _resultName; }
    }

    #endregion ResultVariableName

    // Returns no reasons of its own, because nothing is added to the freshly created list.
    protected override InvalidReason[] RunValidation()
    {
      // return the invalid reasons     
      InvalidReasonsList invalidReasons = new InvalidReasonsList();
      return invalidReasons.GetInvalidReasons();
    }

    #region Read and Write to stream
    //serilizing - [Write]
    public override void WriteToStream(ObjectWriteStream stream)
    {
      //Write the base
      base.WriteToStream(stream);

      //Write Value
      stream.AddValue("_securityToken", _securityToken); 
      // Each key here has a matching GetValue, GetBoolean or GetString call in ReadFromStream; the
      // two sets of strings must stay identical for saved components to load their settings.
      stream.AddValue("notificationServerName", notificationServerName);
      stream.AddValue("_canReturnNull", _canReturnNull);
      stream.AddValue("_resultName", _resultName);
      stream.AddValue("_ids", _ids); 
      stream.AddValue("_fetchDataWith", _fetchDataWith); 

    }

    //deserilizing - [Read]
    public override void ReadFromStream(ObjectReadStream stream)
    {

      base.ReadFromStream(stream);

      //Read the value
      try
      {
        _securityToken = (string)stream.GetString("_securityToken");
      }
      catch
      {
        // this value may not exist in components that were saved previously, so catch this exception
      }

      // Only the token read above is wrapped in a catch; a failure in any of these reads
      // propagates to the caller.
      this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",
      typeof(DataTypes.VariableOrValueDataType));

      _canReturnNull = (bool)stream.GetBoolean("_canReturnNull");
      _resultName = (string)stream.GetString("_resultName");
      _ids = (DataTypes.ArrayBuilderDataType)stream.GetValue("_ids", typeof(DataTypes.ArrayBuilderDataType)); 
      _fetchDataWith = (DataTypes.ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(DataTypes.ArrayBuilderDataType)); 

    }
    #endregion Read and Write to stream


    public override void Run(IData data)
    {
      try
      {
        // The explicit cast to Guid[] throws InvalidCastException if the value built from the data
        // is of another type; the catch below logs and rethrows it.
        Guid[] identifiers = (Guid[])ids.GetValue(data);
        ElroLia.ServiceDataClasses[] fetchDataWith = (ElroLia.ServiceDataClasses[]) this.fetchDataWith.GetValue(data);

        String notificationServerName = NotificationServerName.GetValue(data) as string;

        // If the named variable holds another type, this cast throws and the run fails before the
        // service is created.
        ProxySecurityToken securityToken = (ProxySecurityToken)data[this._securityToken];
        
        ElroLia.ResourceService serv = new ElroLia.ResourceService(); 

        string resultVarName = this.ResultVariableName;
        // Stored before the null checks, so a rejected null still ends up in the result variable.
        data[resultVarName] = serv.GetServiceByIds(identifiers, fetchDataWith, notificationServerName, securityToken);

        if (data[resultVarName] == null && this.MethodCanReturnNull)
        {
           return;
        }

        // Example: the service returns null for the given identifiers with MethodCanReturnNull
        // false, so GetServiceByIds_Result is set to null, an error is logged if enabled, and the
        // exception is then caught, logged at debug level and rethrown.
        if (data[resultVarName] == null && !this.MethodCanReturnNull)
        {
          Exception ex = new Exception("Null return is not allowed");
          if (IsErrorEnabled) LogError(data, ex);
          throw ex;
        }
      }
      catch (Exception ex)
      {
        this.LogDebug(data, ex.Message);
        throw;
      }
    }
 

    #region As Data


    public DataDefinition[] GetAddedData()
    {
      List<DataDefinition> dataDefinitions = new List<DataDefinition>();

      // Type and flag copy the VariableType attribute on ResultVariableName (ElroLia.Service,
      // true); the name is read on each call, so renaming the result variable changes the
      // declaration too.
      dataDefinitions.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.Service), true));

      return (dataDefinitions.ToArray());
    }


    #endregion As Data
  }
}
