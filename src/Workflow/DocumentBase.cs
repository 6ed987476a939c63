/*
 * Holds the posted form a workflow instance carries, and the host service that raises approve and
 * reject decisions and writes employee notices to a TextWriter. Because DocumentService implements
 * the [ExternalDataExchange] interface, an ExternalDataExchangeService hooks its two events;
 * Approve and Reject then raise them with an instance id, and NotifyEmployee is the call
 * activities make back to the host.
 */
namespace MIBERA.Workflow.DocumentBase
{
    public enum Category
    {
        Document
    }

    /// <summary>
    /// The posted form an instance carries.
    /// </summary>
    public interface IDocument
    {
        string this[string fieldName] { get; }

        string Status { get; set; }
    }

    /// <summary>
    /// The host's side of a workflow: it raises the approve and reject decisions and sends notices.
    /// </summary>
    [System.Workflow.Activities.ExternalDataExchange]
    public interface IDocumentService
    {
        event System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs> RaiseApproveDocumentWorkflowEvent;

        event System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs> RaiseRejectDocumentWorkflowEvent;

        void NotifyEmployee(System.Guid instanceId, string userName, string userEmail, string employeeName, bool allowEditOnForm);
    }

    public class Document : IDocument
    {
        private readonly System.Collections.Generic.Dictionary<string, string> fields = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// The posted value of a field, or null where the form did not post it.
        /// </summary>
        public string this[string fieldName]
        {
            get
            {
                // A missing field gives null rather than throwing, which lets the import's ?? fall
                // back to the parameter's Value. Lookup uses the dictionary's default,
                // case-sensitive string comparison.
                return this.fields.TryGetValue(fieldName, out string value) ? value : null;
            }
            set
            {
                // Setting a field that is already present replaces it, and a null name throws
                // ArgumentNullException.
                this.fields[fieldName] = value;
            }
        }

        public string Status { get; set; }
    }

    public class DocumentService : IDocumentService
    {
        private readonly System.IO.TextWriter notices;

        public DocumentService(System.IO.TextWriter notices)
        {
            this.notices = notices;
        }

        public event System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs> RaiseRejectDocumentWorkflowEvent;

        public void Approve(System.Guid instanceId)
        {
            // With no handler hooked, as when the service was never added to an exchange, Approve
            // does nothing.
            this.RaiseApproveDocumentWorkflowEvent?.Invoke(this, new System.Workflow.Activities.ExternalDataEventArgs(instanceId));
        }

        public void Reject(System.Guid instanceId)
        {
            this.RaiseRejectDocumentWorkflowEvent?.Invoke(this, new System.Workflow.Activities.ExternalDataEventArgs(instanceId));
        }

        /// <summary>
        /// Writes one line a notice.
        /// </summary>
        public void NotifyEmployee(System.Guid instanceId, string userName, string userEmail, string employeeName, bool allowEditOnForm)
        {
            // Each notice is one line: the instance id, the user name, the email in angle brackets
            // and the employee name, plus " (may edit the form)" when editing is allowed. The
            // tests read the user name back as the second space-separated token.
            this.notices.WriteLine(instanceId + " " + userName + " <" + userEmail + "> " + employeeName + (allowEditOnForm ? " (may edit the form)" : ""));
        }
    }
}
