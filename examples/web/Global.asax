<%@ Application Language="C#" %>
<script runat="server">
	void Application_Start(object sender, EventArgs e)
	{
		com.dratetor.server.Application.startInit(Server.MapPath("~/App_Data/dratetor.xml"));
	}

	void Application_End(object sender, EventArgs e)
	{
		com.dratetor.server.Application.destroy();
	}
</script>
