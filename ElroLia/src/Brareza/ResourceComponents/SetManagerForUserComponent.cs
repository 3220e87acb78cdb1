/*
 * Wraps a single call to ElroLia.ResourceService.SetManagerForUser as a single-path workflow
 * component that assigns a manager to a user. The designer sets the user and manager inputs, the
 * notification server address and the name of a token variable; WriteToStream and ReadFromStream
 * persist them under paired keys. Run resolves these from the process data and calls the service,
 * writing nothing back. Accordingly, GetAddedData declares no variables, and there is neither a
 * result name nor a null-result flag.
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
	/// This component essentially calls SetManagerForUser(User user, User manager, String serverURL, ProxySecurityToken token)
	/// </summary>
  [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
  [PropertyPageJoin("Advanced", new string[] { "Others" })]
  [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
  [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[Serializable]
	public class SetManagerForUserComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, ISinglePathComponent, IStorable, IOrchestrationComponent, IValidWithNofication, IValid
	{

    #region Properties

    // Resolved each run with GetValue(data) and read with 'as string', so a value that is not a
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
    // Stores the name of a process variable; Run looks that name up in the data to get the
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
    // The user whose manager is being set; Run casts the resolved value to ElroLia.User.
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

    // The user to assign as manager; passed to the service right after the user, so swapping the
    // two inputs swaps the roles.
    private DataTypes.VariableOrValueDataType _manager = new DataTypes.VariableOrValueDataType(typeof(ElroLia.User));

    [Category("Input")]
    [VariableType(typeof(ElroLia.User))]
    public DataTypes.VariableOrValueDataType manager
    {
      set
      {
        _manager = value;
        IsValid(true);
      }
      get { return _manager; }
    }


    // Reports no reasons itself, since the list is created empty and returned without additions.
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
      // These four keys are read back under the same strings in ReadFromStream; there are no
      // result or null-flag keys because this component has no result.
      stream.AddValue("notificationServerName", notificationServerName);
      stream.AddValue("_user", _user); 
      stream.AddValue("_manager", _manager); 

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

      // Only the token read is guarded; an exception from these reads propagates out of
      // ReadFromStream.
      this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",
      typeof(DataTypes.VariableOrValueDataType));
      _user = (DataTypes.VariableOrValueDataType)stream.GetValue("_user", typeof(DataTypes.VariableOrValueDataType)); 
      _manager = (DataTypes.VariableOrValueDataType)stream.GetValue("_manager", typeof(DataTypes.VariableOrValueDataType)); 

    }
    #endregion Read and Write to stream

    public override void Run(IData data)
    {
      try
      {
        // Each cast throws InvalidCastException if the resolved value is not an ElroLia.User, and
        // the catch below logs the message and rethrows.
        ElroLia.User _olduser = (ElroLia.User)user.GetValue(data);
        ElroLia.User _newManager = (ElroLia.User)manager.GetValue(data);

        String notificationServerName = NotificationServerName.GetValue(data) as string;
        
        ProxySecurityToken securityToken = (ProxySecurityToken)data[this._securityToken];
        
        ElroLia.ResourceService serv = new ElroLia.ResourceService();


        // The return value, if any, is not stored, so success is signalled only by the absence of
        // an exception.
        serv.SetManagerForUser(_olduser, _newManager, notificationServerName, securityToken);
 
      }
      catch (Exception ex)
      {
        this.LogDebug(data, ex.Message);
        // 'throw;' rethrows with the original stack trace after the message is written to the
        // debug log.
        throw;
      }
    }
 

    #region As Data


    // Returns an empty array because Run adds no variables to the process data.
    public DataDefinition[] GetAddedData()
    {
      List<DataDefinition> dataDefinitions = new List<DataDefinition>();

      return (dataDefinitions.ToArray());
    }


    #endregion As Data
  }
}
