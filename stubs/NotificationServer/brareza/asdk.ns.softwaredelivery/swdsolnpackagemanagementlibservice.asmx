<%-- Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt. --%>
<%@ WebService Language="C#" Class="NotificationServer.SWDSolnPackageManagementLibService, NotificationServer" %>
