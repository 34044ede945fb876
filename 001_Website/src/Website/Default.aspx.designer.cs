namespace Web
{
	public partial class Default
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
		protected global::System.Web.UI.WebControls.DropDownList ddlLanguage;
		protected global::System.Web.UI.WebControls.Button btnChangeLanguage;
		protected global::System.Web.UI.WebControls.Literal litOrderName;
		protected global::System.Web.UI.WebControls.TextBox txtOrderName;
		protected global::System.Web.UI.WebControls.Literal litOrderNo;
		protected global::System.Web.UI.WebControls.TextBox txtOrderNo;
		protected global::System.Web.UI.WebControls.Button btnAdd;
		protected global::System.Web.UI.WebControls.Button btnCancel;
		protected global::System.Web.UI.WebControls.Button btnAlertServerMsg;
		protected global::System.Web.UI.WebControls.Label lblServerMsg;
		protected global::System.Web.UI.WebControls.Button btnJSLanguageTest;
	}
}
