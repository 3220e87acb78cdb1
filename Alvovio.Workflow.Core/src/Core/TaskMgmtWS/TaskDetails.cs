namespace Alvovio.Workflow.Core.TaskMgmtWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.Task.com")]
    public partial class TaskDetails {
        
        private System.Guid guidField;
        
        private string nameField;
        
        public System.Guid Guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.Task.com")]
    public partial class TaskStatusDetails {
        
        private System.Guid taskInstanceGuidField;
        
        private System.Guid resourceGuidField;
        
        private string statusField;
        
        public System.Guid TaskInstanceGuid {
            get {
                return this.taskInstanceGuidField;
            }
            set {
                this.taskInstanceGuidField = value;
            }
        }
        
        public System.Guid ResourceGuid {
            get {
                return this.resourceGuidField;
            }
            set {
                this.resourceGuidField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.Task.com")]
    public partial class TaskResourceStatusDetails {
        
        private System.Guid taskInstanceGuidField;
        
        private System.Guid resourceGuidField;
        
        private string statusField;
        
        private TaskPropertyDetails[] outputPropertiesField;
        
        public System.Guid TaskInstanceGuid {
            get {
                return this.taskInstanceGuidField;
            }
            set {
                this.taskInstanceGuidField = value;
            }
        }
        
        public System.Guid ResourceGuid {
            get {
                return this.resourceGuidField;
            }
            set {
                this.resourceGuidField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public TaskPropertyDetails[] OutputProperties {
            get {
                return this.outputPropertiesField;
            }
            set {
                this.outputPropertiesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.Task.com")]
    public partial class TaskPropertyDetails {
        
        private string internalNameField;
        
        private string typeField;
        
        private string valueField;
        
        public string InternalName {
            get {
                return this.internalNameField;
            }
            set {
                this.internalNameField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
