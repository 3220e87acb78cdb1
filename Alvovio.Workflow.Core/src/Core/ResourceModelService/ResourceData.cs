namespace Alvovio.Workflow.Core.ResourceModelService {
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourceData))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com")]
    public partial class ResourceDataInfo {
        
        private System.Guid resourceGUIDField;
        
        private System.Guid resourceTypeGUIDField;
        
        private System.Guid parentFolderGUIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        public System.Guid ResourceGUID {
            get {
                return this.resourceGUIDField;
            }
            set {
                this.resourceGUIDField = value;
            }
        }
        
        public System.Guid ResourceTypeGUID {
            get {
                return this.resourceTypeGUIDField;
            }
            set {
                this.resourceTypeGUIDField = value;
            }
        }
        
        public System.Guid ParentFolderGUID {
            get {
                return this.parentFolderGUIDField;
            }
            set {
                this.parentFolderGUIDField = value;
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
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com")]
    public partial class ResourceData : ResourceDataInfo {
        
        private System.Guid ownerNSGUIDField;
        
        private string createdByField;
        
        private System.DateTime createDateField;
        
        private DataClassData[] classDataField;
        
        public System.Guid OwnerNSGUID {
            get {
                return this.ownerNSGUIDField;
            }
            set {
                this.ownerNSGUIDField = value;
            }
        }
        
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        public DataClassData[] ClassData {
            get {
                return this.classDataField;
            }
            set {
                this.classDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com")]
    public partial class DataClassData {
        
        private System.Guid dataClassGUIDField;
        
        private string dataClassNameField;
        
        private DataClassRowData[] dataRowsField;
        
        public System.Guid DataClassGUID {
            get {
                return this.dataClassGUIDField;
            }
            set {
                this.dataClassGUIDField = value;
            }
        }
        
        public string DataClassName {
            get {
                return this.dataClassNameField;
            }
            set {
                this.dataClassNameField = value;
            }
        }
        
        public DataClassRowData[] DataRows {
            get {
                return this.dataRowsField;
            }
            set {
                this.dataRowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com")]
    public partial class DataClassRowData {
        
        private DataClassFieldData[] dataElementsField;
        
        public DataClassFieldData[] DataElements {
            get {
                return this.dataElementsField;
            }
            set {
                this.dataElementsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com")]
    public partial class DataClassFieldData {
        
        private string fieldNameField;
        
        private object valueField;
        
        public string FieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        public object Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
