<%@ Application Inherits="QuickChat.MvcApplication" %>
