namespace Alvovio.Workflow.Core.KnowledgeBaseWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    [System.Web.Services.WebServiceBindingAttribute(Name="KBServiceSoap", Namespace="http://brareza.knowledgebase.webservice/")]
    public partial class KBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetNextArticleNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebProtocolOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetURLPrefixOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteISQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQueryFilterListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteFilteredISQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleVPATHOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteFilteredSQLQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsArticleValidOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveArticleByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveArticleByPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback RateArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnconfigureKBOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishArticle2OperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishArticleOldOperationCompleted;
        
        private System.Threading.SendOrPostCallback ArticleExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteArticlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ArchiveArticlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewScopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScopesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScopesByRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveScopeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveScopeParentByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateScopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback LibraryCreateScopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback LibraryDeleteScopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback LibraryUpdateScopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScopeByLibraryAndRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoleScopeByArticleScopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChildScopesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshScopeArticlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessScopeRefreshOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScopeRefreshOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScopeRefreshSimplifiedOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshKBLibrariesOperationCompleted;
        
        private System.Threading.SendOrPostCallback LibraryRefreshOperationCompleted;
        
        private System.Threading.SendOrPostCallback LibraryExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScopeExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScopesByLibraryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLibrariesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveLibraryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveLibraryByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLibraryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLibraryOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsKBConfiguredOperationCompleted;
        
        private System.Threading.SendOrPostCallback KBConfiguringOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfigureKBOperationCompleted;
        
        private System.Threading.SendOrPostCallback ToggleDefaultWebIndexingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllISCatalogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IndexingServiceInstalledOperationCompleted;
        
        private System.Threading.SendOrPostCallback KnowledgeBaseConfiguringOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllISCatalogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteISCatalogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CatalogArticleRootScopesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CatalogHierarchyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CatalogHierarchyDecoratedOperationCompleted;
        
        private System.Threading.SendOrPostCallback LibraryHierarchyOperationCompleted;
        
        private System.Threading.SendOrPostCallback LibraryHierarchyDecoratedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetISCatalogDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback IndexingServiceStartStopOperationCompleted;
        
        private System.Threading.SendOrPostCallback IISReadyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuditArticleViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateLibraryOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public KBService() {
            this.Url = global::Alvovio.Workflow.Core.Properties.Settings.Default.Alvovio_Workflow_Core_KnowledgeBaseWS_KBService;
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
        
        public event GetNextArticleNumberCompletedEventHandler GetNextArticleNumberCompleted;
        
        public event GetWebProtocolCompletedEventHandler GetWebProtocolCompleted;
        
        public event GetWebServerCompletedEventHandler GetWebServerCompleted;
        
        public event GetURLPrefixCompletedEventHandler GetURLPrefixCompleted;
        
        public event ExecuteISQueryCompletedEventHandler ExecuteISQueryCompleted;
        
        public event GetQueryFilterListCompletedEventHandler GetQueryFilterListCompleted;
        
        public event ExecuteFilteredISQueryCompletedEventHandler ExecuteFilteredISQueryCompleted;
        
        public event GetArticleVPATHCompletedEventHandler GetArticleVPATHCompleted;
        
        public event ExecuteFilteredSQLQueryCompletedEventHandler ExecuteFilteredSQLQueryCompleted;
        
        public event IsArticleValidCompletedEventHandler IsArticleValidCompleted;
        
        public event RetrieveArticleByIDCompletedEventHandler RetrieveArticleByIDCompleted;
        
        public event RetrieveArticleByPathCompletedEventHandler RetrieveArticleByPathCompleted;
        
        public event RateArticleCompletedEventHandler RateArticleCompleted;
        
        public event UpdateDatabaseCompletedEventHandler UpdateDatabaseCompleted;
        
        public event UnconfigureKBCompletedEventHandler UnconfigureKBCompleted;
        
        public event PublishArticleCompletedEventHandler PublishArticleCompleted;
        
        public event PublishArticle2CompletedEventHandler PublishArticle2Completed;
        
        public event PublishArticleOldCompletedEventHandler PublishArticleOldCompleted;
        
        public event ArticleExistsCompletedEventHandler ArticleExistsCompleted;
        
        public event UpdateArticleCompletedEventHandler UpdateArticleCompleted;
        
        public event DeleteArticleCompletedEventHandler DeleteArticleCompleted;
        
        public event DeleteArticlesCompletedEventHandler DeleteArticlesCompleted;
        
        public event ArchiveArticlesCompletedEventHandler ArchiveArticlesCompleted;
        
        public event GetReviewScopeCompletedEventHandler GetReviewScopeCompleted;
        
        public event GetScopesCompletedEventHandler GetScopesCompleted;
        
        public event GetScopesByRoleCompletedEventHandler GetScopesByRoleCompleted;
        
        public event RetrieveScopeByIDCompletedEventHandler RetrieveScopeByIDCompleted;
        
        public event RetrieveScopeParentByIDCompletedEventHandler RetrieveScopeParentByIDCompleted;
        
        public event UpdateScopeCompletedEventHandler UpdateScopeCompleted;
        
        public event LibraryCreateScopeCompletedEventHandler LibraryCreateScopeCompleted;
        
        public event LibraryDeleteScopeCompletedEventHandler LibraryDeleteScopeCompleted;
        
        public event LibraryUpdateScopeCompletedEventHandler LibraryUpdateScopeCompleted;
        
        public event GetScopeByLibraryAndRoleCompletedEventHandler GetScopeByLibraryAndRoleCompleted;
        
        public event GetRoleScopeByArticleScopeCompletedEventHandler GetRoleScopeByArticleScopeCompleted;
        
        public event GetChildScopesCompletedEventHandler GetChildScopesCompleted;
        
        public event RefreshScopeArticlesCompletedEventHandler RefreshScopeArticlesCompleted;
        
        public event ProcessScopeRefreshCompletedEventHandler ProcessScopeRefreshCompleted;
        
        public event ScopeRefreshCompletedEventHandler ScopeRefreshCompleted;
        
        public event ScopeRefreshSimplifiedCompletedEventHandler ScopeRefreshSimplifiedCompleted;
        
        public event RefreshKBLibrariesCompletedEventHandler RefreshKBLibrariesCompleted;
        
        public event LibraryRefreshCompletedEventHandler LibraryRefreshCompleted;
        
        public event LibraryExistsCompletedEventHandler LibraryExistsCompleted;
        
        public event ScopeExistsCompletedEventHandler ScopeExistsCompleted;
        
        public event GetScopesByLibraryIDCompletedEventHandler GetScopesByLibraryIDCompleted;
        
        public event GetLibrariesCompletedEventHandler GetLibrariesCompleted;
        
        public event RetrieveLibraryByIDCompletedEventHandler RetrieveLibraryByIDCompleted;
        
        public event RetrieveLibraryByNameCompletedEventHandler RetrieveLibraryByNameCompleted;
        
        public event UpdateLibraryCompletedEventHandler UpdateLibraryCompleted;
        
        public event DeleteLibraryCompletedEventHandler DeleteLibraryCompleted;
        
        public event IsKBConfiguredCompletedEventHandler IsKBConfiguredCompleted;
        
        public event KBConfiguringCompletedEventHandler KBConfiguringCompleted;
        
        public event ConfigureKBCompletedEventHandler ConfigureKBCompleted;
        
        public event ToggleDefaultWebIndexingCompletedEventHandler ToggleDefaultWebIndexingCompleted;
        
        public event GetAllISCatalogsCompletedEventHandler GetAllISCatalogsCompleted;
        
        public event IndexingServiceInstalledCompletedEventHandler IndexingServiceInstalledCompleted;
        
        public event KnowledgeBaseConfiguringCompletedEventHandler KnowledgeBaseConfiguringCompleted;
        
        public event DeleteAllISCatalogsCompletedEventHandler DeleteAllISCatalogsCompleted;
        
        public event DeleteISCatalogsCompletedEventHandler DeleteISCatalogsCompleted;
        
        public event CatalogArticleRootScopesCompletedEventHandler CatalogArticleRootScopesCompleted;
        
        public event CatalogHierarchyCompletedEventHandler CatalogHierarchyCompleted;
        
        public event CatalogHierarchyDecoratedCompletedEventHandler CatalogHierarchyDecoratedCompleted;
        
        public event LibraryHierarchyCompletedEventHandler LibraryHierarchyCompleted;
        
        public event LibraryHierarchyDecoratedCompletedEventHandler LibraryHierarchyDecoratedCompleted;
        
        public event GetISCatalogDirectoryCompletedEventHandler GetISCatalogDirectoryCompleted;
        
        public event IndexingServiceStartStopCompletedEventHandler IndexingServiceStartStopCompleted;
        
        public event IISReadyCompletedEventHandler IISReadyCompleted;
        
        public event AuditArticleViewCompletedEventHandler AuditArticleViewCompleted;
        
        public event CreateLibraryCompletedEventHandler CreateLibraryCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetNextArticleNumber", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetNextArticleNumber() {
            object[] results = this.Invoke("GetNextArticleNumber", new object[0]);
            return ((long)(results[0]));
        }
        
        public void GetNextArticleNumberAsync() {
            this.GetNextArticleNumberAsync(null);
        }
        
        public void GetNextArticleNumberAsync(object userState) {
            if ((this.GetNextArticleNumberOperationCompleted == null)) {
                this.GetNextArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextArticleNumberOperationCompleted);
            }
            this.InvokeAsync("GetNextArticleNumber", new object[0], this.GetNextArticleNumberOperationCompleted, userState);
        }
        
        private void OnGetNextArticleNumberOperationCompleted(object arg) {
            if ((this.GetNextArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNextArticleNumberCompleted(this, new GetNextArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetWebProtocol", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWebProtocol() {
            object[] results = this.Invoke("GetWebProtocol", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetWebProtocolAsync() {
            this.GetWebProtocolAsync(null);
        }
        
        public void GetWebProtocolAsync(object userState) {
            if ((this.GetWebProtocolOperationCompleted == null)) {
                this.GetWebProtocolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebProtocolOperationCompleted);
            }
            this.InvokeAsync("GetWebProtocol", new object[0], this.GetWebProtocolOperationCompleted, userState);
        }
        
        private void OnGetWebProtocolOperationCompleted(object arg) {
            if ((this.GetWebProtocolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebProtocolCompleted(this, new GetWebProtocolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetWebServer", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWebServer() {
            object[] results = this.Invoke("GetWebServer", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetWebServerAsync() {
            this.GetWebServerAsync(null);
        }
        
        public void GetWebServerAsync(object userState) {
            if ((this.GetWebServerOperationCompleted == null)) {
                this.GetWebServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebServerOperationCompleted);
            }
            this.InvokeAsync("GetWebServer", new object[0], this.GetWebServerOperationCompleted, userState);
        }
        
        private void OnGetWebServerOperationCompleted(object arg) {
            if ((this.GetWebServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebServerCompleted(this, new GetWebServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetURLPrefix", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetURLPrefix() {
            object[] results = this.Invoke("GetURLPrefix", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetURLPrefixAsync() {
            this.GetURLPrefixAsync(null);
        }
        
        public void GetURLPrefixAsync(object userState) {
            if ((this.GetURLPrefixOperationCompleted == null)) {
                this.GetURLPrefixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetURLPrefixOperationCompleted);
            }
            this.InvokeAsync("GetURLPrefix", new object[0], this.GetURLPrefixOperationCompleted, userState);
        }
        
        private void OnGetURLPrefixOperationCompleted(object arg) {
            if ((this.GetURLPrefixCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetURLPrefixCompleted(this, new GetURLPrefixCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/ExecuteISQuery", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet ExecuteISQuery(string query, string scopes, string auditSourceID, string auditServiceID, string auditEmail) {
            object[] results = this.Invoke("ExecuteISQuery", new object[] {
                        query,
                        scopes,
                        auditSourceID,
                        auditServiceID,
                        auditEmail});
            return ((ListDataSet)(results[0]));
        }
        
        public void ExecuteISQueryAsync(string query, string scopes, string auditSourceID, string auditServiceID, string auditEmail) {
            this.ExecuteISQueryAsync(query, scopes, auditSourceID, auditServiceID, auditEmail, null);
        }
        
        public void ExecuteISQueryAsync(string query, string scopes, string auditSourceID, string auditServiceID, string auditEmail, object userState) {
            if ((this.ExecuteISQueryOperationCompleted == null)) {
                this.ExecuteISQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteISQueryOperationCompleted);
            }
            this.InvokeAsync("ExecuteISQuery", new object[] {
                        query,
                        scopes,
                        auditSourceID,
                        auditServiceID,
                        auditEmail}, this.ExecuteISQueryOperationCompleted, userState);
        }
        
        private void OnExecuteISQueryOperationCompleted(object arg) {
            if ((this.ExecuteISQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteISQueryCompleted(this, new ExecuteISQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetQueryFilterList", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public QueryFilter[] GetQueryFilterList() {
            object[] results = this.Invoke("GetQueryFilterList", new object[0]);
            return ((QueryFilter[])(results[0]));
        }
        
        public void GetQueryFilterListAsync() {
            this.GetQueryFilterListAsync(null);
        }
        
        public void GetQueryFilterListAsync(object userState) {
            if ((this.GetQueryFilterListOperationCompleted == null)) {
                this.GetQueryFilterListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQueryFilterListOperationCompleted);
            }
            this.InvokeAsync("GetQueryFilterList", new object[0], this.GetQueryFilterListOperationCompleted, userState);
        }
        
        private void OnGetQueryFilterListOperationCompleted(object arg) {
            if ((this.GetQueryFilterListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQueryFilterListCompleted(this, new GetQueryFilterListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/ExecuteFilteredISQuery", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet ExecuteFilteredISQuery(string contentText, ListDataSet scopes, QueryFilterOperator queryOperator, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] QueryFilter[] filterList, ref long searchAuditID, bool searchChildScopes, string auditSourceID, string auditServiceID, string auditEmail) {
            object[] results = this.Invoke("ExecuteFilteredISQuery", new object[] {
                        contentText,
                        scopes,
                        queryOperator,
                        filterList,
                        searchAuditID,
                        searchChildScopes,
                        auditSourceID,
                        auditServiceID,
                        auditEmail});
            searchAuditID = ((long)(results[1]));
            return ((ListDataSet)(results[0]));
        }
        
        public void ExecuteFilteredISQueryAsync(string contentText, ListDataSet scopes, QueryFilterOperator queryOperator, QueryFilter[] filterList, long searchAuditID, bool searchChildScopes, string auditSourceID, string auditServiceID, string auditEmail) {
            this.ExecuteFilteredISQueryAsync(contentText, scopes, queryOperator, filterList, searchAuditID, searchChildScopes, auditSourceID, auditServiceID, auditEmail, null);
        }
        
        public void ExecuteFilteredISQueryAsync(string contentText, ListDataSet scopes, QueryFilterOperator queryOperator, QueryFilter[] filterList, long searchAuditID, bool searchChildScopes, string auditSourceID, string auditServiceID, string auditEmail, object userState) {
            if ((this.ExecuteFilteredISQueryOperationCompleted == null)) {
                this.ExecuteFilteredISQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteFilteredISQueryOperationCompleted);
            }
            this.InvokeAsync("ExecuteFilteredISQuery", new object[] {
                        contentText,
                        scopes,
                        queryOperator,
                        filterList,
                        searchAuditID,
                        searchChildScopes,
                        auditSourceID,
                        auditServiceID,
                        auditEmail}, this.ExecuteFilteredISQueryOperationCompleted, userState);
        }
        
        private void OnExecuteFilteredISQueryOperationCompleted(object arg) {
            if ((this.ExecuteFilteredISQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteFilteredISQueryCompleted(this, new ExecuteFilteredISQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetArticleVPATH", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetArticleVPATH(long articleID) {
            object[] results = this.Invoke("GetArticleVPATH", new object[] {
                        articleID});
            return ((string)(results[0]));
        }
        
        public void GetArticleVPATHAsync(long articleID) {
            this.GetArticleVPATHAsync(articleID, null);
        }
        
        public void GetArticleVPATHAsync(long articleID, object userState) {
            if ((this.GetArticleVPATHOperationCompleted == null)) {
                this.GetArticleVPATHOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleVPATHOperationCompleted);
            }
            this.InvokeAsync("GetArticleVPATH", new object[] {
                        articleID}, this.GetArticleVPATHOperationCompleted, userState);
        }
        
        private void OnGetArticleVPATHOperationCompleted(object arg) {
            if ((this.GetArticleVPATHCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleVPATHCompleted(this, new GetArticleVPATHCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/ExecuteFilteredSQLQuery", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet ExecuteFilteredSQLQuery(object[] qfl, bool searchChildScopes) {
            object[] results = this.Invoke("ExecuteFilteredSQLQuery", new object[] {
                        qfl,
                        searchChildScopes});
            return ((ListDataSet)(results[0]));
        }
        
        public void ExecuteFilteredSQLQueryAsync(object[] qfl, bool searchChildScopes) {
            this.ExecuteFilteredSQLQueryAsync(qfl, searchChildScopes, null);
        }
        
        public void ExecuteFilteredSQLQueryAsync(object[] qfl, bool searchChildScopes, object userState) {
            if ((this.ExecuteFilteredSQLQueryOperationCompleted == null)) {
                this.ExecuteFilteredSQLQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteFilteredSQLQueryOperationCompleted);
            }
            this.InvokeAsync("ExecuteFilteredSQLQuery", new object[] {
                        qfl,
                        searchChildScopes}, this.ExecuteFilteredSQLQueryOperationCompleted, userState);
        }
        
        private void OnExecuteFilteredSQLQueryOperationCompleted(object arg) {
            if ((this.ExecuteFilteredSQLQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteFilteredSQLQueryCompleted(this, new ExecuteFilteredSQLQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/IsArticleValid", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsArticleValid(long articleID) {
            object[] results = this.Invoke("IsArticleValid", new object[] {
                        articleID});
            return ((bool)(results[0]));
        }
        
        public void IsArticleValidAsync(long articleID) {
            this.IsArticleValidAsync(articleID, null);
        }
        
        public void IsArticleValidAsync(long articleID, object userState) {
            if ((this.IsArticleValidOperationCompleted == null)) {
                this.IsArticleValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsArticleValidOperationCompleted);
            }
            this.InvokeAsync("IsArticleValid", new object[] {
                        articleID}, this.IsArticleValidOperationCompleted, userState);
        }
        
        private void OnIsArticleValidOperationCompleted(object arg) {
            if ((this.IsArticleValidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsArticleValidCompleted(this, new IsArticleValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/RetrieveArticleByID", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ArticleDataSet RetrieveArticleByID(string id) {
            object[] results = this.Invoke("RetrieveArticleByID", new object[] {
                        id});
            return ((ArticleDataSet)(results[0]));
        }
        
        public void RetrieveArticleByIDAsync(string id) {
            this.RetrieveArticleByIDAsync(id, null);
        }
        
        public void RetrieveArticleByIDAsync(string id, object userState) {
            if ((this.RetrieveArticleByIDOperationCompleted == null)) {
                this.RetrieveArticleByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveArticleByIDOperationCompleted);
            }
            this.InvokeAsync("RetrieveArticleByID", new object[] {
                        id}, this.RetrieveArticleByIDOperationCompleted, userState);
        }
        
        private void OnRetrieveArticleByIDOperationCompleted(object arg) {
            if ((this.RetrieveArticleByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveArticleByIDCompleted(this, new RetrieveArticleByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/RetrieveArticleByPath", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ArticleDataSet RetrieveArticleByPath(string path) {
            object[] results = this.Invoke("RetrieveArticleByPath", new object[] {
                        path});
            return ((ArticleDataSet)(results[0]));
        }
        
        public void RetrieveArticleByPathAsync(string path) {
            this.RetrieveArticleByPathAsync(path, null);
        }
        
        public void RetrieveArticleByPathAsync(string path, object userState) {
            if ((this.RetrieveArticleByPathOperationCompleted == null)) {
                this.RetrieveArticleByPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveArticleByPathOperationCompleted);
            }
            this.InvokeAsync("RetrieveArticleByPath", new object[] {
                        path}, this.RetrieveArticleByPathOperationCompleted, userState);
        }
        
        private void OnRetrieveArticleByPathOperationCompleted(object arg) {
            if ((this.RetrieveArticleByPathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveArticleByPathCompleted(this, new RetrieveArticleByPathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/RateArticle", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RateArticle(string id, string rate) {
            object[] results = this.Invoke("RateArticle", new object[] {
                        id,
                        rate});
            return ((bool)(results[0]));
        }
        
        public void RateArticleAsync(string id, string rate) {
            this.RateArticleAsync(id, rate, null);
        }
        
        public void RateArticleAsync(string id, string rate, object userState) {
            if ((this.RateArticleOperationCompleted == null)) {
                this.RateArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRateArticleOperationCompleted);
            }
            this.InvokeAsync("RateArticle", new object[] {
                        id,
                        rate}, this.RateArticleOperationCompleted, userState);
        }
        
        private void OnRateArticleOperationCompleted(object arg) {
            if ((this.RateArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RateArticleCompleted(this, new RateArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/UpdateDatabase", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDatabase(string ConnectString) {
            object[] results = this.Invoke("UpdateDatabase", new object[] {
                        ConnectString});
            return ((bool)(results[0]));
        }
        
        public void UpdateDatabaseAsync(string ConnectString) {
            this.UpdateDatabaseAsync(ConnectString, null);
        }
        
        public void UpdateDatabaseAsync(string ConnectString, object userState) {
            if ((this.UpdateDatabaseOperationCompleted == null)) {
                this.UpdateDatabaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDatabaseOperationCompleted);
            }
            this.InvokeAsync("UpdateDatabase", new object[] {
                        ConnectString}, this.UpdateDatabaseOperationCompleted, userState);
        }
        
        private void OnUpdateDatabaseOperationCompleted(object arg) {
            if ((this.UpdateDatabaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDatabaseCompleted(this, new UpdateDatabaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/UnconfigureKB", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UnconfigureKB() {
            object[] results = this.Invoke("UnconfigureKB", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void UnconfigureKBAsync() {
            this.UnconfigureKBAsync(null);
        }
        
        public void UnconfigureKBAsync(object userState) {
            if ((this.UnconfigureKBOperationCompleted == null)) {
                this.UnconfigureKBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnconfigureKBOperationCompleted);
            }
            this.InvokeAsync("UnconfigureKB", new object[0], this.UnconfigureKBOperationCompleted, userState);
        }
        
        private void OnUnconfigureKBOperationCompleted(object arg) {
            if ((this.UnconfigureKBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnconfigureKBCompleted(this, new UnconfigureKBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/PublishArticle", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PublishArticle(string file, ArticleDataSet article, string destination, bool moveOriginal, bool createNewVersion, string uniqueFileSeed) {
            object[] results = this.Invoke("PublishArticle", new object[] {
                        file,
                        article,
                        destination,
                        moveOriginal,
                        createNewVersion,
                        uniqueFileSeed});
            return ((bool)(results[0]));
        }
        
        public void PublishArticleAsync(string file, ArticleDataSet article, string destination, bool moveOriginal, bool createNewVersion, string uniqueFileSeed) {
            this.PublishArticleAsync(file, article, destination, moveOriginal, createNewVersion, uniqueFileSeed, null);
        }
        
        public void PublishArticleAsync(string file, ArticleDataSet article, string destination, bool moveOriginal, bool createNewVersion, string uniqueFileSeed, object userState) {
            if ((this.PublishArticleOperationCompleted == null)) {
                this.PublishArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublishArticleOperationCompleted);
            }
            this.InvokeAsync("PublishArticle", new object[] {
                        file,
                        article,
                        destination,
                        moveOriginal,
                        createNewVersion,
                        uniqueFileSeed}, this.PublishArticleOperationCompleted, userState);
        }
        
        private void OnPublishArticleOperationCompleted(object arg) {
            if ((this.PublishArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublishArticleCompleted(this, new PublishArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/PublishArticle2", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long PublishArticle2(string file, ArticleDataSet article, string destination, bool moveOriginal, bool createNewVersion, string uniqueFileSeed) {
            object[] results = this.Invoke("PublishArticle2", new object[] {
                        file,
                        article,
                        destination,
                        moveOriginal,
                        createNewVersion,
                        uniqueFileSeed});
            return ((long)(results[0]));
        }
        
        public void PublishArticle2Async(string file, ArticleDataSet article, string destination, bool moveOriginal, bool createNewVersion, string uniqueFileSeed) {
            this.PublishArticle2Async(file, article, destination, moveOriginal, createNewVersion, uniqueFileSeed, null);
        }
        
        public void PublishArticle2Async(string file, ArticleDataSet article, string destination, bool moveOriginal, bool createNewVersion, string uniqueFileSeed, object userState) {
            if ((this.PublishArticle2OperationCompleted == null)) {
                this.PublishArticle2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublishArticle2OperationCompleted);
            }
            this.InvokeAsync("PublishArticle2", new object[] {
                        file,
                        article,
                        destination,
                        moveOriginal,
                        createNewVersion,
                        uniqueFileSeed}, this.PublishArticle2OperationCompleted, userState);
        }
        
        private void OnPublishArticle2OperationCompleted(object arg) {
            if ((this.PublishArticle2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublishArticle2Completed(this, new PublishArticle2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/PublishArticleOld", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PublishArticleOld(string file, ArticleDataSet article, string destination, bool deleteOriginal, bool createNewVersion, string uniqueFileSeed) {
            object[] results = this.Invoke("PublishArticleOld", new object[] {
                        file,
                        article,
                        destination,
                        deleteOriginal,
                        createNewVersion,
                        uniqueFileSeed});
            return ((bool)(results[0]));
        }
        
        public void PublishArticleOldAsync(string file, ArticleDataSet article, string destination, bool deleteOriginal, bool createNewVersion, string uniqueFileSeed) {
            this.PublishArticleOldAsync(file, article, destination, deleteOriginal, createNewVersion, uniqueFileSeed, null);
        }
        
        public void PublishArticleOldAsync(string file, ArticleDataSet article, string destination, bool deleteOriginal, bool createNewVersion, string uniqueFileSeed, object userState) {
            if ((this.PublishArticleOldOperationCompleted == null)) {
                this.PublishArticleOldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublishArticleOldOperationCompleted);
            }
            this.InvokeAsync("PublishArticleOld", new object[] {
                        file,
                        article,
                        destination,
                        deleteOriginal,
                        createNewVersion,
                        uniqueFileSeed}, this.PublishArticleOldOperationCompleted, userState);
        }
        
        private void OnPublishArticleOldOperationCompleted(object arg) {
            if ((this.PublishArticleOldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublishArticleOldCompleted(this, new PublishArticleOldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/ArticleExists", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ArticleExists(string file, string destination) {
            object[] results = this.Invoke("ArticleExists", new object[] {
                        file,
                        destination});
            return ((bool)(results[0]));
        }
        
        public void ArticleExistsAsync(string file, string destination) {
            this.ArticleExistsAsync(file, destination, null);
        }
        
        public void ArticleExistsAsync(string file, string destination, object userState) {
            if ((this.ArticleExistsOperationCompleted == null)) {
                this.ArticleExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArticleExistsOperationCompleted);
            }
            this.InvokeAsync("ArticleExists", new object[] {
                        file,
                        destination}, this.ArticleExistsOperationCompleted, userState);
        }
        
        private void OnArticleExistsOperationCompleted(object arg) {
            if ((this.ArticleExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArticleExistsCompleted(this, new ArticleExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/UpdateArticle", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateArticle(ArticleDataSet article) {
            object[] results = this.Invoke("UpdateArticle", new object[] {
                        article});
            return ((bool)(results[0]));
        }
        
        public void UpdateArticleAsync(ArticleDataSet article) {
            this.UpdateArticleAsync(article, null);
        }
        
        public void UpdateArticleAsync(ArticleDataSet article, object userState) {
            if ((this.UpdateArticleOperationCompleted == null)) {
                this.UpdateArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateArticleOperationCompleted);
            }
            this.InvokeAsync("UpdateArticle", new object[] {
                        article}, this.UpdateArticleOperationCompleted, userState);
        }
        
        private void OnUpdateArticleOperationCompleted(object arg) {
            if ((this.UpdateArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateArticleCompleted(this, new UpdateArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/DeleteArticle", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteArticle(long id) {
            object[] results = this.Invoke("DeleteArticle", new object[] {
                        id});
            return ((bool)(results[0]));
        }
        
        public void DeleteArticleAsync(long id) {
            this.DeleteArticleAsync(id, null);
        }
        
        public void DeleteArticleAsync(long id, object userState) {
            if ((this.DeleteArticleOperationCompleted == null)) {
                this.DeleteArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteArticleOperationCompleted);
            }
            this.InvokeAsync("DeleteArticle", new object[] {
                        id}, this.DeleteArticleOperationCompleted, userState);
        }
        
        private void OnDeleteArticleOperationCompleted(object arg) {
            if ((this.DeleteArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteArticleCompleted(this, new DeleteArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/DeleteArticles", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteArticles(ListDataSet articles, ref int articlesDeleted) {
            object[] results = this.Invoke("DeleteArticles", new object[] {
                        articles,
                        articlesDeleted});
            articlesDeleted = ((int)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void DeleteArticlesAsync(ListDataSet articles, int articlesDeleted) {
            this.DeleteArticlesAsync(articles, articlesDeleted, null);
        }
        
        public void DeleteArticlesAsync(ListDataSet articles, int articlesDeleted, object userState) {
            if ((this.DeleteArticlesOperationCompleted == null)) {
                this.DeleteArticlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteArticlesOperationCompleted);
            }
            this.InvokeAsync("DeleteArticles", new object[] {
                        articles,
                        articlesDeleted}, this.DeleteArticlesOperationCompleted, userState);
        }
        
        private void OnDeleteArticlesOperationCompleted(object arg) {
            if ((this.DeleteArticlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteArticlesCompleted(this, new DeleteArticlesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/ArchiveArticles", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ArchiveArticles(ListDataSet articles, ref long articlesArchived) {
            object[] results = this.Invoke("ArchiveArticles", new object[] {
                        articles,
                        articlesArchived});
            articlesArchived = ((long)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ArchiveArticlesAsync(ListDataSet articles, long articlesArchived) {
            this.ArchiveArticlesAsync(articles, articlesArchived, null);
        }
        
        public void ArchiveArticlesAsync(ListDataSet articles, long articlesArchived, object userState) {
            if ((this.ArchiveArticlesOperationCompleted == null)) {
                this.ArchiveArticlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArchiveArticlesOperationCompleted);
            }
            this.InvokeAsync("ArchiveArticles", new object[] {
                        articles,
                        articlesArchived}, this.ArchiveArticlesOperationCompleted, userState);
        }
        
        private void OnArchiveArticlesOperationCompleted(object arg) {
            if ((this.ArchiveArticlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArchiveArticlesCompleted(this, new ArchiveArticlesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetReviewScope", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetReviewScope(string catalog) {
            object[] results = this.Invoke("GetReviewScope", new object[] {
                        catalog});
            return ((string)(results[0]));
        }
        
        public void GetReviewScopeAsync(string catalog) {
            this.GetReviewScopeAsync(catalog, null);
        }
        
        public void GetReviewScopeAsync(string catalog, object userState) {
            if ((this.GetReviewScopeOperationCompleted == null)) {
                this.GetReviewScopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReviewScopeOperationCompleted);
            }
            this.InvokeAsync("GetReviewScope", new object[] {
                        catalog}, this.GetReviewScopeOperationCompleted, userState);
        }
        
        private void OnGetReviewScopeOperationCompleted(object arg) {
            if ((this.GetReviewScopeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReviewScopeCompleted(this, new GetReviewScopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetScopes", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet GetScopes() {
            object[] results = this.Invoke("GetScopes", new object[0]);
            return ((ListDataSet)(results[0]));
        }
        
        public void GetScopesAsync() {
            this.GetScopesAsync(null);
        }
        
        public void GetScopesAsync(object userState) {
            if ((this.GetScopesOperationCompleted == null)) {
                this.GetScopesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScopesOperationCompleted);
            }
            this.InvokeAsync("GetScopes", new object[0], this.GetScopesOperationCompleted, userState);
        }
        
        private void OnGetScopesOperationCompleted(object arg) {
            if ((this.GetScopesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScopesCompleted(this, new GetScopesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetScopesByRole", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet GetScopesByRole(string[] role) {
            object[] results = this.Invoke("GetScopesByRole", new object[] {
                        role});
            return ((ListDataSet)(results[0]));
        }
        
        public void GetScopesByRoleAsync(string[] role) {
            this.GetScopesByRoleAsync(role, null);
        }
        
        public void GetScopesByRoleAsync(string[] role, object userState) {
            if ((this.GetScopesByRoleOperationCompleted == null)) {
                this.GetScopesByRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScopesByRoleOperationCompleted);
            }
            this.InvokeAsync("GetScopesByRole", new object[] {
                        role}, this.GetScopesByRoleOperationCompleted, userState);
        }
        
        private void OnGetScopesByRoleOperationCompleted(object arg) {
            if ((this.GetScopesByRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScopesByRoleCompleted(this, new GetScopesByRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/RetrieveScopeByID", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScopeDataSet RetrieveScopeByID(string id) {
            object[] results = this.Invoke("RetrieveScopeByID", new object[] {
                        id});
            return ((ScopeDataSet)(results[0]));
        }
        
        public void RetrieveScopeByIDAsync(string id) {
            this.RetrieveScopeByIDAsync(id, null);
        }
        
        public void RetrieveScopeByIDAsync(string id, object userState) {
            if ((this.RetrieveScopeByIDOperationCompleted == null)) {
                this.RetrieveScopeByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveScopeByIDOperationCompleted);
            }
            this.InvokeAsync("RetrieveScopeByID", new object[] {
                        id}, this.RetrieveScopeByIDOperationCompleted, userState);
        }
        
        private void OnRetrieveScopeByIDOperationCompleted(object arg) {
            if ((this.RetrieveScopeByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveScopeByIDCompleted(this, new RetrieveScopeByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/RetrieveScopeParentByID", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScopeDataSet RetrieveScopeParentByID(string id) {
            object[] results = this.Invoke("RetrieveScopeParentByID", new object[] {
                        id});
            return ((ScopeDataSet)(results[0]));
        }
        
        public void RetrieveScopeParentByIDAsync(string id) {
            this.RetrieveScopeParentByIDAsync(id, null);
        }
        
        public void RetrieveScopeParentByIDAsync(string id, object userState) {
            if ((this.RetrieveScopeParentByIDOperationCompleted == null)) {
                this.RetrieveScopeParentByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveScopeParentByIDOperationCompleted);
            }
            this.InvokeAsync("RetrieveScopeParentByID", new object[] {
                        id}, this.RetrieveScopeParentByIDOperationCompleted, userState);
        }
        
        private void OnRetrieveScopeParentByIDOperationCompleted(object arg) {
            if ((this.RetrieveScopeParentByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveScopeParentByIDCompleted(this, new RetrieveScopeParentByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/UpdateScope", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateScope(ref ScopeDataSet scope) {
            object[] results = this.Invoke("UpdateScope", new object[] {
                        scope});
            scope = ((ScopeDataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void UpdateScopeAsync(ScopeDataSet scope) {
            this.UpdateScopeAsync(scope, null);
        }
        
        public void UpdateScopeAsync(ScopeDataSet scope, object userState) {
            if ((this.UpdateScopeOperationCompleted == null)) {
                this.UpdateScopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateScopeOperationCompleted);
            }
            this.InvokeAsync("UpdateScope", new object[] {
                        scope}, this.UpdateScopeOperationCompleted, userState);
        }
        
        private void OnUpdateScopeOperationCompleted(object arg) {
            if ((this.UpdateScopeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateScopeCompleted(this, new UpdateScopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/LibraryCreateScope", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScopeDataSet LibraryCreateScope(ScopeDataSet parentScope, ScopeDataSet scope) {
            object[] results = this.Invoke("LibraryCreateScope", new object[] {
                        parentScope,
                        scope});
            return ((ScopeDataSet)(results[0]));
        }
        
        public void LibraryCreateScopeAsync(ScopeDataSet parentScope, ScopeDataSet scope) {
            this.LibraryCreateScopeAsync(parentScope, scope, null);
        }
        
        public void LibraryCreateScopeAsync(ScopeDataSet parentScope, ScopeDataSet scope, object userState) {
            if ((this.LibraryCreateScopeOperationCompleted == null)) {
                this.LibraryCreateScopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLibraryCreateScopeOperationCompleted);
            }
            this.InvokeAsync("LibraryCreateScope", new object[] {
                        parentScope,
                        scope}, this.LibraryCreateScopeOperationCompleted, userState);
        }
        
        private void OnLibraryCreateScopeOperationCompleted(object arg) {
            if ((this.LibraryCreateScopeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LibraryCreateScopeCompleted(this, new LibraryCreateScopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/LibraryDeleteScope", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LibraryDeleteScope(long scopeID, string excludeList) {
            object[] results = this.Invoke("LibraryDeleteScope", new object[] {
                        scopeID,
                        excludeList});
            return ((bool)(results[0]));
        }
        
        public void LibraryDeleteScopeAsync(long scopeID, string excludeList) {
            this.LibraryDeleteScopeAsync(scopeID, excludeList, null);
        }
        
        public void LibraryDeleteScopeAsync(long scopeID, string excludeList, object userState) {
            if ((this.LibraryDeleteScopeOperationCompleted == null)) {
                this.LibraryDeleteScopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLibraryDeleteScopeOperationCompleted);
            }
            this.InvokeAsync("LibraryDeleteScope", new object[] {
                        scopeID,
                        excludeList}, this.LibraryDeleteScopeOperationCompleted, userState);
        }
        
        private void OnLibraryDeleteScopeOperationCompleted(object arg) {
            if ((this.LibraryDeleteScopeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LibraryDeleteScopeCompleted(this, new LibraryDeleteScopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/LibraryUpdateScope", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScopeDataSet LibraryUpdateScope(ScopeDataSet scope, string excludeList) {
            object[] results = this.Invoke("LibraryUpdateScope", new object[] {
                        scope,
                        excludeList});
            return ((ScopeDataSet)(results[0]));
        }
        
        public void LibraryUpdateScopeAsync(ScopeDataSet scope, string excludeList) {
            this.LibraryUpdateScopeAsync(scope, excludeList, null);
        }
        
        public void LibraryUpdateScopeAsync(ScopeDataSet scope, string excludeList, object userState) {
            if ((this.LibraryUpdateScopeOperationCompleted == null)) {
                this.LibraryUpdateScopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLibraryUpdateScopeOperationCompleted);
            }
            this.InvokeAsync("LibraryUpdateScope", new object[] {
                        scope,
                        excludeList}, this.LibraryUpdateScopeOperationCompleted, userState);
        }
        
        private void OnLibraryUpdateScopeOperationCompleted(object arg) {
            if ((this.LibraryUpdateScopeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LibraryUpdateScopeCompleted(this, new LibraryUpdateScopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetScopeByLibraryAndRole", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ScopeDataSet GetScopeByLibraryAndRole(string library, string role) {
            object[] results = this.Invoke("GetScopeByLibraryAndRole", new object[] {
                        library,
                        role});
            return ((ScopeDataSet)(results[0]));
        }
        
        public void GetScopeByLibraryAndRoleAsync(string library, string role) {
            this.GetScopeByLibraryAndRoleAsync(library, role, null);
        }
        
        public void GetScopeByLibraryAndRoleAsync(string library, string role, object userState) {
            if ((this.GetScopeByLibraryAndRoleOperationCompleted == null)) {
                this.GetScopeByLibraryAndRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScopeByLibraryAndRoleOperationCompleted);
            }
            this.InvokeAsync("GetScopeByLibraryAndRole", new object[] {
                        library,
                        role}, this.GetScopeByLibraryAndRoleOperationCompleted, userState);
        }
        
        private void OnGetScopeByLibraryAndRoleOperationCompleted(object arg) {
            if ((this.GetScopeByLibraryAndRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScopeByLibraryAndRoleCompleted(this, new GetScopeByLibraryAndRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetRoleScopeByArticleScope", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetRoleScopeByArticleScope(long scopeID, string role, ref long roleScopeID, ref string roleScopeDir) {
            object[] results = this.Invoke("GetRoleScopeByArticleScope", new object[] {
                        scopeID,
                        role,
                        roleScopeID,
                        roleScopeDir});
            roleScopeID = ((long)(results[1]));
            roleScopeDir = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void GetRoleScopeByArticleScopeAsync(long scopeID, string role, long roleScopeID, string roleScopeDir) {
            this.GetRoleScopeByArticleScopeAsync(scopeID, role, roleScopeID, roleScopeDir, null);
        }
        
        public void GetRoleScopeByArticleScopeAsync(long scopeID, string role, long roleScopeID, string roleScopeDir, object userState) {
            if ((this.GetRoleScopeByArticleScopeOperationCompleted == null)) {
                this.GetRoleScopeByArticleScopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoleScopeByArticleScopeOperationCompleted);
            }
            this.InvokeAsync("GetRoleScopeByArticleScope", new object[] {
                        scopeID,
                        role,
                        roleScopeID,
                        roleScopeDir}, this.GetRoleScopeByArticleScopeOperationCompleted, userState);
        }
        
        private void OnGetRoleScopeByArticleScopeOperationCompleted(object arg) {
            if ((this.GetRoleScopeByArticleScopeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoleScopeByArticleScopeCompleted(this, new GetRoleScopeByArticleScopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetChildScopes", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet GetChildScopes(ScopeDataSet scope) {
            object[] results = this.Invoke("GetChildScopes", new object[] {
                        scope});
            return ((ListDataSet)(results[0]));
        }
        
        public void GetChildScopesAsync(ScopeDataSet scope) {
            this.GetChildScopesAsync(scope, null);
        }
        
        public void GetChildScopesAsync(ScopeDataSet scope, object userState) {
            if ((this.GetChildScopesOperationCompleted == null)) {
                this.GetChildScopesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChildScopesOperationCompleted);
            }
            this.InvokeAsync("GetChildScopes", new object[] {
                        scope}, this.GetChildScopesOperationCompleted, userState);
        }
        
        private void OnGetChildScopesOperationCompleted(object arg) {
            if ((this.GetChildScopesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChildScopesCompleted(this, new GetChildScopesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/RefreshScopeArticles", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RefreshScopeArticles(ScopeDataSet scope, ArticleDataSet article, string excludeList, bool useFileAsPropertiesSource, ref long proxyCount, ref long dbCount, ref long articleCount, ref long deletedCount) {
            object[] results = this.Invoke("RefreshScopeArticles", new object[] {
                        scope,
                        article,
                        excludeList,
                        useFileAsPropertiesSource,
                        proxyCount,
                        dbCount,
                        articleCount,
                        deletedCount});
            proxyCount = ((long)(results[1]));
            dbCount = ((long)(results[2]));
            articleCount = ((long)(results[3]));
            deletedCount = ((long)(results[4]));
            return ((bool)(results[0]));
        }
        
        public void RefreshScopeArticlesAsync(ScopeDataSet scope, ArticleDataSet article, string excludeList, bool useFileAsPropertiesSource, long proxyCount, long dbCount, long articleCount, long deletedCount) {
            this.RefreshScopeArticlesAsync(scope, article, excludeList, useFileAsPropertiesSource, proxyCount, dbCount, articleCount, deletedCount, null);
        }
        
        public void RefreshScopeArticlesAsync(ScopeDataSet scope, ArticleDataSet article, string excludeList, bool useFileAsPropertiesSource, long proxyCount, long dbCount, long articleCount, long deletedCount, object userState) {
            if ((this.RefreshScopeArticlesOperationCompleted == null)) {
                this.RefreshScopeArticlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshScopeArticlesOperationCompleted);
            }
            this.InvokeAsync("RefreshScopeArticles", new object[] {
                        scope,
                        article,
                        excludeList,
                        useFileAsPropertiesSource,
                        proxyCount,
                        dbCount,
                        articleCount,
                        deletedCount}, this.RefreshScopeArticlesOperationCompleted, userState);
        }
        
        private void OnRefreshScopeArticlesOperationCompleted(object arg) {
            if ((this.RefreshScopeArticlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshScopeArticlesCompleted(this, new RefreshScopeArticlesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/ProcessScopeRefresh", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ProcessScopeRefresh() {
            this.Invoke("ProcessScopeRefresh", new object[0]);
        }
        
        public void ProcessScopeRefreshAsync() {
            this.ProcessScopeRefreshAsync(null);
        }
        
        public void ProcessScopeRefreshAsync(object userState) {
            if ((this.ProcessScopeRefreshOperationCompleted == null)) {
                this.ProcessScopeRefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessScopeRefreshOperationCompleted);
            }
            this.InvokeAsync("ProcessScopeRefresh", new object[0], this.ProcessScopeRefreshOperationCompleted, userState);
        }
        
        private void OnProcessScopeRefreshOperationCompleted(object arg) {
            if ((this.ProcessScopeRefreshCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessScopeRefreshCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/ScopeRefresh", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ScopeRefresh(long scopeID, string articleDefaultTitle, string articleDefaultKeywords, string articleDefaultAuthor, string articleDefaultSource, string articleDefaultType, string batchComment, string excludeList, bool useFileAsPropertiesSource, bool recurseDirectories) {
            object[] results = this.Invoke("ScopeRefresh", new object[] {
                        scopeID,
                        articleDefaultTitle,
                        articleDefaultKeywords,
                        articleDefaultAuthor,
                        articleDefaultSource,
                        articleDefaultType,
                        batchComment,
                        excludeList,
                        useFileAsPropertiesSource,
                        recurseDirectories});
            return ((long)(results[0]));
        }
        
        public void ScopeRefreshAsync(long scopeID, string articleDefaultTitle, string articleDefaultKeywords, string articleDefaultAuthor, string articleDefaultSource, string articleDefaultType, string batchComment, string excludeList, bool useFileAsPropertiesSource, bool recurseDirectories) {
            this.ScopeRefreshAsync(scopeID, articleDefaultTitle, articleDefaultKeywords, articleDefaultAuthor, articleDefaultSource, articleDefaultType, batchComment, excludeList, useFileAsPropertiesSource, recurseDirectories, null);
        }
        
        public void ScopeRefreshAsync(long scopeID, string articleDefaultTitle, string articleDefaultKeywords, string articleDefaultAuthor, string articleDefaultSource, string articleDefaultType, string batchComment, string excludeList, bool useFileAsPropertiesSource, bool recurseDirectories, object userState) {
            if ((this.ScopeRefreshOperationCompleted == null)) {
                this.ScopeRefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScopeRefreshOperationCompleted);
            }
            this.InvokeAsync("ScopeRefresh", new object[] {
                        scopeID,
                        articleDefaultTitle,
                        articleDefaultKeywords,
                        articleDefaultAuthor,
                        articleDefaultSource,
                        articleDefaultType,
                        batchComment,
                        excludeList,
                        useFileAsPropertiesSource,
                        recurseDirectories}, this.ScopeRefreshOperationCompleted, userState);
        }
        
        private void OnScopeRefreshOperationCompleted(object arg) {
            if ((this.ScopeRefreshCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScopeRefreshCompleted(this, new ScopeRefreshCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/ScopeRefreshSimplified", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ScopeRefreshSimplified(string scopeDir, string articleDefaultTitle, string articleDefaultKeywords, string articleDefaultAuthor, string articleDefaultSource, string articleDefaultType, string batchComment, string excludeList, bool useFileAsPropertiesSource, bool recurseDirectories) {
            object[] results = this.Invoke("ScopeRefreshSimplified", new object[] {
                        scopeDir,
                        articleDefaultTitle,
                        articleDefaultKeywords,
                        articleDefaultAuthor,
                        articleDefaultSource,
                        articleDefaultType,
                        batchComment,
                        excludeList,
                        useFileAsPropertiesSource,
                        recurseDirectories});
            return ((long)(results[0]));
        }
        
        public void ScopeRefreshSimplifiedAsync(string scopeDir, string articleDefaultTitle, string articleDefaultKeywords, string articleDefaultAuthor, string articleDefaultSource, string articleDefaultType, string batchComment, string excludeList, bool useFileAsPropertiesSource, bool recurseDirectories) {
            this.ScopeRefreshSimplifiedAsync(scopeDir, articleDefaultTitle, articleDefaultKeywords, articleDefaultAuthor, articleDefaultSource, articleDefaultType, batchComment, excludeList, useFileAsPropertiesSource, recurseDirectories, null);
        }
        
        public void ScopeRefreshSimplifiedAsync(string scopeDir, string articleDefaultTitle, string articleDefaultKeywords, string articleDefaultAuthor, string articleDefaultSource, string articleDefaultType, string batchComment, string excludeList, bool useFileAsPropertiesSource, bool recurseDirectories, object userState) {
            if ((this.ScopeRefreshSimplifiedOperationCompleted == null)) {
                this.ScopeRefreshSimplifiedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScopeRefreshSimplifiedOperationCompleted);
            }
            this.InvokeAsync("ScopeRefreshSimplified", new object[] {
                        scopeDir,
                        articleDefaultTitle,
                        articleDefaultKeywords,
                        articleDefaultAuthor,
                        articleDefaultSource,
                        articleDefaultType,
                        batchComment,
                        excludeList,
                        useFileAsPropertiesSource,
                        recurseDirectories}, this.ScopeRefreshSimplifiedOperationCompleted, userState);
        }
        
        private void OnScopeRefreshSimplifiedOperationCompleted(object arg) {
            if ((this.ScopeRefreshSimplifiedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScopeRefreshSimplifiedCompleted(this, new ScopeRefreshSimplifiedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/RefreshKBLibraries", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RefreshKBLibraries(string requiredLibraries, string requiredDescriptions, string defaultLibraries, string defaultDescriptions, string excludeList) {
            object[] results = this.Invoke("RefreshKBLibraries", new object[] {
                        requiredLibraries,
                        requiredDescriptions,
                        defaultLibraries,
                        defaultDescriptions,
                        excludeList});
            return ((bool)(results[0]));
        }
        
        public void RefreshKBLibrariesAsync(string requiredLibraries, string requiredDescriptions, string defaultLibraries, string defaultDescriptions, string excludeList) {
            this.RefreshKBLibrariesAsync(requiredLibraries, requiredDescriptions, defaultLibraries, defaultDescriptions, excludeList, null);
        }
        
        public void RefreshKBLibrariesAsync(string requiredLibraries, string requiredDescriptions, string defaultLibraries, string defaultDescriptions, string excludeList, object userState) {
            if ((this.RefreshKBLibrariesOperationCompleted == null)) {
                this.RefreshKBLibrariesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshKBLibrariesOperationCompleted);
            }
            this.InvokeAsync("RefreshKBLibraries", new object[] {
                        requiredLibraries,
                        requiredDescriptions,
                        defaultLibraries,
                        defaultDescriptions,
                        excludeList}, this.RefreshKBLibrariesOperationCompleted, userState);
        }
        
        private void OnRefreshKBLibrariesOperationCompleted(object arg) {
            if ((this.RefreshKBLibrariesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshKBLibrariesCompleted(this, new RefreshKBLibrariesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/LibraryRefresh", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long LibraryRefresh(long libraryID, string excludeList, bool useFileProps) {
            object[] results = this.Invoke("LibraryRefresh", new object[] {
                        libraryID,
                        excludeList,
                        useFileProps});
            return ((long)(results[0]));
        }
        
        public void LibraryRefreshAsync(long libraryID, string excludeList, bool useFileProps) {
            this.LibraryRefreshAsync(libraryID, excludeList, useFileProps, null);
        }
        
        public void LibraryRefreshAsync(long libraryID, string excludeList, bool useFileProps, object userState) {
            if ((this.LibraryRefreshOperationCompleted == null)) {
                this.LibraryRefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLibraryRefreshOperationCompleted);
            }
            this.InvokeAsync("LibraryRefresh", new object[] {
                        libraryID,
                        excludeList,
                        useFileProps}, this.LibraryRefreshOperationCompleted, userState);
        }
        
        private void OnLibraryRefreshOperationCompleted(object arg) {
            if ((this.LibraryRefreshCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LibraryRefreshCompleted(this, new LibraryRefreshCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/LibraryExists", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long LibraryExists(string libraryName) {
            object[] results = this.Invoke("LibraryExists", new object[] {
                        libraryName});
            return ((long)(results[0]));
        }
        
        public void LibraryExistsAsync(string libraryName) {
            this.LibraryExistsAsync(libraryName, null);
        }
        
        public void LibraryExistsAsync(string libraryName, object userState) {
            if ((this.LibraryExistsOperationCompleted == null)) {
                this.LibraryExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLibraryExistsOperationCompleted);
            }
            this.InvokeAsync("LibraryExists", new object[] {
                        libraryName}, this.LibraryExistsOperationCompleted, userState);
        }
        
        private void OnLibraryExistsOperationCompleted(object arg) {
            if ((this.LibraryExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LibraryExistsCompleted(this, new LibraryExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/ScopeExists", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ScopeExists(string path) {
            object[] results = this.Invoke("ScopeExists", new object[] {
                        path});
            return ((long)(results[0]));
        }
        
        public void ScopeExistsAsync(string path) {
            this.ScopeExistsAsync(path, null);
        }
        
        public void ScopeExistsAsync(string path, object userState) {
            if ((this.ScopeExistsOperationCompleted == null)) {
                this.ScopeExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScopeExistsOperationCompleted);
            }
            this.InvokeAsync("ScopeExists", new object[] {
                        path}, this.ScopeExistsOperationCompleted, userState);
        }
        
        private void OnScopeExistsOperationCompleted(object arg) {
            if ((this.ScopeExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScopeExistsCompleted(this, new ScopeExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetScopesByLibraryID", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet GetScopesByLibraryID(long id) {
            object[] results = this.Invoke("GetScopesByLibraryID", new object[] {
                        id});
            return ((ListDataSet)(results[0]));
        }
        
        public void GetScopesByLibraryIDAsync(long id) {
            this.GetScopesByLibraryIDAsync(id, null);
        }
        
        public void GetScopesByLibraryIDAsync(long id, object userState) {
            if ((this.GetScopesByLibraryIDOperationCompleted == null)) {
                this.GetScopesByLibraryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScopesByLibraryIDOperationCompleted);
            }
            this.InvokeAsync("GetScopesByLibraryID", new object[] {
                        id}, this.GetScopesByLibraryIDOperationCompleted, userState);
        }
        
        private void OnGetScopesByLibraryIDOperationCompleted(object arg) {
            if ((this.GetScopesByLibraryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScopesByLibraryIDCompleted(this, new GetScopesByLibraryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetLibraries", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet GetLibraries() {
            object[] results = this.Invoke("GetLibraries", new object[0]);
            return ((ListDataSet)(results[0]));
        }
        
        public void GetLibrariesAsync() {
            this.GetLibrariesAsync(null);
        }
        
        public void GetLibrariesAsync(object userState) {
            if ((this.GetLibrariesOperationCompleted == null)) {
                this.GetLibrariesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLibrariesOperationCompleted);
            }
            this.InvokeAsync("GetLibraries", new object[0], this.GetLibrariesOperationCompleted, userState);
        }
        
        private void OnGetLibrariesOperationCompleted(object arg) {
            if ((this.GetLibrariesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLibrariesCompleted(this, new GetLibrariesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/RetrieveLibraryByID", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LibraryDataSet RetrieveLibraryByID(string id) {
            object[] results = this.Invoke("RetrieveLibraryByID", new object[] {
                        id});
            return ((LibraryDataSet)(results[0]));
        }
        
        public void RetrieveLibraryByIDAsync(string id) {
            this.RetrieveLibraryByIDAsync(id, null);
        }
        
        public void RetrieveLibraryByIDAsync(string id, object userState) {
            if ((this.RetrieveLibraryByIDOperationCompleted == null)) {
                this.RetrieveLibraryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveLibraryByIDOperationCompleted);
            }
            this.InvokeAsync("RetrieveLibraryByID", new object[] {
                        id}, this.RetrieveLibraryByIDOperationCompleted, userState);
        }
        
        private void OnRetrieveLibraryByIDOperationCompleted(object arg) {
            if ((this.RetrieveLibraryByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveLibraryByIDCompleted(this, new RetrieveLibraryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/RetrieveLibraryByName", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LibraryDataSet RetrieveLibraryByName(string name) {
            object[] results = this.Invoke("RetrieveLibraryByName", new object[] {
                        name});
            return ((LibraryDataSet)(results[0]));
        }
        
        public void RetrieveLibraryByNameAsync(string name) {
            this.RetrieveLibraryByNameAsync(name, null);
        }
        
        public void RetrieveLibraryByNameAsync(string name, object userState) {
            if ((this.RetrieveLibraryByNameOperationCompleted == null)) {
                this.RetrieveLibraryByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveLibraryByNameOperationCompleted);
            }
            this.InvokeAsync("RetrieveLibraryByName", new object[] {
                        name}, this.RetrieveLibraryByNameOperationCompleted, userState);
        }
        
        private void OnRetrieveLibraryByNameOperationCompleted(object arg) {
            if ((this.RetrieveLibraryByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveLibraryByNameCompleted(this, new RetrieveLibraryByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/UpdateLibrary", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateLibrary(ref LibraryDataSet library) {
            object[] results = this.Invoke("UpdateLibrary", new object[] {
                        library});
            library = ((LibraryDataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void UpdateLibraryAsync(LibraryDataSet library) {
            this.UpdateLibraryAsync(library, null);
        }
        
        public void UpdateLibraryAsync(LibraryDataSet library, object userState) {
            if ((this.UpdateLibraryOperationCompleted == null)) {
                this.UpdateLibraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLibraryOperationCompleted);
            }
            this.InvokeAsync("UpdateLibrary", new object[] {
                        library}, this.UpdateLibraryOperationCompleted, userState);
        }
        
        private void OnUpdateLibraryOperationCompleted(object arg) {
            if ((this.UpdateLibraryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateLibraryCompleted(this, new UpdateLibraryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/DeleteLibrary", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteLibrary(long libraryID, bool deleteDir) {
            object[] results = this.Invoke("DeleteLibrary", new object[] {
                        libraryID,
                        deleteDir});
            return ((bool)(results[0]));
        }
        
        public void DeleteLibraryAsync(long libraryID, bool deleteDir) {
            this.DeleteLibraryAsync(libraryID, deleteDir, null);
        }
        
        public void DeleteLibraryAsync(long libraryID, bool deleteDir, object userState) {
            if ((this.DeleteLibraryOperationCompleted == null)) {
                this.DeleteLibraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteLibraryOperationCompleted);
            }
            this.InvokeAsync("DeleteLibrary", new object[] {
                        libraryID,
                        deleteDir}, this.DeleteLibraryOperationCompleted, userState);
        }
        
        private void OnDeleteLibraryOperationCompleted(object arg) {
            if ((this.DeleteLibraryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteLibraryCompleted(this, new DeleteLibraryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/IsKBConfigured", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsKBConfigured(ref bool ISInstalled) {
            object[] results = this.Invoke("IsKBConfigured", new object[] {
                        ISInstalled});
            ISInstalled = ((bool)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void IsKBConfiguredAsync(bool ISInstalled) {
            this.IsKBConfiguredAsync(ISInstalled, null);
        }
        
        public void IsKBConfiguredAsync(bool ISInstalled, object userState) {
            if ((this.IsKBConfiguredOperationCompleted == null)) {
                this.IsKBConfiguredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsKBConfiguredOperationCompleted);
            }
            this.InvokeAsync("IsKBConfigured", new object[] {
                        ISInstalled}, this.IsKBConfiguredOperationCompleted, userState);
        }
        
        private void OnIsKBConfiguredOperationCompleted(object arg) {
            if ((this.IsKBConfiguredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsKBConfiguredCompleted(this, new IsKBConfiguredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/KBConfiguring", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KBConfiguring() {
            object[] results = this.Invoke("KBConfiguring", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void KBConfiguringAsync() {
            this.KBConfiguringAsync(null);
        }
        
        public void KBConfiguringAsync(object userState) {
            if ((this.KBConfiguringOperationCompleted == null)) {
                this.KBConfiguringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKBConfiguringOperationCompleted);
            }
            this.InvokeAsync("KBConfiguring", new object[0], this.KBConfiguringOperationCompleted, userState);
        }
        
        private void OnKBConfiguringOperationCompleted(object arg) {
            if ((this.KBConfiguringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KBConfiguringCompleted(this, new KBConfiguringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/ConfigureKB", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ConfigureKB(string connectString, string indexDirectory, string catalogName, string ISServerName, string libraryRootPath, bool deleteCatalog) {
            object[] results = this.Invoke("ConfigureKB", new object[] {
                        connectString,
                        indexDirectory,
                        catalogName,
                        ISServerName,
                        libraryRootPath,
                        deleteCatalog});
            return ((bool)(results[0]));
        }
        
        public void ConfigureKBAsync(string connectString, string indexDirectory, string catalogName, string ISServerName, string libraryRootPath, bool deleteCatalog) {
            this.ConfigureKBAsync(connectString, indexDirectory, catalogName, ISServerName, libraryRootPath, deleteCatalog, null);
        }
        
        public void ConfigureKBAsync(string connectString, string indexDirectory, string catalogName, string ISServerName, string libraryRootPath, bool deleteCatalog, object userState) {
            if ((this.ConfigureKBOperationCompleted == null)) {
                this.ConfigureKBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureKBOperationCompleted);
            }
            this.InvokeAsync("ConfigureKB", new object[] {
                        connectString,
                        indexDirectory,
                        catalogName,
                        ISServerName,
                        libraryRootPath,
                        deleteCatalog}, this.ConfigureKBOperationCompleted, userState);
        }
        
        private void OnConfigureKBOperationCompleted(object arg) {
            if ((this.ConfigureKBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfigureKBCompleted(this, new ConfigureKBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/ToggleDefaultWebIndexing", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ToggleDefaultWebIndexing() {
            object[] results = this.Invoke("ToggleDefaultWebIndexing", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void ToggleDefaultWebIndexingAsync() {
            this.ToggleDefaultWebIndexingAsync(null);
        }
        
        public void ToggleDefaultWebIndexingAsync(object userState) {
            if ((this.ToggleDefaultWebIndexingOperationCompleted == null)) {
                this.ToggleDefaultWebIndexingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnToggleDefaultWebIndexingOperationCompleted);
            }
            this.InvokeAsync("ToggleDefaultWebIndexing", new object[0], this.ToggleDefaultWebIndexingOperationCompleted, userState);
        }
        
        private void OnToggleDefaultWebIndexingOperationCompleted(object arg) {
            if ((this.ToggleDefaultWebIndexingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ToggleDefaultWebIndexingCompleted(this, new ToggleDefaultWebIndexingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetAllISCatalogs", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CatalogList GetAllISCatalogs() {
            object[] results = this.Invoke("GetAllISCatalogs", new object[0]);
            return ((CatalogList)(results[0]));
        }
        
        public void GetAllISCatalogsAsync() {
            this.GetAllISCatalogsAsync(null);
        }
        
        public void GetAllISCatalogsAsync(object userState) {
            if ((this.GetAllISCatalogsOperationCompleted == null)) {
                this.GetAllISCatalogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllISCatalogsOperationCompleted);
            }
            this.InvokeAsync("GetAllISCatalogs", new object[0], this.GetAllISCatalogsOperationCompleted, userState);
        }
        
        private void OnGetAllISCatalogsOperationCompleted(object arg) {
            if ((this.GetAllISCatalogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllISCatalogsCompleted(this, new GetAllISCatalogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/IndexingServiceInstalled", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IndexingServiceInstalled() {
            object[] results = this.Invoke("IndexingServiceInstalled", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void IndexingServiceInstalledAsync() {
            this.IndexingServiceInstalledAsync(null);
        }
        
        public void IndexingServiceInstalledAsync(object userState) {
            if ((this.IndexingServiceInstalledOperationCompleted == null)) {
                this.IndexingServiceInstalledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIndexingServiceInstalledOperationCompleted);
            }
            this.InvokeAsync("IndexingServiceInstalled", new object[0], this.IndexingServiceInstalledOperationCompleted, userState);
        }
        
        private void OnIndexingServiceInstalledOperationCompleted(object arg) {
            if ((this.IndexingServiceInstalledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IndexingServiceInstalledCompleted(this, new IndexingServiceInstalledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/KnowledgeBaseConfiguring", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KnowledgeBaseConfiguring() {
            object[] results = this.Invoke("KnowledgeBaseConfiguring", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void KnowledgeBaseConfiguringAsync() {
            this.KnowledgeBaseConfiguringAsync(null);
        }
        
        public void KnowledgeBaseConfiguringAsync(object userState) {
            if ((this.KnowledgeBaseConfiguringOperationCompleted == null)) {
                this.KnowledgeBaseConfiguringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKnowledgeBaseConfiguringOperationCompleted);
            }
            this.InvokeAsync("KnowledgeBaseConfiguring", new object[0], this.KnowledgeBaseConfiguringOperationCompleted, userState);
        }
        
        private void OnKnowledgeBaseConfiguringOperationCompleted(object arg) {
            if ((this.KnowledgeBaseConfiguringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KnowledgeBaseConfiguringCompleted(this, new KnowledgeBaseConfiguringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/DeleteAllISCatalogs", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAllISCatalogs() {
            object[] results = this.Invoke("DeleteAllISCatalogs", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void DeleteAllISCatalogsAsync() {
            this.DeleteAllISCatalogsAsync(null);
        }
        
        public void DeleteAllISCatalogsAsync(object userState) {
            if ((this.DeleteAllISCatalogsOperationCompleted == null)) {
                this.DeleteAllISCatalogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllISCatalogsOperationCompleted);
            }
            this.InvokeAsync("DeleteAllISCatalogs", new object[0], this.DeleteAllISCatalogsOperationCompleted, userState);
        }
        
        private void OnDeleteAllISCatalogsOperationCompleted(object arg) {
            if ((this.DeleteAllISCatalogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAllISCatalogsCompleted(this, new DeleteAllISCatalogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/DeleteISCatalogs", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteISCatalogs(CatalogList catalogs) {
            object[] results = this.Invoke("DeleteISCatalogs", new object[] {
                        catalogs});
            return ((bool)(results[0]));
        }
        
        public void DeleteISCatalogsAsync(CatalogList catalogs) {
            this.DeleteISCatalogsAsync(catalogs, null);
        }
        
        public void DeleteISCatalogsAsync(CatalogList catalogs, object userState) {
            if ((this.DeleteISCatalogsOperationCompleted == null)) {
                this.DeleteISCatalogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteISCatalogsOperationCompleted);
            }
            this.InvokeAsync("DeleteISCatalogs", new object[] {
                        catalogs}, this.DeleteISCatalogsOperationCompleted, userState);
        }
        
        private void OnDeleteISCatalogsOperationCompleted(object arg) {
            if ((this.DeleteISCatalogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteISCatalogsCompleted(this, new DeleteISCatalogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/CatalogArticleRootScopes", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet CatalogArticleRootScopes(long excludeLibraryID) {
            object[] results = this.Invoke("CatalogArticleRootScopes", new object[] {
                        excludeLibraryID});
            return ((ListDataSet)(results[0]));
        }
        
        public void CatalogArticleRootScopesAsync(long excludeLibraryID) {
            this.CatalogArticleRootScopesAsync(excludeLibraryID, null);
        }
        
        public void CatalogArticleRootScopesAsync(long excludeLibraryID, object userState) {
            if ((this.CatalogArticleRootScopesOperationCompleted == null)) {
                this.CatalogArticleRootScopesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCatalogArticleRootScopesOperationCompleted);
            }
            this.InvokeAsync("CatalogArticleRootScopes", new object[] {
                        excludeLibraryID}, this.CatalogArticleRootScopesOperationCompleted, userState);
        }
        
        private void OnCatalogArticleRootScopesOperationCompleted(object arg) {
            if ((this.CatalogArticleRootScopesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CatalogArticleRootScopesCompleted(this, new CatalogArticleRootScopesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/CatalogHierarchy", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet CatalogHierarchy(string role, long excludeLibraryID) {
            object[] results = this.Invoke("CatalogHierarchy", new object[] {
                        role,
                        excludeLibraryID});
            return ((ListDataSet)(results[0]));
        }
        
        public void CatalogHierarchyAsync(string role, long excludeLibraryID) {
            this.CatalogHierarchyAsync(role, excludeLibraryID, null);
        }
        
        public void CatalogHierarchyAsync(string role, long excludeLibraryID, object userState) {
            if ((this.CatalogHierarchyOperationCompleted == null)) {
                this.CatalogHierarchyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCatalogHierarchyOperationCompleted);
            }
            this.InvokeAsync("CatalogHierarchy", new object[] {
                        role,
                        excludeLibraryID}, this.CatalogHierarchyOperationCompleted, userState);
        }
        
        private void OnCatalogHierarchyOperationCompleted(object arg) {
            if ((this.CatalogHierarchyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CatalogHierarchyCompleted(this, new CatalogHierarchyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/CatalogHierarchyDecorated", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet CatalogHierarchyDecorated(string role, long excludeLibraryID, string decoratedValue) {
            object[] results = this.Invoke("CatalogHierarchyDecorated", new object[] {
                        role,
                        excludeLibraryID,
                        decoratedValue});
            return ((ListDataSet)(results[0]));
        }
        
        public void CatalogHierarchyDecoratedAsync(string role, long excludeLibraryID, string decoratedValue) {
            this.CatalogHierarchyDecoratedAsync(role, excludeLibraryID, decoratedValue, null);
        }
        
        public void CatalogHierarchyDecoratedAsync(string role, long excludeLibraryID, string decoratedValue, object userState) {
            if ((this.CatalogHierarchyDecoratedOperationCompleted == null)) {
                this.CatalogHierarchyDecoratedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCatalogHierarchyDecoratedOperationCompleted);
            }
            this.InvokeAsync("CatalogHierarchyDecorated", new object[] {
                        role,
                        excludeLibraryID,
                        decoratedValue}, this.CatalogHierarchyDecoratedOperationCompleted, userState);
        }
        
        private void OnCatalogHierarchyDecoratedOperationCompleted(object arg) {
            if ((this.CatalogHierarchyDecoratedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CatalogHierarchyDecoratedCompleted(this, new CatalogHierarchyDecoratedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/LibraryHierarchy", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet LibraryHierarchy(string role, long id) {
            object[] results = this.Invoke("LibraryHierarchy", new object[] {
                        role,
                        id});
            return ((ListDataSet)(results[0]));
        }
        
        public void LibraryHierarchyAsync(string role, long id) {
            this.LibraryHierarchyAsync(role, id, null);
        }
        
        public void LibraryHierarchyAsync(string role, long id, object userState) {
            if ((this.LibraryHierarchyOperationCompleted == null)) {
                this.LibraryHierarchyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLibraryHierarchyOperationCompleted);
            }
            this.InvokeAsync("LibraryHierarchy", new object[] {
                        role,
                        id}, this.LibraryHierarchyOperationCompleted, userState);
        }
        
        private void OnLibraryHierarchyOperationCompleted(object arg) {
            if ((this.LibraryHierarchyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LibraryHierarchyCompleted(this, new LibraryHierarchyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/LibraryHierarchyDecorated", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListDataSet LibraryHierarchyDecorated(string role, long id, string decoratedValue) {
            object[] results = this.Invoke("LibraryHierarchyDecorated", new object[] {
                        role,
                        id,
                        decoratedValue});
            return ((ListDataSet)(results[0]));
        }
        
        public void LibraryHierarchyDecoratedAsync(string role, long id, string decoratedValue) {
            this.LibraryHierarchyDecoratedAsync(role, id, decoratedValue, null);
        }
        
        public void LibraryHierarchyDecoratedAsync(string role, long id, string decoratedValue, object userState) {
            if ((this.LibraryHierarchyDecoratedOperationCompleted == null)) {
                this.LibraryHierarchyDecoratedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLibraryHierarchyDecoratedOperationCompleted);
            }
            this.InvokeAsync("LibraryHierarchyDecorated", new object[] {
                        role,
                        id,
                        decoratedValue}, this.LibraryHierarchyDecoratedOperationCompleted, userState);
        }
        
        private void OnLibraryHierarchyDecoratedOperationCompleted(object arg) {
            if ((this.LibraryHierarchyDecoratedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LibraryHierarchyDecoratedCompleted(this, new LibraryHierarchyDecoratedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/GetISCatalogDirectory", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetISCatalogDirectory(string catalogName) {
            object[] results = this.Invoke("GetISCatalogDirectory", new object[] {
                        catalogName});
            return ((string)(results[0]));
        }
        
        public void GetISCatalogDirectoryAsync(string catalogName) {
            this.GetISCatalogDirectoryAsync(catalogName, null);
        }
        
        public void GetISCatalogDirectoryAsync(string catalogName, object userState) {
            if ((this.GetISCatalogDirectoryOperationCompleted == null)) {
                this.GetISCatalogDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetISCatalogDirectoryOperationCompleted);
            }
            this.InvokeAsync("GetISCatalogDirectory", new object[] {
                        catalogName}, this.GetISCatalogDirectoryOperationCompleted, userState);
        }
        
        private void OnGetISCatalogDirectoryOperationCompleted(object arg) {
            if ((this.GetISCatalogDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetISCatalogDirectoryCompleted(this, new GetISCatalogDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/IndexingServiceStartStop", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IndexingServiceStartStop(bool startIS) {
            object[] results = this.Invoke("IndexingServiceStartStop", new object[] {
                        startIS});
            return ((bool)(results[0]));
        }
        
        public void IndexingServiceStartStopAsync(bool startIS) {
            this.IndexingServiceStartStopAsync(startIS, null);
        }
        
        public void IndexingServiceStartStopAsync(bool startIS, object userState) {
            if ((this.IndexingServiceStartStopOperationCompleted == null)) {
                this.IndexingServiceStartStopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIndexingServiceStartStopOperationCompleted);
            }
            this.InvokeAsync("IndexingServiceStartStop", new object[] {
                        startIS}, this.IndexingServiceStartStopOperationCompleted, userState);
        }
        
        private void OnIndexingServiceStartStopOperationCompleted(object arg) {
            if ((this.IndexingServiceStartStopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IndexingServiceStartStopCompleted(this, new IndexingServiceStartStopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/IISReady", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IISReady(string testDir) {
            object[] results = this.Invoke("IISReady", new object[] {
                        testDir});
            return ((bool)(results[0]));
        }
        
        public void IISReadyAsync(string testDir) {
            this.IISReadyAsync(testDir, null);
        }
        
        public void IISReadyAsync(string testDir, object userState) {
            if ((this.IISReadyOperationCompleted == null)) {
                this.IISReadyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIISReadyOperationCompleted);
            }
            this.InvokeAsync("IISReady", new object[] {
                        testDir}, this.IISReadyOperationCompleted, userState);
        }
        
        private void OnIISReadyOperationCompleted(object arg) {
            if ((this.IISReadyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IISReadyCompleted(this, new IISReadyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/AuditArticleView", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AuditArticleView(string id, string searchAuditID, string sourceID, string serviceID, string email) {
            object[] results = this.Invoke("AuditArticleView", new object[] {
                        id,
                        searchAuditID,
                        sourceID,
                        serviceID,
                        email});
            return ((bool)(results[0]));
        }
        
        public void AuditArticleViewAsync(string id, string searchAuditID, string sourceID, string serviceID, string email) {
            this.AuditArticleViewAsync(id, searchAuditID, sourceID, serviceID, email, null);
        }
        
        public void AuditArticleViewAsync(string id, string searchAuditID, string sourceID, string serviceID, string email, object userState) {
            if ((this.AuditArticleViewOperationCompleted == null)) {
                this.AuditArticleViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuditArticleViewOperationCompleted);
            }
            this.InvokeAsync("AuditArticleView", new object[] {
                        id,
                        searchAuditID,
                        sourceID,
                        serviceID,
                        email}, this.AuditArticleViewOperationCompleted, userState);
        }
        
        private void OnAuditArticleViewOperationCompleted(object arg) {
            if ((this.AuditArticleViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuditArticleViewCompleted(this, new AuditArticleViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://brareza.knowledgebase.webservice/CreateLibrary", RequestNamespace="http://brareza.knowledgebase.webservice/", ResponseNamespace="http://brareza.knowledgebase.webservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateLibrary(string name, string description, string path) {
            object[] results = this.Invoke("CreateLibrary", new object[] {
                        name,
                        description,
                        path});
            return ((string)(results[0]));
        }
        
        public void CreateLibraryAsync(string name, string description, string path) {
            this.CreateLibraryAsync(name, description, path, null);
        }
        
        public void CreateLibraryAsync(string name, string description, string path, object userState) {
            if ((this.CreateLibraryOperationCompleted == null)) {
                this.CreateLibraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateLibraryOperationCompleted);
            }
            this.InvokeAsync("CreateLibrary", new object[] {
                        name,
                        description,
                        path}, this.CreateLibraryOperationCompleted, userState);
        }
        
        private void OnCreateLibraryOperationCompleted(object arg) {
            if ((this.CreateLibraryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateLibraryCompleted(this, new CreateLibraryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
