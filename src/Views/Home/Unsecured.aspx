<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<html>
<body>
    <h1>Unsecured</h1>
    <p>IsSecured: <%= ViewData["IsSecured"] %></p>
</body>
</html>
