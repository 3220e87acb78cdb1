/*
 * Exposes the addresses of the helpdesk, knowledge base and several management and model web
 * services as read-only application settings. A single shared instance, reached through Default,
 * reads each value from the application configuration. When the configuration has no entry, it
 * falls back to the default given in the attribute. Every property reads its value through the
 * base class indexer, using a key that spells the property name exactly.
 */
namespace Alvovio.Workflow.Core.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once when the class is first used and wrapped by
        /// ApplicationSettingsBase.Synchronized, so calls from several threads go through a
        /// synchronized wrapper.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Callers reach the settings through this instance instead of creating their own.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application scope makes the value read-only at run time. The WebServiceUrl marker
        /// identifies the value as a service address, and the default applies when the
        /// configuration has no value under the property name.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://server.example/brareza/asdk.ns/ItemManagementService.asmx")]
        public string Alvovio_Workflow_Core_WebReference_ItemManagementService {
            get {
                // The indexer key must match the property name exactly; an unknown name makes the
                // indexer throw instead of returning a value.
                return ((string)(this["Alvovio_Workflow_Core_WebReference_ItemManagementService"]));
            }
        }
        
        /// <summary>
        /// Task management service address. Like the others, it has no setter, so changing it means
        /// editing the configuration rather than the code.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://server.example/brareza/asdk.task/TaskManagementService.asmx")]
        public string Alvovio_Workflow_Core_TaskMgmtWS_TaskManagementService {
            get {
                return ((string)(this["Alvovio_Workflow_Core_TaskMgmtWS_TaskManagementService"]));
            }
        }
        
        /// <summary>
        /// The key joins the namespace and class name of the HelpdeskWS WebService proxy, the same
        /// type the ticket pickers cast the design-time web service to.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.10/aexhd/webservice.asmx")]
        public string Alvovio_Workflow_Core_HelpdeskWS_WebService {
            get {
                return ((string)(this["Alvovio_Workflow_Core_HelpdeskWS_WebService"]));
            }
        }
        
        /// <summary>
        /// Security management service address. Renaming the property without also renaming the key
        /// string inside the getter breaks the lookup.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx")]
        public string Alvovio_Workflow_Core_WebReference_SecurityManagementService {
            get {
                return ((string)(this["Alvovio_Workflow_Core_WebReference_SecurityManagementService"]));
            }
        }
        
        /// <summary>
        /// Resource management service address. This is a separate entry from the resource model
        /// service further down, even though both names refer to resources.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx")]
        public string Alvovio_Workflow_Core_ResourceMgmtWS_ResourceManagementService {
            get {
                return ((string)(this["Alvovio_Workflow_Core_ResourceMgmtWS_ResourceManagementService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://server.example/brareza/asdk.ns/CollectionManagementService.asmx")]
        public string Alvovio_Workflow_Core_CollectionMgmtWS_CollectionManagementService {
            get {
                return ((string)(this["Alvovio_Workflow_Core_CollectionMgmtWS_CollectionManagementService"]));
            }
        }
        
        /// <summary>
        /// Knowledge base service address. Its key has no Mgmt or WebReference segment and ends in
        /// KBService, and the configuration must use that spelling as it stands.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://server.example/aexkb/kbservice.asmx")]
        public string Alvovio_Workflow_Core_KnowledgeBaseWS_KBService {
            get {
                return ((string)(this["Alvovio_Workflow_Core_KnowledgeBaseWS_KBService"]));
            }
        }
        
        /// <summary>
        /// Task server model address, looked up under its own key and independent of the task
        /// management entry above.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.10/brareza/service/taskservermodel.asmx")]
        public string Alvovio_Workflow_Core_TaskServerWS_TaskServerModel {
            get {
                return ((string)(this["Alvovio_Workflow_Core_TaskServerWS_TaskServerModel"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://server.example/brareza/asdk.ns/ReportManagementService.asmx")]
        public string Alvovio_Workflow_Core_ReportMgmtWS_ReportManagementService {
            get {
                return ((string)(this["Alvovio_Workflow_Core_ReportMgmtWS_ReportManagementService"]));
            }
        }
        
        /// <summary>
        /// The item model and resource model entries follow the same read-only pattern. Each is
        /// looked up on its own, so a missing configuration value for one falls back to its default
        /// without affecting the other.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://server.example/brareza/service/itemmodel.asmx")]
        public string Alvovio_Workflow_Core_ItemModelService_ItemModel {
            get {
                return ((string)(this["Alvovio_Workflow_Core_ItemModelService_ItemModel"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://server.example/brareza/service/resourcemodel.asmx")]
        public string Alvovio_Workflow_Core_ResourceModelService_ResourceModelService {
            get {
                return ((string)(this["Alvovio_Workflow_Core_ResourceModelService_ResourceModelService"]));
            }
        }
    }
}
