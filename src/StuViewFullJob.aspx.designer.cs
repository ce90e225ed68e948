namespace TrainingProjecct
{
    public partial class WebForm18
    {
        protected global::System.Web.UI.WebControls.Label msg;
    }
}
