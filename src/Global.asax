<%@ Application Inherits="KendoUIMvcApplication1.MvcApplication" Language="C#" %>
