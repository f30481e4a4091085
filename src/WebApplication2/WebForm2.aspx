<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebApplication2.WebForm2" %>

<!DOCTYPE html>
<html>
<head>
    <title>Sales report</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label2" runat="server" Text="Sale ID or date (shows the sale's date):" />
        <asp:TextBox ID="TextBoxDate" runat="server" OnTextChanged="TextBoxDate_TextChanged" />
        <asp:Button ID="Button4" runat="server" Text="Search" OnClick="Button4_Click" /><br />
        Quick search: <input name="query" /> <input type="submit" value="Go" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="SaleID" HeaderText="Sale ID" />
                <asp:BoundField DataField="SaleDate" HeaderText="Sale date" />
                <asp:BoundField DataField="MedicineName" HeaderText="Medicine" />
                <asp:BoundField DataField="Quantity" HeaderText="Quantity" />
                <asp:BoundField DataField="TotalPrice" HeaderText="Total price" />
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
