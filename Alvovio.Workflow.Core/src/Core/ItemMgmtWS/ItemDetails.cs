namespace Alvovio.Workflow.Core.ItemMgmtWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.NS.com")]
    public partial class ItemDetails {
        
        private string nameField;
        
        private string guidField;
        
        private string typeNameField;
        
        private string typeGuidField;
        
        private string parentFolderNameField;
        
        private string parentFolderGuidField;
        
        private string attributesField;
        
        private bool enabledField;
        
        private string appliedToCollectionsField;
        
        private bool isSchedulableItemField;
        
        private bool scheduleEnabledField;
        
        private string scheduleXmlField;
        
        private string sharedScheduleGuidField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        public string TypeName {
            get {
                return this.typeNameField;
            }
            set {
                this.typeNameField = value;
            }
        }
        
        public string TypeGuid {
            get {
                return this.typeGuidField;
            }
            set {
                this.typeGuidField = value;
            }
        }
        
        public string ParentFolderName {
            get {
                return this.parentFolderNameField;
            }
            set {
                this.parentFolderNameField = value;
            }
        }
        
        public string ParentFolderGuid {
            get {
                return this.parentFolderGuidField;
            }
            set {
                this.parentFolderGuidField = value;
            }
        }
        
        public string Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        public string AppliedToCollections {
            get {
                return this.appliedToCollectionsField;
            }
            set {
                this.appliedToCollectionsField = value;
            }
        }
        
        public bool IsSchedulableItem {
            get {
                return this.isSchedulableItemField;
            }
            set {
                this.isSchedulableItemField = value;
            }
        }
        
        public bool ScheduleEnabled {
            get {
                return this.scheduleEnabledField;
            }
            set {
                this.scheduleEnabledField = value;
            }
        }
        
        public string ScheduleXml {
            get {
                return this.scheduleXmlField;
            }
            set {
                this.scheduleXmlField = value;
            }
        }
        
        public string SharedScheduleGuid {
            get {
                return this.sharedScheduleGuidField;
            }
            set {
                this.sharedScheduleGuidField = value;
            }
        }
    }
}
