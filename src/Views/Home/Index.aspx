<%@ Page Inherits="System.Web.Mvc.ViewPage<System.Collections.Generic.List<TabViewDemo.Models.Product>>" %>
<!DOCTYPE html>
<html>
<head><title>Products</title></head>
<body>
    <table>
        <tr><th>id</th><th>Name</th><th>Description</th></tr>
        <% foreach (var product in Model) { %>
        <tr><td><%: product.id %></td><td><%: product.Name %></td><td><%: product.Description %></td></tr>
        <% } %>
    </table>
</body>
</html>
