<%@ Application Inherits="Arabasite.MvcApplication" %>
