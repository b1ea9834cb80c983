<%@ Page Language="C#" Inherits="com.dratetor.web.WebPage" %>
<%@ Register TagPrefix="dr" Namespace="com.dratetor.web.controls.number" Assembly="Dratetor" %>
<%@ Register TagPrefix="dr" Namespace="com.dratetor.web.controls.textbox" Assembly="Dratetor" %>
<script runat="server">
	protected int counter;

	protected override void Page_Data_Init()
	{
		lblTitle.Text = findKeyValue("Title");
		addCache("counter");
		lblCounter.Text = counter.ToString();
	}

	protected override void Page_Reload()
	{
		counter++;
		lblCounter.Text = counter.ToString();
	}

	protected void btnNext_Click(object sender, EventArgs e)
	{
		if (checkInput())
		{
			sendRedirect("Second");
		}
	}
</script>
<html>
<head><title>Dratetor web sample</title></head>
<body>
<form id="form1" runat="server">
	<h1><asp:Label ID="lblTitle" runat="server" /></h1>
	<p>Post-backs: <asp:Label ID="lblCounter" runat="server" /></p>
	<p>Number: <dr:NumberTextBox ID="txtNumber" runat="server" maxLength="5" FillZero="FillFront" ErrorMessage="Numbers only" /></p>
	<p>Name: <dr:LZTextBox ID="txtName" runat="server" Alignment="Right" /></p>
	<p>Password: <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></p>
	<p><asp:CheckBox ID="chkAgree" runat="server" Text="Agree" /></p>
	<p><asp:DropDownList ID="ddlColor" runat="server">
		<asp:ListItem>Red</asp:ListItem>
		<asp:ListItem>Blue</asp:ListItem>
	</asp:DropDownList></p>
	<asp:Button ID="btnReload" runat="server" Text="Reload" CausesValidation="false" />
	<asp:Button ID="btnNext" runat="server" Text="Next" OnClick="btnNext_Click" />
</form>
</body>
</html>
