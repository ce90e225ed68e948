namespace TrainingProjecct
{
    public partial class WebForm17
    {
        protected global::System.Web.UI.WebControls.Button viewBtn;

        protected global::System.Web.UI.WebControls.Button eduBtn;

        protected global::System.Web.UI.WebControls.Button stuJobViewBtn;

        protected global::System.Web.UI.WebControls.Button logoutBtn;

        protected global::System.Web.UI.WebControls.TextBox getCompanyName;

        protected global::System.Web.UI.WebControls.Button searchBtn;

        protected global::System.Web.UI.WebControls.DropDownList companydd;

        protected global::System.Web.UI.WebControls.Button ddShowBtn;

        protected global::System.Web.UI.WebControls.Label errMsg;

        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
