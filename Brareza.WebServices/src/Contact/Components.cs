using System;
using System.Data;
using System.Xml;
namespace Brareza.WebServices.Contact
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ContactManagementServiceSoap", Namespace="http://Brareza.QUAMELIO.Helpdesk.com")]
    public class ContactManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public ContactManagementService()
        {
            this.Url = "http://203.0.113.10/brareza/quamelio.helpdesk/ContactManagementService.asmx";
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.QUAMELIO.Helpdesk.com/CreateContact", RequestNamespace="http://Brareza.QUAMELIO.Helpdesk.com", ResponseNamespace="http://Brareza.QUAMELIO.Helpdesk.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long CreateContact(string name, string ntId, string email)
        {
            System.Object[] results = this.Invoke("CreateContact", new object[] {
                        name,
                        ntId,
                        email});
            return ((long)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.QUAMELIO.Helpdesk.com/EditContactField", RequestNamespace="http://Brareza.QUAMELIO.Helpdesk.com", ResponseNamespace="http://Brareza.QUAMELIO.Helpdesk.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long EditContactField(string retrieve, string retrieveBy, string fieldName, string newValue)
        {
            System.Object[] results = this.Invoke("EditContactField", new object[] {
                        retrieve,
                        retrieveBy,
                        fieldName,
                        newValue});
            return ((long)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.QUAMELIO.Helpdesk.com/ViewContactField", RequestNamespace="http://Brareza.QUAMELIO.Helpdesk.com", ResponseNamespace="http://Brareza.QUAMELIO.Helpdesk.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ViewContactField(string retrieve, string retrieveBy, string fieldName)
        {
            System.Object[] results = this.Invoke("ViewContactField", new object[] {
                        retrieve,
                        retrieveBy,
                        fieldName});
            return ((string)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.QUAMELIO.Helpdesk.com/ViewContact", RequestNamespace="http://Brareza.QUAMELIO.Helpdesk.com", ResponseNamespace="http://Brareza.QUAMELIO.Helpdesk.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ViewContact(string retrieve, string retrieveBy)
        {
            System.Object[] results = this.Invoke("ViewContact", new object[] {
                        retrieve,
                        retrieveBy});
            return ((string)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.QUAMELIO.Helpdesk.com/ViewContactComplete", RequestNamespace="http://Brareza.QUAMELIO.Helpdesk.com", ResponseNamespace="http://Brareza.QUAMELIO.Helpdesk.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ViewContactComplete(string retrieve, string retrieveBy)
        {
            System.Object[] results = this.Invoke("ViewContactComplete", new object[] {
                        retrieve,
                        retrieveBy});
            return ((string)(results[0]));
        }
    }
}
namespace Brareza.WebServices.HelpDesk
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServiceSoap", Namespace="http://www.brareza.com/helpdesk/webservices")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NameValue[]))]
    public class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public WebService()
        {
            this.Url = "http://203.0.113.10/aexhd/webService.asmx";
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/Abandon", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long Abandon()
        {
            System.Object[] results = this.Invoke("Abandon", new object[0]);
            return ((long)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/PingBackground", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long PingBackground()
        {
            System.Object[] results = this.Invoke("PingBackground", new object[0]);
            return ((long)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/Authenticate", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long Authenticate(string serviceWorkerGuid)
        {
            System.Object[] results = this.Invoke("Authenticate", new object[] {
                        serviceWorkerGuid});
            return ((long)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/AutoConfigure", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AutoConfigure(string secretKey)
        {
            System.Object[] results = this.Invoke("AutoConfigure", new object[] {
                        secretKey});
            return ((bool)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/AddWorkItemRating", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddWorkItemRating(int workitem_number, int rating, string comment)
        {
            System.Object[] results = this.Invoke("AddWorkItemRating", new object[] {
                        workitem_number,
                        rating,
                        comment});
            return ((bool)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/WorkItemRetrieve", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet WorkItemRetrieve(string id)
        {
            System.Object[] results = this.Invoke("WorkItemRetrieve", new object[] {
                        id});
            return ((System.Data.DataSet)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/WorkItemCreate", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long WorkItemCreate(NameValue[] workitemData, string notifyRuleIDs, Attachment[] attachments, string auxdata)
        {
            System.Object[] results = this.Invoke("WorkItemCreate", new object[] {
                        workitemData,
                        notifyRuleIDs,
                        attachments,
                        auxdata});
            return ((long)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/WorkItemUpdate", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long WorkItemUpdate(long workitemNumber, int workitemVersion, NameValue[] workitemData, string notifyRuleIDs, Attachment[] attachments, string auxdata)
        {
            System.Object[] results = this.Invoke("WorkItemUpdate", new object[] {
                        workitemNumber,
                        workitemVersion,
                        workitemData,
                        notifyRuleIDs,
                        attachments,
                        auxdata});
            return ((long)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ProcessWorkItem", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement ProcessWorkItem()
        {
            System.Object[] results = this.Invoke("ProcessWorkItem", new object[0]);
            return ((System.Xml.XmlElement)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ContactRetrieve", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ContactRetrieve(string id, RetrieveBy retrieveBy)
        {
            System.Object[] results = this.Invoke("ContactRetrieve", new object[] {
                        id,
                        retrieveBy});
            return ((System.Data.DataSet)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ContactCreate", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ContactCreate(NameValue[] contactData)
        {
            System.Object[] results = this.Invoke("ContactCreate", new object[] {
                        contactData});
            return ((long)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ContactUpdate", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ContactUpdate(long contactNumber, int contactVersion, NameValue[] contactData)
        {
            System.Object[] results = this.Invoke("ContactUpdate", new object[] {
                        contactNumber,
                        contactVersion,
                        contactData});
            return ((long)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ProcessContact", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ProcessContact()
        {
            System.Object[] results = this.Invoke("ProcessContact", new object[0]);
            return ((long)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/PushFileToServer", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Attachment PushFileToServer(bool isUrl, string inpFileOrUrl, string description, string contentBase64)
        {
            System.Object[] results = this.Invoke("PushFileToServer", new object[] {
                        isUrl,
                        inpFileOrUrl,
                        description,
                        contentBase64});
            return ((Attachment)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ExecuteQuery", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExecuteQuery(string queryText, int maxRowsToReturn)
        {
            System.Object[] results = this.Invoke("ExecuteQuery", new object[] {
                        queryText,
                        maxRowsToReturn});
            return ((System.Data.DataSet)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/CreateServiceWorker", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long CreateServiceWorker(string serviceWorkerGuid, string serviceWorkerName, string serviceWorkerFullName)
        {
            System.Object[] results = this.Invoke("CreateServiceWorker", new object[] {
                        serviceWorkerGuid,
                        serviceWorkerName,
                        serviceWorkerFullName});
            return ((long)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ImportHelpdeskData", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ImportHelpdeskData(string xmlHelpdeskData)
        {
            System.Object[] results = this.Invoke("ImportHelpdeskData", new object[] {
                        xmlHelpdeskData});
            return ((bool)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/CheckHelpdeskDataVersion", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckHelpdeskDataVersion(string dataType, string dataGuid)
        {
            System.Object[] results = this.Invoke("CheckHelpdeskDataVersion", new object[] {
                        dataType,
                        dataGuid});
            return ((int)(results[0]));
        }
        [LogicBase.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/GetExecutionTraces", RequestNamespace="http://www.brareza.com/helpdesk/webservices", ResponseNamespace="http://www.brareza.com/helpdesk/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetExecutionTraces()
        {
            System.Object[] results = this.Invoke("GetExecutionTraces", new object[0]);
            return ((object[])(results[0]));
        }
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brareza.com/helpdesk/webservices")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [LogicBase.Framework.CustomEqualsAttribute()]
    [LogicBase.Framework.CustomToStringAttribute()]
    public class NameValue
    {
        private string _name;
        private object _value;
        public override string ToString()
        {
            System.Type type = this.GetType();
            object[] classAttributes = type.GetCustomAttributes(typeof(LogicBase.Framework.CustomToStringAttribute), true);
            if (0 < classAttributes.Length)
            {
                string toString = "Type: " + type.Name;
                System.Reflection.PropertyInfo[] properties = type.GetProperties();
                for (int i = 0; (i < properties.Length); i = (i + 1))
                {
                    System.Reflection.PropertyInfo property = properties[i];
                    if ((0 < property.GetCustomAttributes(typeof(LogicBase.Framework.IncludeInToStringAttribute), true).Length))
                    {
                        toString += (System.Environment.NewLine + property.Name + ": " + property.GetValue(this, null));
                    }
                }
                return toString;
            }
            return base.ToString();
        }
        [LogicBase.Framework.IncludeInToStringAttribute()]
        [LogicBase.Framework.IncludeInEqualsAttribute()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        [LogicBase.Framework.IncludeInToStringAttribute()]
        [LogicBase.Framework.IncludeInEqualsAttribute()]
        public object Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }
    public class NameValueDataHandler : LogicBase.Core.Data.AbstractDataHandler, LogicBase.Core.Data.IMultipleValueDataHandler
    {
        public override System.Type DataType
        {
            get
            {
                return typeof(NameValue);
            }
        }
        public override object CreateNew(bool array)
        {
            if (array)
            {
                return System.Array.CreateInstance(this.DataType, 0);
            }
            else
            {
                return System.Activator.CreateInstance(this.DataType);
            }
        }
        protected override bool CanConvertFrom(System.Type t)
        {
            return false;
        }
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brareza.com/helpdesk/webservices")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [LogicBase.Framework.CustomEqualsAttribute()]
    [LogicBase.Framework.CustomToStringAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Attachment
    {
        private bool _isUrl;
        private string _url;
        private string _originalFile;
        private string _description;
        public override string ToString()
        {
            System.Type type = this.GetType();
            object[] classAttributes = type.GetCustomAttributes(typeof(LogicBase.Framework.CustomToStringAttribute), true);
            if (0 < classAttributes.Length)
            {
                string toString = "Type: " + type.Name;
                System.Reflection.PropertyInfo[] properties = type.GetProperties();
                for (int i = 0; (i < properties.Length); i = (i + 1))
                {
                    System.Reflection.PropertyInfo property = properties[i];
                    if ((0 < property.GetCustomAttributes(typeof(LogicBase.Framework.IncludeInToStringAttribute), true).Length))
                    {
                        toString += (System.Environment.NewLine + property.Name + ": " + property.GetValue(this, null));
                    }
                }
                return toString;
            }
            return base.ToString();
        }
        [LogicBase.Framework.IncludeInToStringAttribute()]
        [LogicBase.Framework.IncludeInEqualsAttribute()]
        public bool IsUrl
        {
            get
            {
                return this._isUrl;
            }
            set
            {
                this._isUrl = value;
            }
        }
        [LogicBase.Framework.IncludeInToStringAttribute()]
        [LogicBase.Framework.IncludeInEqualsAttribute()]
        public string Url
        {
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
            }
        }
        [LogicBase.Framework.IncludeInToStringAttribute()]
        [LogicBase.Framework.IncludeInEqualsAttribute()]
        public string OriginalFile
        {
            get
            {
                return this._originalFile;
            }
            set
            {
                this._originalFile = value;
            }
        }
        [LogicBase.Framework.IncludeInToStringAttribute()]
        [LogicBase.Framework.IncludeInEqualsAttribute()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
    }
    public class AttachmentDataHandler : LogicBase.Core.Data.AbstractDataHandler, LogicBase.Core.Data.IMultipleValueDataHandler
    {
        public override System.Type DataType
        {
            get
            {
                return typeof(Attachment);
            }
        }
        public override object CreateNew(bool array)
        {
            if (array)
            {
                return System.Array.CreateInstance(this.DataType, 0);
            }
            else
            {
                return System.Activator.CreateInstance(this.DataType);
            }
        }
        protected override bool CanConvertFrom(System.Type t)
        {
            return false;
        }
    }
    public class RetrieveByDataHandler : LogicBase.Core.Data.AbstractSimpleDataHandler, LogicBase.Core.Data.ISingleValueDataHandler
    {
        public override System.Type DataType
        {
            get
            {
                return typeof(RetrieveBy);
            }
        }
        public override object CreateNew(bool array)
        {
            if (array)
            {
                return System.Array.CreateInstance(this.DataType, 0);
            }
            else
            {
                return System.Enum.GetValues(this.DataType).GetValue(0);
            }
        }
        public override System.Type[] ConvertFromTypes()
        {
            System.Type[] retVal = new System.Type[2];
            retVal[0] = typeof(string);
            retVal[1] = typeof(RetrieveBy);
            return retVal;
        }
        public override object Convert(object o)
        {
            if (o.GetType().IsEnum)
            {
                return o;
            }
            else
            {
                return System.Enum.Parse(this.DataType, o.ToString());
            }
        }
    }
}
