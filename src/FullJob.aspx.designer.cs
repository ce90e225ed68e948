namespace TrainingProjecct
{
    public partial class WebForm16
    {
        protected global::System.Web.UI.WebControls.Label msg;

        protected global::System.Web.UI.WebControls.Label myMsg;

        protected global::System.Web.UI.WebControls.Button viewBtn;

        protected global::System.Web.UI.WebControls.Button jobViewBtn;

        protected global::System.Web.UI.WebControls.Button addJobBtn;

        protected global::System.Web.UI.WebControls.Button logoutBtn;

        protected global::System.Web.UI.WebControls.Label compNameTxt;

        protected global::System.Web.UI.WebControls.Label categoryTxt;

        protected global::System.Web.UI.WebControls.Label roleTxt;

        protected global::System.Web.UI.WebControls.Label QualTxt;

        protected global::System.Web.UI.WebControls.Label reqSkillTxt;

        protected global::System.Web.UI.WebControls.Label exSkillTxt;

        protected global::System.Web.UI.WebControls.Label ageTxt;

        protected global::System.Web.UI.WebControls.Label locTxt;

        protected global::System.Web.UI.WebControls.Label salaryTxt;

        protected global::System.Web.UI.WebControls.Label hourTxt;

        protected global::System.Web.UI.WebControls.Label jobDescTxt;

        protected global::System.Web.UI.WebControls.Label lastDateTxt;

        protected global::System.Web.UI.WebControls.Label postedTxt;

        protected global::System.Web.UI.WebControls.Button modifyBtn;

        protected global::System.Web.UI.WebControls.Button deleteBtn;
    }
}
