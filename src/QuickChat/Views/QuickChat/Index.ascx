<%@ Control Inherits="System.Web.Mvc.ViewUserControl" %>
<ul class="quickchat">
<% foreach (QuickChat.Models.Message m in (System.Collections.IEnumerable)Model) { %>
	<li><%: m.From %>: <%: m.Text %></li>
<% } %>
</ul>
<form method="post" action="<%= Url.Action("Save") %>"><input name="text" /></form>
