namespace Brareza.WebServices.SWD
{
	using System;
	using LogicBase.Framework;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LogicBase.Tool.Generator", "2.0.1289.0")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[WebServiceBindingAttribute(Name="SoftwareManagementBasicServiceSoap", Namespace="http://Brareza.ASDK.SWD.com")]
	public class SoftwareManagementBasicService : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		
		public SoftwareManagementBasicService()
		{
			this.Url = "http://192.168.20.239/brareza/asdk.swd/softwaremanagementbasicservice.asmx";
		}
		
		[LogTraceExtensionAttribute()]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/CreateAdvertismentX", RequestElementName = "CreateAdvertismentX", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "CreateAdvertismentXResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("CreateAdvertismentXResult")]
		public SWDItemDetails CreateAdvertisment(string advertisementName, System.Guid folderGuid, System.Guid programGuid, string appliesToCollectionGuids, bool allowIndependentExecution, string clientScheduleXml, bool requiresUserActivation, bool notifyWhenAvailable, bool notifyBeforeExecution, int maximumExecutionDeferral, string displayName, string displayDescription)
		{
			object[] results = this.Invoke("CreateAdvertisment", new object[] {
						advertisementName,
						folderGuid,
						programGuid,
						appliesToCollectionGuids,
						allowIndependentExecution,
						clientScheduleXml,
						requiresUserActivation,
						notifyWhenAvailable,
						notifyBeforeExecution,
						maximumExecutionDeferral,
						displayName,
						displayDescription});
			return ((SWDItemDetails)(results[0]));
		}
		
		[LogTraceExtensionAttribute()]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/CreateAdvertisment", RequestElementName = "CreateAdvertisment", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "CreateAdvertismentResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[WebMethodAttribute(MessageName = "CreateAdvertisment1")]
		[return: XmlElement("CreateAdvertismentResult")]
		public SWDItemDetails CreateAdvertisment(string advertisementName, string folderGuid, string programGuid, string appliesToCollectionGuids, bool allowIndependentExecution, string clientScheduleXml, bool requiresUserActivation, bool notifyWhenAvailable, bool notifyBeforeExecution, int maximumExecutionDeferral, string displayName, string displayDescription)
		{
			object[] results = this.Invoke("CreateAdvertisment1", new object[] {
						advertisementName,
						folderGuid,
						programGuid,
						appliesToCollectionGuids,
						allowIndependentExecution,
						clientScheduleXml,
						requiresUserActivation,
						notifyWhenAvailable,
						notifyBeforeExecution,
						maximumExecutionDeferral,
						displayName,
						displayDescription});
			return ((SWDItemDetails)(results[0]));
		}
		
		[LogTraceExtensionAttribute()]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/CreateAdvertisementX", RequestElementName = "CreateAdvertisementX", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "CreateAdvertisementXResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("CreateAdvertisementXResult")]
		public SWDItemDetails CreateAdvertisement(string advertisementName, System.Guid folderGuid, System.Guid programGuid, string appliesToCollectionGuids, bool allowIndependentExecution, string clientScheduleXml, bool requiresUserActivation, bool notifyWhenAvailable, bool notifyBeforeExecution, int maximumExecutionDeferral, string displayName, string displayDescription)
		{
			object[] results = this.Invoke("CreateAdvertisement", new object[] {
						advertisementName,
						folderGuid,
						programGuid,
						appliesToCollectionGuids,
						allowIndependentExecution,
						clientScheduleXml,
						requiresUserActivation,
						notifyWhenAvailable,
						notifyBeforeExecution,
						maximumExecutionDeferral,
						displayName,
						displayDescription});
			return ((SWDItemDetails)(results[0]));
		}
		
		[LogTraceExtensionAttribute()]
		[WebMethodAttribute(MessageName = "CreateAdvertisement1")]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/CreateAdvertisement", RequestElementName = "CreateAdvertisement", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "CreateAdvertisementResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("CreateAdvertisementResult")]
		public SWDItemDetails CreateAdvertisement(string advertisementName, string folderGuid, string programGuid, string appliesToCollectionGuids, bool allowIndependentExecution, string clientScheduleXml, bool requiresUserActivation, bool notifyWhenAvailable, bool notifyBeforeExecution, int maximumExecutionDeferral, string displayName, string displayDescription)
		{
			object[] results = this.Invoke("CreateAdvertisement1", new object[] {
						advertisementName,
						folderGuid,
						programGuid,
						appliesToCollectionGuids,
						allowIndependentExecution,
						clientScheduleXml,
						requiresUserActivation,
						notifyWhenAvailable,
						notifyBeforeExecution,
						maximumExecutionDeferral,
						displayName,
						displayDescription});
			return ((SWDItemDetails)(results[0]));
		}
		
		[LogTraceExtensionAttribute()]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/CreateProgramX", RequestElementName = "CreateProgramX", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "CreateProgramXResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("CreateProgramXResult")]
		public SWDItemDetails CreateProgram(string programName, System.Guid packageGuid, string commandLine, string workingDirectory, int sizeBytes, int expectedDurationMinutes, int terminateAfterMinutes, bool isInteractive, bool runasLoggedInUser, bool runOnceForEachLoggedOnUser)
		{
			object[] results = this.Invoke("CreateProgram", new object[] {
						programName,
						packageGuid,
						commandLine,
						workingDirectory,
						sizeBytes,
						expectedDurationMinutes,
						terminateAfterMinutes,
						isInteractive,
						runasLoggedInUser,
						runOnceForEachLoggedOnUser});
			return ((SWDItemDetails)(results[0]));
		}
		
		[LogTraceExtensionAttribute()]
		[WebMethodAttribute(MessageName = "CreateProgram1")]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/CreateProgram", RequestElementName = "CreateProgram", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "CreateProgramResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("CreateProgramResult")]
		public SWDItemDetails CreateProgram(string programName, string packageGuid, string commandLine, string workingDirectory, int sizeBytes, int expectedDurationMinutes, int terminateAfterMinutes, bool isInteractive, bool runasLoggedInUser, bool runOnceForEachLoggedOnUser)
		{
			object[] results = this.Invoke("CreateProgram1", new object[] {
						programName,
						packageGuid,
						commandLine,
						workingDirectory,
						sizeBytes,
						expectedDurationMinutes,
						terminateAfterMinutes,
						isInteractive,
						runasLoggedInUser,
						runOnceForEachLoggedOnUser});
			return ((SWDItemDetails)(results[0]));
		}
		
		[LogTraceExtensionAttribute()]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/CreatePackageX", RequestElementName = "CreatePackageX", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "CreatePackageXResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("CreatePackageXResult")]
		public SWDItemDetails CreatePackage(string packageName, System.Guid folderGuid, string sourceLocationUNC, int priority, string packageType, string displayName, string displayDescription)
		{
			object[] results = this.Invoke("CreatePackage", new object[] {
						packageName,
						folderGuid,
						sourceLocationUNC,
						priority,
						packageType,
						displayName,
						displayDescription});
			return ((SWDItemDetails)(results[0]));
		}
		
		[LogTraceExtensionAttribute()]
		[WebMethodAttribute(MessageName = "CreatePackage1")]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/CreatePackage", RequestElementName = "CreatePackage", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "CreatePackageResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("CreatePackageResult")]
		public SWDItemDetails CreatePackage(string packageName, string folderGuid, string sourceLocationUNC, int priority, string packageType, string displayName, string displayDescription)
		{
			object[] results = this.Invoke("CreatePackage1", new object[] {
						packageName,
						folderGuid,
						sourceLocationUNC,
						priority,
						packageType,
						displayName,
						displayDescription});
			return ((SWDItemDetails)(results[0]));
		}
		
		[LogTraceExtensionAttribute()]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/UpdateDistributionPointsX", RequestElementName = "UpdateDistributionPointsX", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "UpdateDistributionPointsXResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void UpdateDistributionPoints(System.Guid packageGuid)
		{
			object[] results = this.Invoke("UpdateDistributionPoints", new object[] {
						packageGuid});
		}
		
		[LogTraceExtensionAttribute()]
		[WebMethodAttribute(MessageName = "UpdateDistributionPoints1")]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/UpdateDistributionPoints", RequestElementName = "UpdateDistributionPoints", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "UpdateDistributionPointsResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void UpdateDistributionPoints(string packageGuid)
		{
			object[] results = this.Invoke("UpdateDistributionPoints1", new object[] {
						packageGuid});
		}
		
		[LogTraceExtensionAttribute()]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/GetAdvertisementStatusX", RequestElementName = "GetAdvertisementStatusX", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "GetAdvertisementStatusXResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("GetAdvertisementStatusXResult")]
		public string GetAdvertisementStatus(System.Guid advertisementGuid, System.Guid resourceGuid)
		{
			object[] results = this.Invoke("GetAdvertisementStatus", new object[] {
						advertisementGuid,
						resourceGuid});
			return ((string)(results[0]));
		}
		
		[LogTraceExtensionAttribute()]
		[WebMethodAttribute(MessageName = "GetAdvertisementStatus1")]
		[SoapDocumentMethodAttribute("http://Brareza.ASDK.SWD.com/GetAdvertisementStatus", RequestElementName = "GetAdvertisementStatus", RequestNamespace = "http://Brareza.ASDK.SWD.com", ResponseElementName = "GetAdvertisementStatusResponse", ResponseNamespace = "http://Brareza.ASDK.SWD.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("GetAdvertisementStatusResult")]
		public string GetAdvertisementStatus(string advertisementGuid, string resourceGuid)
		{
			object[] results = this.Invoke("GetAdvertisementStatus1", new object[] {
						advertisementGuid,
						resourceGuid});
			return ((string)(results[0]));
		}
	}
}
