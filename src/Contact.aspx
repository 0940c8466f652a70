<%@ Page Title="Contact" Language="C#" MasterPageFile="~/Transport.Master" Inherits="Welvelio.Contact" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Contact</h1>
    <p>
        <asp:Label AssociatedControlID="dfsName" runat="server" Text="Name" />
        <asp:TextBox ID="dfsName" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="dfsName" ErrorMessage="Please enter your name." Text="*" />
    </p>
    <p>
        <asp:Label AssociatedControlID="dfsEmail" runat="server" Text="E-mail" />
        <asp:TextBox ID="dfsEmail" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="dfsEmail" ErrorMessage="Please enter your e-mail address." Text="*" />
    </p>
    <p>
        <asp:Label AssociatedControlID="dfsPhone" runat="server" Text="Phone" />
        <asp:TextBox ID="dfsPhone" runat="server" />
    </p>
    <p>
        <asp:Label AssociatedControlID="dfsComments" runat="server" Text="Message" />
        <asp:TextBox ID="dfsComments" runat="server" TextMode="MultiLine" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="dfsComments" ErrorMessage="Please enter your message." Text="*" />
    </p>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:Button ID="dfsSubmit" runat="server" Text="Send" OnClick="dfsSubmit_Click" />
</asp:Content>
