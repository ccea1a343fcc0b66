<%@ Page Inherits="QuickChat._Default" %>
