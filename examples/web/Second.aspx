<%@ Page Language="C#" Inherits="com.dratetor.web.WebPage" %>
<script runat="server">
	protected override void Page_Data_Init()
	{
		lblArrived.Text = "Arrived through the forward " + findForward("Second");
	}
</script>
<html>
<head><title>Second</title></head>
<body>
<form id="form1" runat="server">
	<p><asp:Label ID="lblArrived" runat="server" /></p>
</form>
</body>
</html>
