using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Project.Resource;
using System.Resources;
using System.Threading;
using System.Globalization;

namespace Web
{
	public class BasePage : System.Web.UI.Page
	{
		protected override void InitializeCulture()
		{
			string SelectedLanguage = "en";

			if (Session["Language"] != null)
			{
				SelectedLanguage = Session["Language"].ToString();
			}

			// CreateSpecificCulture maps a neutral name such as "en" to a specific culture. A
			// session value that is not a known culture name throws here.
			Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(SelectedLanguage);
			Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(SelectedLanguage);
		}

		private ResourceAccess resourceAccess;
		private Literal lit;
		private Button btn;
		private LinkButton libtn;

		private ResourceManager mResourceManager;
		/// <summary>
		/// Get or Set the PageResourceManager to use with this page
		/// </summary>
		public ResourceManager PageResourceManager
		{
			get { return mResourceManager; }
			set { mResourceManager = value; }
		}

		/// <summary>
		/// Use resourceManager to resolve the text output
		/// </summary>
		protected override void OnPreRenderComplete(EventArgs e)
		{
			this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "", "<script language='javascript'>var json=eval(" + ResourceCache.GetJsonResource() + ");JSResource=json[0];</script>");

			// Texts set on the first request persist through view state, so postbacks skip the
			// lookup.
			if (!IsPostBack)
			{
				if (this.PageResourceManager != null)
				{
					resourceAccess = ResourceFactory.GetResource(this.PageResourceManager);

					// this assumes fix depth asp.net page layout, because a page inherit from the master page, 
					// so, we should get control in second level of the pages, otherwise, it will caused many performance penalty.
					foreach (Control c0 in this.Page.Controls)
					{
						// Only levels one to four below the page are bound. The page's direct
						// children and any deeper controls keep their markup text.
						foreach (Control c1 in c0.Controls)
						{
							BindControlLanguage(c1);
							foreach (Control c2 in c1.Controls)
							{
								BindControlLanguage(c2);
								foreach (Control c3 in c2.Controls)
								{
									BindControlLanguage(c3);
									foreach (Control c4 in c3.Controls)
									{
										BindControlLanguage(c4);
									}
								}
							}
						}
					}
				}
			}
			base.OnPreRenderComplete(e);
		}

		private void BindControlLanguage(Control c)
		{
			if (c is Literal)
			{
				lit = (Literal)c;

				// Only an empty Literal takes the resource keyed by its ID; one with markup text
				// keeps it.
				if (lit.Text == "")
				{
					lit.Text = resourceAccess.GetString(lit.ID);
				}
			}
			else if (c is Button)
			{
				btn = (Button)c;
				// Unlike Literal and LinkButton, a Button's text is replaced even when set in
				// markup.
				btn.Text = resourceAccess.GetString(btn.ID);
			}
			else if (c is LinkButton)
			{
				libtn = (LinkButton)c;

				if (libtn.Text == "")
				{
					libtn.Text = resourceAccess.GetString(libtn.ID);
				}
			}
		}
	}
}
