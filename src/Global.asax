<%@ Application Inherits="MvcApplication1.MvcApplication" %>
