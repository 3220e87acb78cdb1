using System;

namespace Alvovio.Workflow.Core
{
    /// <summary>
    /// A component that calls the Notification Server's web services. The designer's pickers and
    /// editors use it to reach a service with the saved design-time credentials.
    /// </summary>
    public interface IBrarezaWSComponent
    {
        System.Web.Services.Protocols.WebClientProtocol GetDesignTimeWebService(Constants.WebServiceStruct svc);
    }
}
