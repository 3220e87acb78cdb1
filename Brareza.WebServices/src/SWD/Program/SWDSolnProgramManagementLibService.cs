namespace Brareza.WebServices.SWD.Program
{
    using System;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    /// <remarks/>
    public partial class SWDSolnProgramManagementLibService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AssignSoftwarePortalSecurityOperationCompleted;

        /// <remarks/>
        public event AssignSoftwarePortalSecurityCompletedEventHandler AssignSoftwarePortalSecurityCompleted;

        /// <remarks/>
        public System.IAsyncResult BeginAssignSoftwarePortalSecurity(string sProgramGUID, string sPermissionGUID, string sUserName, string sAction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AssignSoftwarePortalSecurity", new object[] {
                        sProgramGUID,
                        sPermissionGUID,
                        sUserName,
                        sAction}, callback, asyncState);
        }

        /// <remarks/>
        public bool EndAssignSoftwarePortalSecurity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void AssignSoftwarePortalSecurityAsync(string sProgramGUID, string sPermissionGUID, string sUserName, string sAction) {
            this.AssignSoftwarePortalSecurityAsync(sProgramGUID, sPermissionGUID, sUserName, sAction, null);
        }

        /// <remarks/>
        public void AssignSoftwarePortalSecurityAsync(string sProgramGUID, string sPermissionGUID, string sUserName, string sAction, object userState) {
            if ((this.AssignSoftwarePortalSecurityOperationCompleted == null)) {
                this.AssignSoftwarePortalSecurityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignSoftwarePortalSecurityOperationCompleted);
            }
            this.InvokeAsync("AssignSoftwarePortalSecurity", new object[] {
                        sProgramGUID,
                        sPermissionGUID,
                        sUserName,
                        sAction}, this.AssignSoftwarePortalSecurityOperationCompleted, userState);
        }

        private void OnAssignSoftwarePortalSecurityOperationCompleted(object arg) {
            if ((this.AssignSoftwarePortalSecurityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignSoftwarePortalSecurityCompleted(this, new AssignSoftwarePortalSecurityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void AssignSoftwarePortalSecurityCompletedEventHandler(object sender, AssignSoftwarePortalSecurityCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AssignSoftwarePortalSecurityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal AssignSoftwarePortalSecurityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
