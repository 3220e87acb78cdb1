namespace Alvovio.Workflow.Core.CollectionMgmtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CollectionManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class CollectionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CreateCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCollection1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddResourcesToCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddResourcesToCollection1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcludeResourcesFromCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcludeResourcesFromCollection1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCollectionMembershipOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCollectionMembership1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCollection2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCollection21OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInclusionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInclusions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExclusionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExclusions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddInclusionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddInclusions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddExclusionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddExclusions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveInclusionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveInclusions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveExclusionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveExclusions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeSQLQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeSQLQuery1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCollectionsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public CollectionManagementService() {
            this.Url = global::Alvovio.Workflow.Core.Properties.Settings.Default.Alvovio_Workflow_Core_CollectionMgmtWS_CollectionManagementService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
		public new string Url {
			get {
				return base.Url;
			}
			set {
				if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
							&& (this.useDefaultCredentialsSetExplicitly == false)) 
							&& (this.IsLocalFileSystemWebService(value) == false))) {
					base.UseDefaultCredentials = false;
				}
				base.Url = value;
			}
		}
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event CreateCollectionCompletedEventHandler CreateCollectionCompleted;
        
        public event CreateCollection1CompletedEventHandler CreateCollection1Completed;
        
        public event AddResourcesToCollectionCompletedEventHandler AddResourcesToCollectionCompleted;
        
        public event AddResourcesToCollection1CompletedEventHandler AddResourcesToCollection1Completed;
        
        public event ExcludeResourcesFromCollectionCompletedEventHandler ExcludeResourcesFromCollectionCompleted;
        
        public event ExcludeResourcesFromCollection1CompletedEventHandler ExcludeResourcesFromCollection1Completed;
        
        public event GetCollectionMembershipCompletedEventHandler GetCollectionMembershipCompleted;
        
        public event GetCollectionMembership1CompletedEventHandler GetCollectionMembership1Completed;
        
        public event CreateCollection2CompletedEventHandler CreateCollection2Completed;
        
        public event CreateCollection21CompletedEventHandler CreateCollection21Completed;
        
        public event GetInclusionsCompletedEventHandler GetInclusionsCompleted;
        
        public event GetInclusions1CompletedEventHandler GetInclusions1Completed;
        
        public event GetExclusionsCompletedEventHandler GetExclusionsCompleted;
        
        public event GetExclusions1CompletedEventHandler GetExclusions1Completed;
        
        public event AddInclusionsCompletedEventHandler AddInclusionsCompleted;
        
        public event AddInclusions1CompletedEventHandler AddInclusions1Completed;
        
        public event AddExclusionsCompletedEventHandler AddExclusionsCompleted;
        
        public event AddExclusions1CompletedEventHandler AddExclusions1Completed;
        
        public event RemoveInclusionsCompletedEventHandler RemoveInclusionsCompleted;
        
        public event RemoveInclusions1CompletedEventHandler RemoveInclusions1Completed;
        
        public event RemoveExclusionsCompletedEventHandler RemoveExclusionsCompleted;
        
        public event RemoveExclusions1CompletedEventHandler RemoveExclusions1Completed;
        
        public event ChangeSQLQueryCompletedEventHandler ChangeSQLQueryCompleted;
        
        public event ChangeSQLQuery1CompletedEventHandler ChangeSQLQuery1Completed;
        
        public event UpdateCollectionsCompletedEventHandler UpdateCollectionsCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCollectionX", RequestElementName="CreateCollectionX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollectionXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateCollectionXResult")]
        public ItemDetails CreateCollection(string collectionName, System.Guid folderGuid, string SQLQuery) {
            object[] results = this.Invoke("CreateCollection", new object[] {
                        collectionName,
                        folderGuid,
                        SQLQuery});
            return ((ItemDetails)(results[0]));
        }
        
        public void CreateCollectionAsync(string collectionName, System.Guid folderGuid, string SQLQuery) {
            this.CreateCollectionAsync(collectionName, folderGuid, SQLQuery, null);
        }
        
        public void CreateCollectionAsync(string collectionName, System.Guid folderGuid, string SQLQuery, object userState) {
            if ((this.CreateCollectionOperationCompleted == null)) {
                this.CreateCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCollectionOperationCompleted);
            }
            this.InvokeAsync("CreateCollection", new object[] {
                        collectionName,
                        folderGuid,
                        SQLQuery}, this.CreateCollectionOperationCompleted, userState);
        }
        
        private void OnCreateCollectionOperationCompleted(object arg) {
            if ((this.CreateCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCollectionCompleted(this, new CreateCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCollection", RequestElementName="CreateCollection", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollectionResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateCollection1")]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateCollectionResult")]
        public ItemDetails CreateCollection(string collectionName, string folderGuid, string SQLQuery) {
            object[] results = this.Invoke("CreateCollection1", new object[] {
                        collectionName,
                        folderGuid,
                        SQLQuery});
            return ((ItemDetails)(results[0]));
        }
        
        public void CreateCollection1Async(string collectionName, string folderGuid, string SQLQuery) {
            this.CreateCollection1Async(collectionName, folderGuid, SQLQuery, null);
        }
        
        public void CreateCollection1Async(string collectionName, string folderGuid, string SQLQuery, object userState) {
            if ((this.CreateCollection1OperationCompleted == null)) {
                this.CreateCollection1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCollection1OperationCompleted);
            }
            this.InvokeAsync("CreateCollection1", new object[] {
                        collectionName,
                        folderGuid,
                        SQLQuery}, this.CreateCollection1OperationCompleted, userState);
        }
        
        private void OnCreateCollection1OperationCompleted(object arg) {
            if ((this.CreateCollection1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCollection1Completed(this, new CreateCollection1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddResourcesToCollectionX", RequestElementName="AddResourcesToCollectionX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddResourcesToCollectionXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddResourcesToCollection(System.Guid collectionItemGuid, string resourceGuids) {
            this.Invoke("AddResourcesToCollection", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        public void AddResourcesToCollectionAsync(System.Guid collectionItemGuid, string resourceGuids) {
            this.AddResourcesToCollectionAsync(collectionItemGuid, resourceGuids, null);
        }
        
        public void AddResourcesToCollectionAsync(System.Guid collectionItemGuid, string resourceGuids, object userState) {
            if ((this.AddResourcesToCollectionOperationCompleted == null)) {
                this.AddResourcesToCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddResourcesToCollectionOperationCompleted);
            }
            this.InvokeAsync("AddResourcesToCollection", new object[] {
                        collectionItemGuid,
                        resourceGuids}, this.AddResourcesToCollectionOperationCompleted, userState);
        }
        
        private void OnAddResourcesToCollectionOperationCompleted(object arg) {
            if ((this.AddResourcesToCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddResourcesToCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddResourcesToCollection", RequestElementName="AddResourcesToCollection", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddResourcesToCollectionResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddResourcesToCollection1")]
        public void AddResourcesToCollection(string collectionItemGuid, string resourceGuids) {
            this.Invoke("AddResourcesToCollection1", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        public void AddResourcesToCollection1Async(string collectionItemGuid, string resourceGuids) {
            this.AddResourcesToCollection1Async(collectionItemGuid, resourceGuids, null);
        }
        
        public void AddResourcesToCollection1Async(string collectionItemGuid, string resourceGuids, object userState) {
            if ((this.AddResourcesToCollection1OperationCompleted == null)) {
                this.AddResourcesToCollection1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddResourcesToCollection1OperationCompleted);
            }
            this.InvokeAsync("AddResourcesToCollection1", new object[] {
                        collectionItemGuid,
                        resourceGuids}, this.AddResourcesToCollection1OperationCompleted, userState);
        }
        
        private void OnAddResourcesToCollection1OperationCompleted(object arg) {
            if ((this.AddResourcesToCollection1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddResourcesToCollection1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExcludeResourcesFromCollectionX", RequestElementName="ExcludeResourcesFromCollectionX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExcludeResourcesFromCollectionXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExcludeResourcesFromCollection(System.Guid collectionItemGuid, string resourceGuids) {
            this.Invoke("ExcludeResourcesFromCollection", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        public void ExcludeResourcesFromCollectionAsync(System.Guid collectionItemGuid, string resourceGuids) {
            this.ExcludeResourcesFromCollectionAsync(collectionItemGuid, resourceGuids, null);
        }
        
        public void ExcludeResourcesFromCollectionAsync(System.Guid collectionItemGuid, string resourceGuids, object userState) {
            if ((this.ExcludeResourcesFromCollectionOperationCompleted == null)) {
                this.ExcludeResourcesFromCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcludeResourcesFromCollectionOperationCompleted);
            }
            this.InvokeAsync("ExcludeResourcesFromCollection", new object[] {
                        collectionItemGuid,
                        resourceGuids}, this.ExcludeResourcesFromCollectionOperationCompleted, userState);
        }
        
        private void OnExcludeResourcesFromCollectionOperationCompleted(object arg) {
            if ((this.ExcludeResourcesFromCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExcludeResourcesFromCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExcludeResourcesFromCollection", RequestElementName="ExcludeResourcesFromCollection", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExcludeResourcesFromCollectionResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ExcludeResourcesFromCollection1")]
        public void ExcludeResourcesFromCollection(string collectionItemGuid, string resourceGuids) {
            this.Invoke("ExcludeResourcesFromCollection1", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        public void ExcludeResourcesFromCollection1Async(string collectionItemGuid, string resourceGuids) {
            this.ExcludeResourcesFromCollection1Async(collectionItemGuid, resourceGuids, null);
        }
        
        public void ExcludeResourcesFromCollection1Async(string collectionItemGuid, string resourceGuids, object userState) {
            if ((this.ExcludeResourcesFromCollection1OperationCompleted == null)) {
                this.ExcludeResourcesFromCollection1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcludeResourcesFromCollection1OperationCompleted);
            }
            this.InvokeAsync("ExcludeResourcesFromCollection1", new object[] {
                        collectionItemGuid,
                        resourceGuids}, this.ExcludeResourcesFromCollection1OperationCompleted, userState);
        }
        
        private void OnExcludeResourcesFromCollection1OperationCompleted(object arg) {
            if ((this.ExcludeResourcesFromCollection1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExcludeResourcesFromCollection1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetCollectionMembershipX", RequestElementName="GetCollectionMembershipX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetCollectionMembershipXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCollectionMembershipXResult")]
        public System.Guid[] GetCollectionMembership(System.Guid collectionItemGuid) {
            object[] results = this.Invoke("GetCollectionMembership", new object[] {
                        collectionItemGuid});
            return ((System.Guid[])(results[0]));
        }
        
        public void GetCollectionMembershipAsync(System.Guid collectionItemGuid) {
            this.GetCollectionMembershipAsync(collectionItemGuid, null);
        }
        
        public void GetCollectionMembershipAsync(System.Guid collectionItemGuid, object userState) {
            if ((this.GetCollectionMembershipOperationCompleted == null)) {
                this.GetCollectionMembershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCollectionMembershipOperationCompleted);
            }
            this.InvokeAsync("GetCollectionMembership", new object[] {
                        collectionItemGuid}, this.GetCollectionMembershipOperationCompleted, userState);
        }
        
        private void OnGetCollectionMembershipOperationCompleted(object arg) {
            if ((this.GetCollectionMembershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCollectionMembershipCompleted(this, new GetCollectionMembershipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetCollectionMembership", RequestElementName="GetCollectionMembership", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetCollectionMembershipResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetCollectionMembership1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCollectionMembershipResult")]
        public System.Guid[] GetCollectionMembership(string collectionItemGuid) {
            object[] results = this.Invoke("GetCollectionMembership1", new object[] {
                        collectionItemGuid});
            return ((System.Guid[])(results[0]));
        }
        
        public void GetCollectionMembership1Async(string collectionItemGuid) {
            this.GetCollectionMembership1Async(collectionItemGuid, null);
        }
        
        public void GetCollectionMembership1Async(string collectionItemGuid, object userState) {
            if ((this.GetCollectionMembership1OperationCompleted == null)) {
                this.GetCollectionMembership1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCollectionMembership1OperationCompleted);
            }
            this.InvokeAsync("GetCollectionMembership1", new object[] {
                        collectionItemGuid}, this.GetCollectionMembership1OperationCompleted, userState);
        }
        
        private void OnGetCollectionMembership1OperationCompleted(object arg) {
            if ((this.GetCollectionMembership1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCollectionMembership1Completed(this, new GetCollectionMembership1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCollection2X", RequestElementName="CreateCollection2X", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollection2XResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateCollection2XResult")]
        public ItemDetails CreateCollection2(string name, string description, System.Guid folderGuid, bool autoUpdate) {
            object[] results = this.Invoke("CreateCollection2", new object[] {
                        name,
                        description,
                        folderGuid,
                        autoUpdate});
            return ((ItemDetails)(results[0]));
        }
        
        public void CreateCollection2Async(string name, string description, System.Guid folderGuid, bool autoUpdate) {
            this.CreateCollection2Async(name, description, folderGuid, autoUpdate, null);
        }
        
        public void CreateCollection2Async(string name, string description, System.Guid folderGuid, bool autoUpdate, object userState) {
            if ((this.CreateCollection2OperationCompleted == null)) {
                this.CreateCollection2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCollection2OperationCompleted);
            }
            this.InvokeAsync("CreateCollection2", new object[] {
                        name,
                        description,
                        folderGuid,
                        autoUpdate}, this.CreateCollection2OperationCompleted, userState);
        }
        
        private void OnCreateCollection2OperationCompleted(object arg) {
            if ((this.CreateCollection2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCollection2Completed(this, new CreateCollection2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCollection2", RequestElementName="CreateCollection2", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollection2Response", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateCollection21")]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateCollection2Result")]
        public ItemDetails CreateCollection2(string name, string description, string folderGuid, bool autoUpdate) {
            object[] results = this.Invoke("CreateCollection21", new object[] {
                        name,
                        description,
                        folderGuid,
                        autoUpdate});
            return ((ItemDetails)(results[0]));
        }
        
        public void CreateCollection21Async(string name, string description, string folderGuid, bool autoUpdate) {
            this.CreateCollection21Async(name, description, folderGuid, autoUpdate, null);
        }
        
        public void CreateCollection21Async(string name, string description, string folderGuid, bool autoUpdate, object userState) {
            if ((this.CreateCollection21OperationCompleted == null)) {
                this.CreateCollection21OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCollection21OperationCompleted);
            }
            this.InvokeAsync("CreateCollection21", new object[] {
                        name,
                        description,
                        folderGuid,
                        autoUpdate}, this.CreateCollection21OperationCompleted, userState);
        }
        
        private void OnCreateCollection21OperationCompleted(object arg) {
            if ((this.CreateCollection21Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCollection21Completed(this, new CreateCollection21CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetInclusionsX", RequestElementName="GetInclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetInclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetInclusionsXResult")]
        public ItemDetails[] GetInclusions(System.Guid collectionItemGuid, string type) {
            object[] results = this.Invoke("GetInclusions", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        public void GetInclusionsAsync(System.Guid collectionItemGuid, string type) {
            this.GetInclusionsAsync(collectionItemGuid, type, null);
        }
        
        public void GetInclusionsAsync(System.Guid collectionItemGuid, string type, object userState) {
            if ((this.GetInclusionsOperationCompleted == null)) {
                this.GetInclusionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInclusionsOperationCompleted);
            }
            this.InvokeAsync("GetInclusions", new object[] {
                        collectionItemGuid,
                        type}, this.GetInclusionsOperationCompleted, userState);
        }
        
        private void OnGetInclusionsOperationCompleted(object arg) {
            if ((this.GetInclusionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInclusionsCompleted(this, new GetInclusionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetInclusions", RequestElementName="GetInclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetInclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetInclusions1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetInclusionsResult")]
        public ItemDetails[] GetInclusions(string collectionItemGuid, string type) {
            object[] results = this.Invoke("GetInclusions1", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        public void GetInclusions1Async(string collectionItemGuid, string type) {
            this.GetInclusions1Async(collectionItemGuid, type, null);
        }
        
        public void GetInclusions1Async(string collectionItemGuid, string type, object userState) {
            if ((this.GetInclusions1OperationCompleted == null)) {
                this.GetInclusions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInclusions1OperationCompleted);
            }
            this.InvokeAsync("GetInclusions1", new object[] {
                        collectionItemGuid,
                        type}, this.GetInclusions1OperationCompleted, userState);
        }
        
        private void OnGetInclusions1OperationCompleted(object arg) {
            if ((this.GetInclusions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInclusions1Completed(this, new GetInclusions1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetExclusionsX", RequestElementName="GetExclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetExclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetExclusionsXResult")]
        public ItemDetails[] GetExclusions(System.Guid collectionItemGuid, string type) {
            object[] results = this.Invoke("GetExclusions", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        public void GetExclusionsAsync(System.Guid collectionItemGuid, string type) {
            this.GetExclusionsAsync(collectionItemGuid, type, null);
        }
        
        public void GetExclusionsAsync(System.Guid collectionItemGuid, string type, object userState) {
            if ((this.GetExclusionsOperationCompleted == null)) {
                this.GetExclusionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExclusionsOperationCompleted);
            }
            this.InvokeAsync("GetExclusions", new object[] {
                        collectionItemGuid,
                        type}, this.GetExclusionsOperationCompleted, userState);
        }
        
        private void OnGetExclusionsOperationCompleted(object arg) {
            if ((this.GetExclusionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExclusionsCompleted(this, new GetExclusionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetExclusions", RequestElementName="GetExclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetExclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetExclusions1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetExclusionsResult")]
        public ItemDetails[] GetExclusions(string collectionItemGuid, string type) {
            object[] results = this.Invoke("GetExclusions1", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        public void GetExclusions1Async(string collectionItemGuid, string type) {
            this.GetExclusions1Async(collectionItemGuid, type, null);
        }
        
        public void GetExclusions1Async(string collectionItemGuid, string type, object userState) {
            if ((this.GetExclusions1OperationCompleted == null)) {
                this.GetExclusions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExclusions1OperationCompleted);
            }
            this.InvokeAsync("GetExclusions1", new object[] {
                        collectionItemGuid,
                        type}, this.GetExclusions1OperationCompleted, userState);
        }
        
        private void OnGetExclusions1OperationCompleted(object arg) {
            if ((this.GetExclusions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExclusions1Completed(this, new GetExclusions1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddInclusionsX", RequestElementName="AddInclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddInclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddInclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("AddInclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        public void AddInclusionsAsync(System.Guid collectionItemGuid, string itemGuids) {
            this.AddInclusionsAsync(collectionItemGuid, itemGuids, null);
        }
        
        public void AddInclusionsAsync(System.Guid collectionItemGuid, string itemGuids, object userState) {
            if ((this.AddInclusionsOperationCompleted == null)) {
                this.AddInclusionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddInclusionsOperationCompleted);
            }
            this.InvokeAsync("AddInclusions", new object[] {
                        collectionItemGuid,
                        itemGuids}, this.AddInclusionsOperationCompleted, userState);
        }
        
        private void OnAddInclusionsOperationCompleted(object arg) {
            if ((this.AddInclusionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddInclusionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddInclusions", RequestElementName="AddInclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddInclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddInclusions1")]
        public void AddInclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("AddInclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        public void AddInclusions1Async(string collectionItemGuid, string itemGuids) {
            this.AddInclusions1Async(collectionItemGuid, itemGuids, null);
        }
        
        public void AddInclusions1Async(string collectionItemGuid, string itemGuids, object userState) {
            if ((this.AddInclusions1OperationCompleted == null)) {
                this.AddInclusions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddInclusions1OperationCompleted);
            }
            this.InvokeAsync("AddInclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids}, this.AddInclusions1OperationCompleted, userState);
        }
        
        private void OnAddInclusions1OperationCompleted(object arg) {
            if ((this.AddInclusions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddInclusions1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddExclusionsX", RequestElementName="AddExclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddExclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddExclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("AddExclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        public void AddExclusionsAsync(System.Guid collectionItemGuid, string itemGuids) {
            this.AddExclusionsAsync(collectionItemGuid, itemGuids, null);
        }
        
        public void AddExclusionsAsync(System.Guid collectionItemGuid, string itemGuids, object userState) {
            if ((this.AddExclusionsOperationCompleted == null)) {
                this.AddExclusionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddExclusionsOperationCompleted);
            }
            this.InvokeAsync("AddExclusions", new object[] {
                        collectionItemGuid,
                        itemGuids}, this.AddExclusionsOperationCompleted, userState);
        }
        
        private void OnAddExclusionsOperationCompleted(object arg) {
            if ((this.AddExclusionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddExclusionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AddExclusions", RequestElementName="AddExclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddExclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddExclusions1")]
        public void AddExclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("AddExclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        public void AddExclusions1Async(string collectionItemGuid, string itemGuids) {
            this.AddExclusions1Async(collectionItemGuid, itemGuids, null);
        }
        
        public void AddExclusions1Async(string collectionItemGuid, string itemGuids, object userState) {
            if ((this.AddExclusions1OperationCompleted == null)) {
                this.AddExclusions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddExclusions1OperationCompleted);
            }
            this.InvokeAsync("AddExclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids}, this.AddExclusions1OperationCompleted, userState);
        }
        
        private void OnAddExclusions1OperationCompleted(object arg) {
            if ((this.AddExclusions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddExclusions1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveInclusionsX", RequestElementName="RemoveInclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveInclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveInclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveInclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        public void RemoveInclusionsAsync(System.Guid collectionItemGuid, string itemGuids) {
            this.RemoveInclusionsAsync(collectionItemGuid, itemGuids, null);
        }
        
        public void RemoveInclusionsAsync(System.Guid collectionItemGuid, string itemGuids, object userState) {
            if ((this.RemoveInclusionsOperationCompleted == null)) {
                this.RemoveInclusionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveInclusionsOperationCompleted);
            }
            this.InvokeAsync("RemoveInclusions", new object[] {
                        collectionItemGuid,
                        itemGuids}, this.RemoveInclusionsOperationCompleted, userState);
        }
        
        private void OnRemoveInclusionsOperationCompleted(object arg) {
            if ((this.RemoveInclusionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveInclusionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveInclusions", RequestElementName="RemoveInclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveInclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RemoveInclusions1")]
        public void RemoveInclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveInclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        public void RemoveInclusions1Async(string collectionItemGuid, string itemGuids) {
            this.RemoveInclusions1Async(collectionItemGuid, itemGuids, null);
        }
        
        public void RemoveInclusions1Async(string collectionItemGuid, string itemGuids, object userState) {
            if ((this.RemoveInclusions1OperationCompleted == null)) {
                this.RemoveInclusions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveInclusions1OperationCompleted);
            }
            this.InvokeAsync("RemoveInclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids}, this.RemoveInclusions1OperationCompleted, userState);
        }
        
        private void OnRemoveInclusions1OperationCompleted(object arg) {
            if ((this.RemoveInclusions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveInclusions1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveExclusionsX", RequestElementName="RemoveExclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveExclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveExclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveExclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        public void RemoveExclusionsAsync(System.Guid collectionItemGuid, string itemGuids) {
            this.RemoveExclusionsAsync(collectionItemGuid, itemGuids, null);
        }
        
        public void RemoveExclusionsAsync(System.Guid collectionItemGuid, string itemGuids, object userState) {
            if ((this.RemoveExclusionsOperationCompleted == null)) {
                this.RemoveExclusionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveExclusionsOperationCompleted);
            }
            this.InvokeAsync("RemoveExclusions", new object[] {
                        collectionItemGuid,
                        itemGuids}, this.RemoveExclusionsOperationCompleted, userState);
        }
        
        private void OnRemoveExclusionsOperationCompleted(object arg) {
            if ((this.RemoveExclusionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveExclusionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveExclusions", RequestElementName="RemoveExclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveExclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RemoveExclusions1")]
        public void RemoveExclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveExclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        public void RemoveExclusions1Async(string collectionItemGuid, string itemGuids) {
            this.RemoveExclusions1Async(collectionItemGuid, itemGuids, null);
        }
        
        public void RemoveExclusions1Async(string collectionItemGuid, string itemGuids, object userState) {
            if ((this.RemoveExclusions1OperationCompleted == null)) {
                this.RemoveExclusions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveExclusions1OperationCompleted);
            }
            this.InvokeAsync("RemoveExclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids}, this.RemoveExclusions1OperationCompleted, userState);
        }
        
        private void OnRemoveExclusions1OperationCompleted(object arg) {
            if ((this.RemoveExclusions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveExclusions1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ChangeSQLQueryX", RequestElementName="ChangeSQLQueryX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ChangeSQLQueryXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeSQLQuery(System.Guid collectionItemGuid, string sqlQuery) {
            this.Invoke("ChangeSQLQuery", new object[] {
                        collectionItemGuid,
                        sqlQuery});
        }
        
        public void ChangeSQLQueryAsync(System.Guid collectionItemGuid, string sqlQuery) {
            this.ChangeSQLQueryAsync(collectionItemGuid, sqlQuery, null);
        }
        
        public void ChangeSQLQueryAsync(System.Guid collectionItemGuid, string sqlQuery, object userState) {
            if ((this.ChangeSQLQueryOperationCompleted == null)) {
                this.ChangeSQLQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeSQLQueryOperationCompleted);
            }
            this.InvokeAsync("ChangeSQLQuery", new object[] {
                        collectionItemGuid,
                        sqlQuery}, this.ChangeSQLQueryOperationCompleted, userState);
        }
        
        private void OnChangeSQLQueryOperationCompleted(object arg) {
            if ((this.ChangeSQLQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeSQLQueryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ChangeSQLQuery", RequestElementName="ChangeSQLQuery", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ChangeSQLQueryResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ChangeSQLQuery1")]
        public void ChangeSQLQuery(string collectionItemGuid, string sqlQuery) {
            this.Invoke("ChangeSQLQuery1", new object[] {
                        collectionItemGuid,
                        sqlQuery});
        }
        
        public void ChangeSQLQuery1Async(string collectionItemGuid, string sqlQuery) {
            this.ChangeSQLQuery1Async(collectionItemGuid, sqlQuery, null);
        }
        
        public void ChangeSQLQuery1Async(string collectionItemGuid, string sqlQuery, object userState) {
            if ((this.ChangeSQLQuery1OperationCompleted == null)) {
                this.ChangeSQLQuery1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeSQLQuery1OperationCompleted);
            }
            this.InvokeAsync("ChangeSQLQuery1", new object[] {
                        collectionItemGuid,
                        sqlQuery}, this.ChangeSQLQuery1OperationCompleted, userState);
        }
        
        private void OnChangeSQLQuery1OperationCompleted(object arg) {
            if ((this.ChangeSQLQuery1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeSQLQuery1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/UpdateCollections", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCollections(string collectionItemGuids) {
            this.Invoke("UpdateCollections", new object[] {
                        collectionItemGuids});
        }
        
        public void UpdateCollectionsAsync(string collectionItemGuids) {
            this.UpdateCollectionsAsync(collectionItemGuids, null);
        }
        
        public void UpdateCollectionsAsync(string collectionItemGuids, object userState) {
            if ((this.UpdateCollectionsOperationCompleted == null)) {
                this.UpdateCollectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCollectionsOperationCompleted);
            }
            this.InvokeAsync("UpdateCollections", new object[] {
                        collectionItemGuids}, this.UpdateCollectionsOperationCompleted, userState);
        }
        
        private void OnUpdateCollectionsOperationCompleted(object arg) {
            if ((this.UpdateCollectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCollectionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
