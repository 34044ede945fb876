/*
 * Points the base page's control-text lookup at the order resources, saves the chosen language in
 * session, and shows a localized server message.
 */
using System;
using Project.Resource.Order;

namespace Web
{
	public partial class Default : BasePage
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			this.PageResourceManager = OrderResource.ResourceManager;
		}

		protected void btnChangeLanguage_Click(object sender, EventArgs e)
		{
			Session["Language"] = ddlLanguage.SelectedValue;
			// A zero-second refresh makes the browser request the page again, so InitializeCulture
			// reads the new session language.
			Response.AddHeader("Refresh", "0");
		}

		protected void btnAlertServerMsg_Click(object sender, EventArgs e)
		{
			lblServerMsg.Text = OrderResource.ServerMsg;
		}
	}
}
