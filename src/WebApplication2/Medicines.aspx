<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebApplication2.Medicines" %>

<!DOCTYPE html>
<html>
<head>
    <title>Medicines</title>
</head>
<body>
    <form id="form1" runat="server">
        Medicine ID: <asp:TextBox ID="TextBox1" runat="server" /><br />
        Name: <asp:TextBox ID="TextBox2" runat="server" /><br />
        Manufacturer: <asp:TextBox ID="TextBox3" runat="server" /><br />
        Price: <asp:TextBox ID="TextBox4" runat="server" /><br />
        Quantity in stock: <asp:TextBox ID="TextBox5" runat="server" /><br />
        Expiry date: <asp:TextBox ID="TextBoxDate" runat="server" OnTextChanged="TextBoxDate_TextChanged" /><br />
        <asp:Button ID="Button1" runat="server" Text="Add" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="Update" OnClick="Button2_Click" />
        <asp:Button ID="Button3" runat="server" Text="Delete" OnClick="Button3_Click" />
        <asp:Button ID="Button5" runat="server" Text="Clear" OnClick="Button5_Click" /><br />
        <asp:Label ID="Label1" runat="server" Text="Search by name:" />
        <asp:TextBox ID="TextBox7" runat="server" />
        <asp:Button ID="Button4" runat="server" Text="Search" OnClick="Button4_Click" /><br />
        Quick search: <input name="query" /> <input type="submit" value="Go" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="MedicineID" HeaderText="Medicine ID" />
                <asp:BoundField DataField="MedicineName" HeaderText="Name" />
                <asp:BoundField DataField="Manufacturer" HeaderText="Manufacturer" />
                <asp:BoundField DataField="Price" HeaderText="Price" />
                <asp:BoundField DataField="QuantityInStock" HeaderText="Quantity in stock" />
                <asp:BoundField DataField="ExpiryDate" HeaderText="Expiry date" />
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
