<%@ Application Inherits="TabViewDemo.MvcApplication" %>
