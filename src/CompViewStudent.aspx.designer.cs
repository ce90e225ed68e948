namespace TrainingProjecct
{
    public partial class WebForm20
    {
        protected global::System.Web.UI.WebControls.Label msg;

        protected global::System.Web.UI.WebControls.Button viewBtn;

        protected global::System.Web.UI.WebControls.Button jobViewBtn;

        protected global::System.Web.UI.WebControls.Button addJobBtn;

        protected global::System.Web.UI.WebControls.Button searchBtn;

        protected global::System.Web.UI.WebControls.Button logoutBtn;

        protected global::System.Web.UI.WebControls.LinkButton downloadResume;

        protected global::System.Web.UI.WebControls.Button modifyBtn;
    }
}
