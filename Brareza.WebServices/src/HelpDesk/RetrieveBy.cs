namespace Brareza.WebServices.HelpDesk {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.helpdesk-vendor.example/helpdesk/webservices")]
    public enum RetrieveBy {
        
        /// <remarks/>
        Id,
        
        /// <remarks/>
        Name,
        
        /// <remarks/>
        Anonymous,
        
        /// <remarks/>
        NtId,
        
        /// <remarks/>
        ContactId,
        
        /// <remarks/>
        ContactNtId,
        
        /// <remarks/>
        EmailAddress,
        
        /// <remarks/>
        ResourceGuid,
        
        /// <remarks/>
        WorkItemNumber,
    }
}
