/*
 * Fills a Document from the arguments, submits MyWorkflow on it and then raises one decision per
 * "approve" or "reject" argument, in order, against the returned instance id. The runtime's
 * WorkflowCompleted and WorkflowTerminated handlers write the local state, so the last printed
 * line shows whether the instance ended or still waits. Submit must run before any decision,
 * because each decision names the instance that Submit creates.
 */
namespace MIBERA.Example
{
    /// <summary>
    /// The host's part: submits the form from field=value arguments, then raises each approve or
    /// reject in turn, as the web form's button and its approvers would.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            using (System.Workflow.Runtime.WorkflowRuntime runtime = new System.Workflow.Runtime.WorkflowRuntime())
            {
                // Stays "waiting" unless one of the two handlers below fires, as after a single
                // approve.
                string state = "waiting";
                runtime.WorkflowCompleted += (sender, e) => state = "completed";
                runtime.WorkflowTerminated += (sender, e) => state = "terminated";
                MIBERA.Workflow.DocumentBase.DocumentService service = new MIBERA.Workflow.DocumentBase.DocumentService(System.Console.Out);
                MIBERA.Workflow.DocumentBase.Document document = new MIBERA.Workflow.DocumentBase.Document();
                foreach (string argument in args)
                {
                    // The limit of two keeps further '=' signs in the value, so "note=a=b" sets
                    // note to "a=b". A bare word such as "approve" splits into one part and is
                    // skipped.
                    string[] field = argument.Split('=', 2);
                    if (field.Length == 2)
                    {
                        // A field given twice keeps its last value, because the indexer
                        // overwrites.
                        document[field[0]] = field[1];
                    }
                }

                System.Workflow.Runtime.WorkflowInstance instance = MIBERA.Example.Program.Submit(runtime, service, document);
                try
                {
                    // The same arguments are walked again, and field=value ones match neither
                    // word. "approve approve" therefore gives the first and second decisions in
                    // turn.
                    foreach (string argument in args)
                    {
                        if (argument == "approve")
                        {
                            service.Approve(instance.InstanceId);
                        }
                        else if (argument == "reject")
                        {
                            service.Reject(instance.InstanceId);
                        }
                    }
                }
                catch (System.InvalidOperationException refusal)
                {
                    // A decision the instance is not waiting for, or one made after it ended,
                    // throws InvalidOperationException from the runtime's delivery; the report
                    // below is then skipped and the exit code is 1.
                    System.Console.WriteLine(refusal.Message);
                    return 1;
                }

                // Reads the workflow properties that its import activity bound from the posted
                // fields.
                MIBERA.MyWorkflow workflow = (MIBERA.MyWorkflow)instance.GetWorkflowDefinition();
                System.Console.WriteLine("wfTextBoxOnly19422: " + workflow.wfTextBoxOnly19422);
                System.Console.WriteLine("chkDelete: " + workflow.chkDelete);
                System.Console.WriteLine("wfAutoCompleteControl13108Text: " + workflow.wfAutoCompleteControl13108Text);
                System.Console.WriteLine("wfAutoCompleteControl13108Value: " + workflow.wfAutoCompleteControl13108Value);
                System.Console.WriteLine("Status: " + document.Status);
                System.Console.WriteLine(state);
                return 0;
            }
        }

        /// <summary>
        /// Hands the DocumentService to the runtime, then creates and starts MyWorkflow on the document.
        /// </summary>
        public static System.Workflow.Runtime.WorkflowInstance Submit(System.Workflow.Runtime.WorkflowRuntime runtime, MIBERA.Workflow.DocumentBase.DocumentService service, MIBERA.Workflow.DocumentBase.Document document)
        {
            // Registering the service through an ExternalDataExchangeService hooks its
            // IDocumentService events so each is routed to the instance it names, and lets
            // EmployeeActivity find the service through GetService.
            System.Workflow.Activities.ExternalDataExchangeService exchange = new System.Workflow.Activities.ExternalDataExchangeService();
            runtime.AddService(exchange);
            exchange.AddService(service);
            // The same id is both the WFInstanceID value and the instance's own id, so the two
            // always agree; every key must name a registered property of MyWorkflow or
            // CreateWorkflow throws ArgumentException.
            System.Guid instanceId = System.Guid.NewGuid();
            System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>
            {
                { "WFInstanceID", instanceId },
                { "Initiator", System.Environment.UserName },
                { "Document", document },
            };
            System.Workflow.Runtime.WorkflowInstance instance = runtime.CreateWorkflow(typeof(MIBERA.MyWorkflow), values, instanceId);
            // Start returns once the workflow waits at its first listen, with the notices up to
            // that point already written.
            instance.Start();
            return instance;
        }
    }
}
