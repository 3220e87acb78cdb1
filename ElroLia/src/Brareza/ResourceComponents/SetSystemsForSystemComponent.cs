/*
 * Workflow step that resolves a list of systems and a parent system from the workflow data and
 * hands both to a ResourceService to set the parent's related systems. It writes nothing back to
 * the data, so it has no result name or null rule. The stream methods store the server address,
 * the token variable name and the two inputs by key. Run collects the inputs at run time and makes
 * one service call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LogicBase.Core;
using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using DataTypes = LogicBase.Core.Data.DataTypes;
using LogicBase.Core.PropertySheets;
using LogicBase.Framework;
using System.ComponentModel;
using System.Drawing.Design;
using LogicBase.Core.Data.TypeEditors;
using LogicBase.Components.Default.Security;
using ElroLia;

namespace Brareza.ResourceComponents
{
    /// <summary>
    /// The 'Notification Server' page combines 'NS Config' and 'Authentication'; 'Configuration'
    /// combines 'Input' and 'Output'.
    /// </summary>
    [Serializable]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.CMDB.System")] 
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class SetSystemsForSystemComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Members

        // Names the data variable holding the token; Run reads the token from the data under this
        // name.
        private string _securityToken;
        // Run resolves this with 'as string', so a non-string value becomes null.
        DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        #endregion
        
        #region Properties
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(String), false)]
        [PropertyIndexAttribute(1), Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                return this.notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }

       
            // Holds a variable name, not a token; the ProxySecurityToken itself is looked up in
            // the data when Run executes.
            [VariableType(typeof(ProxySecurityToken))]
            [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
            [PropertyIndexAttribute(1), Category("Authentication")]
            public string SecurityToken
            {
                get { return _securityToken; }
                set
                {
                    _securityToken = value;
                    IsValid(true);
                }
            }

        #region Input parameters
        // Collects ElroLia.System entries into an array; Run casts the built value to
        // ElroLia.System[].
        DataTypes.ArrayBuilderDataType _systems = new DataTypes.ArrayBuilderDataType(typeof(global::ElroLia.System));

        [Category("Input")]
        [VariableType( typeof(ElroLia.System), true, false)]
        public ArrayBuilderDataType systems
        {
            get
            {
                return _systems;
            }
            set
            {
                _systems = value;
                IsValid(true);
            }
        }
        // The single system passed to the service together with the array above; Run casts its
        // resolved value to ElroLia.System.
        DataTypes.VariableOrValueDataType _parentSystem = new DataTypes.VariableOrValueDataType( typeof( global::ElroLia.System ) );

        [Category("Input")]
        [VariableType(typeof(ElroLia.System))]
        public VariableOrValueDataType parentSystem
        {
            get
            {
                return _parentSystem;
            }
            set
            {
                _parentSystem = value;
                IsValid(true);
            }
        }
        #endregion
       
        #endregion

        #region IValidate

        // Nothing is added to the list, so no reasons come from this component.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }
        #endregion

        #region IStorable

        // Key names must stay identical to those used in ReadFromStream.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_systems", _systems);
            stream.AddValue("_parentSystem", _parentSystem);
        }

        // A failed token read is swallowed, leaving _securityToken as it was while the other
        // fields still load.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }//This is here so we don't break when loading an old project
            this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            _systems = (DataTypes.ArrayBuilderDataType)stream.GetValue("_systems", typeof(DataTypes.ArrayBuilderDataType));
            _parentSystem = (DataTypes.VariableOrValueDataType)stream.GetValue("_parentSystem", typeof(DataTypes.VariableOrValueDataType));
        }

        #endregion

        #region ISinglePathProcessComponent Members

        // Resolves the array, the parent system, the address and the token from this run's data,
        // then calls the service once and stores nothing. Exceptions are logged at debug level and
        // rethrown with their stack trace.
        public override void Run(IData data)
        {
            try
            {
                ElroLia.System[] systems = (ElroLia.System[]) this.systems.GetValue(data);
                ElroLia.System parentSystem = (ElroLia.System) this.parentSystem.GetValue(data);
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                // The cast throws if the named variable holds another type.
                ProxySecurityToken token = (ProxySecurityToken) data[_securityToken];
                ResourceService service = new ResourceService();
                service.SetSystemsForSystem(systems, parentSystem, NotificationServerName, token);
            }
            catch (Exception e)
            {
                LogDebug(data, e.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        // Returns an empty array, so this step adds no variables for later steps.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();

            return dataDefinitions.ToArray();
        }

        #endregion
    }
}
