<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebApplication2.Sales" %>

<!DOCTYPE html>
<html>
<head>
    <title>Sales</title>
</head>
<body>
    <form id="form1" runat="server">
        Sale ID: <asp:TextBox ID="TextBox1" runat="server" /><br />
        Customer ID: <asp:TextBox ID="TextBox2" runat="server" OnTextChanged="TextBox2_TextChanged" /><br />
        Medicine ID: <asp:TextBox ID="TextBox3" runat="server" OnTextChanged="TextBox3_TextChanged" /><br />
        Quantity: <asp:TextBox ID="TextBox4" runat="server" OnTextChanged="TextBox4_TextChanged" /><br />
        Total price: <asp:TextBox ID="TextBox5" runat="server" /><br />
        Sale date: <asp:TextBox ID="TextBoxDate" runat="server" OnTextChanged="TextBoxDate_TextChanged" /><br />
        <asp:Button ID="Button1" runat="server" Text="Add" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="Update" OnClick="Button2_Click" />
        <asp:Button ID="Button3" runat="server" Text="Delete" OnClick="Button3_Click" />
        <asp:Button ID="Button5" runat="server" Text="Clear" OnClick="Button5_Click" /><br />
        <asp:Label ID="Label1" runat="server" Text="Search by sale ID or date:" />
        <asp:TextBox ID="TextBox7" runat="server" />
        <asp:Button ID="Button4" runat="server" Text="Search" OnClick="Button4_Click" /><br />
        Quick search: <input name="query" /> <input type="submit" value="Go" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="SaleID" HeaderText="Sale ID" />
                <asp:BoundField DataField="CustomerID" HeaderText="Customer ID" />
                <asp:BoundField DataField="MedicineID" HeaderText="Medicine ID" />
                <asp:BoundField DataField="Quantity" HeaderText="Quantity" />
                <asp:BoundField DataField="SaleDate" HeaderText="Sale date" />
                <asp:BoundField DataField="TotalPrice" HeaderText="Total price" />
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
