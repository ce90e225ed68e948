namespace TrainingProjecct
{
    public partial class WebForm15
    {
        protected global::System.Web.UI.WebControls.FormView FormView1;

        protected global::System.Web.UI.WebControls.Button backBtn;
    }
}
