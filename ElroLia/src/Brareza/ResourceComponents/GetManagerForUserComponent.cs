/*
 * Wraps a single call to ElroLia.ResourceService.GetManagerForUser as a single-path workflow
 * component that looks up a user's manager. The designer sets the user input, the notification
 * server address, the name of a token variable, the result variable name and whether a null result
 * is acceptable. These settings are saved and restored under matching keys by WriteToStream and
 * ReadFromStream. Run resolves the inputs from the process data, stores the returned ElroLia.User
 * in the result variable and fails on null unless allowed. GetAddedData declares that variable to
 * the workflow.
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
	// This attribute defines where this component appears on the Workflow Designer toolbar -- Brareza.CMDB.User is a category I want to use for User Methods.
	[ComponentCategory("Brareza.CMDB.User")]
	// This attribute ties together the component code with its icon which may be found in this assembly as an embedded resource
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]


	/// <summary>
	/// Exposed to Resource Assignments for Managers
	/// This component essentially calls GetManagerForUser(User user, String serverURL, ProxySecurityToken token)
	/// </summary>
  [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
  [PropertyPageJoin("Advanced", new string[] { "Others" })]
  [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
  [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[Serializable]
	public class GetManagerForUserComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, ISinglePathComponent, IStorable, IOrchestrationComponent, IValidWithNofication, IValid
	{

    #region Properties

    // Resolved per run with GetValue(data) and read with 'as string', so a value that is not a
    // string reaches the service as null.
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
    // Stores a variable name; Run uses it as a key into the process data to fetch the
    // ProxySecurityToken.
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
    // Either a fixed ElroLia.User or a variable reference; Run casts whatever GetValue(data)
    // yields to ElroLia.User.
    private DataTypes.VariableOrValueDataType 
      _user = new DataTypes.VariableOrValueDataType(typeof(ElroLia.User));

    [Category("Input")]
    [VariableType(typeof(ElroLia.User))]
    public DataTypes.VariableOrValueDataType user
    {
      set
      {
        _user = value;
        IsValid(true);
      }
      get { return _user; }
    }


    #region ResultVariableName

    // False by default, so a missing manager makes Run throw unless this is switched on.
    private bool _canReturnNull = false;
    private string _resultName = "GetManagerForUser_Result";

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
    [VariableType(typeof(ElroLia.User), false, true)]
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

    // Contributes no reasons: the list starts empty and is returned as is.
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
      // Keys must match the strings used in ReadFromStream; the write order here is the same as
      // the read order there.
      stream.AddValue("notificationServerName", notificationServerName);
      stream.AddValue("_canReturnNull", _canReturnNull);
      stream.AddValue("_resultName", _resultName);
      stream.AddValue("_user", _user); 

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

      // Only the token read is guarded; an exception from any of these reads propagates out of
      // ReadFromStream.
      this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",
      typeof(DataTypes.VariableOrValueDataType));

      _canReturnNull = (bool)stream.GetBoolean("_canReturnNull");
      _resultName = (string)stream.GetString("_resultName");
      _user = (DataTypes.VariableOrValueDataType)stream.GetValue("_user", typeof(DataTypes.VariableOrValueDataType)); 

    }
    #endregion Read and Write to stream


    public override void Run(IData data)
    {
      try
      {
        // The cast throws InvalidCastException if the resolved value is not an ElroLia.User; the
        // catch below logs its message and rethrows.
        ElroLia.User _olduser = (ElroLia.User)user.GetValue(data); 

        String notificationServerName = NotificationServerName.GetValue(data) as string;

        ProxySecurityToken securityToken = (ProxySecurityToken)data[this._securityToken];
        
        ElroLia.ResourceService serv = new ElroLia.ResourceService(); 

        string resultVarName = this.ResultVariableName;
        // Written before the null checks, so the result variable holds null even when the run then
        // fails.
        data[resultVarName] = serv.GetManagerForUser(_olduser, notificationServerName, securityToken);

        if (data[resultVarName] == null && this.MethodCanReturnNull)
        {
           return;
        }

        // Example: the service finds no manager and returns null, MethodCanReturnNull is false, so
        // GetManagerForUser_Result becomes null, the error is logged if enabled, and the exception
        // is then logged at debug level by the catch and rethrown.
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
        // 'throw;' keeps the original stack trace, so callers see where the failure arose.
        throw;
      }
    }
 

    #region As Data


    public DataDefinition[] GetAddedData()
    {
      List<DataDefinition> dataDefinitions = new List<DataDefinition>();

      // Type and flag mirror the VariableType attribute on ResultVariableName (ElroLia.User,
      // false), so the declared variable agrees with what the editor offers.
      dataDefinitions.Add(new DataDefinition(this.ResultVariableName, typeof(ElroLia.User), false));

      return (dataDefinitions.ToArray());
    }


    #endregion As Data
  }
}
