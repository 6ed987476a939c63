namespace MIBERA.Workflow.Activities
{
    public class SquentialWF : System.Workflow.Activities.SequentialWorkflowActivity
    {
        public MIBERA.Workflow.DocumentBase.Category Category { get; set; }

        /// <summary>
        /// The workflow that holds the activity.
        /// </summary>
        internal static System.Workflow.ComponentModel.Activity RootOf(System.Workflow.ComponentModel.Activity activity)
        {
            return activity.Parent == null ? activity : MIBERA.Workflow.Activities.SquentialWF.RootOf(activity.Parent);
        }

        /// <summary>
        /// The workflow's Document property, found by its registered name.
        /// </summary>
        internal static MIBERA.Workflow.DocumentBase.IDocument DocumentOf(System.Workflow.ComponentModel.Activity root)
        {
            return (MIBERA.Workflow.DocumentBase.IDocument)root.GetValue(System.Workflow.ComponentModel.DependencyProperty.FromName("Document", root.GetType()));
        }
    }

    public enum ParameterType
    {
        Normal
    }

    /// <summary>
    /// A form field to import; Value stands where the form did not post it.
    /// </summary>
    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// Notifies one employee through the host's IDocumentService.
    /// </summary>
    public class EmployeeActivity : System.Workflow.ComponentModel.Activity
    {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        public bool AllowEditOnForm { get; set; }

        protected override System.Workflow.ComponentModel.ActivityExecutionStatus Execute(System.Workflow.ComponentModel.ActivityExecutionContext executionContext)
        {
            executionContext.GetService<MIBERA.Workflow.DocumentBase.IDocumentService>().NotifyEmployee(this.WorkflowInstanceId, this.UserName, this.UserEmail, this.EmployeeName, this.AllowEditOnForm);
            return System.Workflow.ComponentModel.ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>
    /// Binds the posted form's fields to the workflow properties registered under the same names.
    /// </summary>
    public class ImportPageActivity : System.Workflow.ComponentModel.Activity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> DynamicProperties { get; set; }

        protected override System.Workflow.ComponentModel.ActivityExecutionStatus Execute(System.Workflow.ComponentModel.ActivityExecutionContext executionContext)
        {
            System.Workflow.ComponentModel.Activity root = MIBERA.Workflow.Activities.SquentialWF.RootOf(this);
            MIBERA.Workflow.DocumentBase.IDocument document = MIBERA.Workflow.Activities.SquentialWF.DocumentOf(root);

            foreach (MIBERA.Workflow.Activities.Parameter parameter in this.DynamicProperties)
            {
                System.Workflow.ComponentModel.DependencyProperty property = System.Workflow.ComponentModel.DependencyProperty.FromName(parameter.Name, root.GetType());
                if (property != null)
                {
                    root.SetValue(property, document[parameter.Name] ?? parameter.Value);
                }
            }

            return System.Workflow.ComponentModel.ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>
    /// Sets the document's Status to ActionTitle when its event arrives: on its own Document, or on
    /// the workflow's where that is null.
    /// </summary>
    public class DocumentActionActivity : System.Workflow.Activities.HandleExternalEventActivity
    {
        public string ActionTitle { get; set; }

        public MIBERA.Workflow.DocumentBase.IDocument Document { get; set; }

        protected override void OnInvoked(System.EventArgs e)
        {
            (this.Document ?? MIBERA.Workflow.Activities.SquentialWF.DocumentOf(MIBERA.Workflow.Activities.SquentialWF.RootOf(this))).Status = this.ActionTitle;
        }
    }

    public class ApproveDocumentActivity : MIBERA.Workflow.Activities.DocumentActionActivity
    {
    }

    public class RejectDocumentActivity : MIBERA.Workflow.Activities.DocumentActionActivity
    {
    }
}
