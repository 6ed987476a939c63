/*
 * Drives MyWorkflow through the example's own Submit, on a runtime, service and document that
 * xUnit creates afresh for each test. Each test checks the notices, the bound form fields, the
 * document's Status and the end state. Notices go to a StringWriter that Lines and Names drain, so
 * a test calls Lines right after a step to discard notices it is not checking. state follows the
 * runtime's completed and terminated events, and it reads "waiting" while the instance still
 * waits.
 */
namespace MIBERA.Tests
{
    /// <summary>
    /// The submit and each decision, with MyWorkflow submitted as the example submits it.
    /// </summary>
    public class MyWorkflowTests
    {
        private readonly System.Workflow.Runtime.WorkflowRuntime runtime = new System.Workflow.Runtime.WorkflowRuntime();

        private readonly System.IO.StringWriter notices = new System.IO.StringWriter();

        private readonly MIBERA.Workflow.DocumentBase.Document document = new MIBERA.Workflow.DocumentBase.Document();

        private readonly MIBERA.Workflow.DocumentBase.DocumentService service;

        private string state = "waiting";

        public MyWorkflowTests()
        {
            this.service = new MIBERA.Workflow.DocumentBase.DocumentService(this.notices);
            this.runtime.WorkflowCompleted += (sender, e) => this.state = "completed";
            this.runtime.WorkflowTerminated += (sender, e) => this.state = "terminated";
        }

        [Xunit.Fact]
        public void SubmitNotifiesFiveAndBindsTheFormFields()
        {
            this.document["wfTextBoxOnly19422"] = "Lot 7";
            this.document["chkDelete"] = "on";
            MIBERA.MyWorkflow workflow = (MIBERA.MyWorkflow)this.Submit().GetWorkflowDefinition();

            Xunit.Assert.Equal(new[] { "HJONES", "BSTONE", "MGARNER", "ACARTER", "MYOUNG" }, this.Names());
            Xunit.Assert.Equal("Lot 7", workflow.wfTextBoxOnly19422);
            Xunit.Assert.Equal("on", workflow.chkDelete);
            // This field was never posted, so it takes the value of its import parameter.
            Xunit.Assert.Equal("", workflow.wfAutoCompleteControl13108Value);
            // After Submit the instance waits at its first listen, so neither end event has fired.
            Xunit.Assert.Equal("waiting", this.state);
        }

        [Xunit.Fact]
        public void FirstApproveLetsNevansEditThenNotifiesPlantLab()
        {
            System.Guid id = this.Submit().InstanceId;
            // Drains the five submit notices, leaving only those written by the approve.
            this.Lines();

            this.service.Approve(id);

            Xunit.Assert.Equal(new[] { id + " NEVANS <n.evans@company.example> Noah Daniel Evans (may edit the form)", id + " PLANTLAB <plant.lab@company.example> Plant Lab user" }, this.Lines());
            Xunit.Assert.Equal("Approve", this.document.Status);
            // One approve only moves the instance on to its second wait.
            Xunit.Assert.Equal("waiting", this.state);
        }

        [Xunit.Fact]
        public void FirstRejectTerminatesAndRefusesLaterEvents()
        {
            System.Guid id = this.Submit().InstanceId;
            this.Lines();

            this.service.Reject(id);

            Xunit.Assert.Equal("Reject", this.document.Status);
            Xunit.Assert.Equal("terminated", this.state);
            // Termination removes the instance from the runtime, so a later event for it throws
            // and writes no notice.
            Xunit.Assert.Throws<System.InvalidOperationException>(() => this.service.Approve(id));
            Xunit.Assert.Empty(this.Lines());
        }

        [Xunit.Fact]
        public void SecondApproveNotifiesEightAndCompletes()
        {
            System.Guid id = this.Submit().InstanceId;
            // The first approve brings the instance to its second decision, and Lines then drops
            // that approve's notices.
            this.service.Approve(id);
            this.Lines();

            this.service.Approve(id);

            Xunit.Assert.Equal(new[] { "TVANCE", "NEVANS", "PLANTLAB", "OQUINN", "HJONES", "MGARNER", "BSTONE", "ACARTER" }, this.Names());
            Xunit.Assert.Equal("Approve", this.document.Status);
            Xunit.Assert.Equal("completed", this.state);
        }

        [Xunit.Fact]
        public void SecondRejectNotifiesSevenAndTerminates()
        {
            System.Guid id = this.Submit().InstanceId;
            this.service.Approve(id);
            this.Lines();

            this.service.Reject(id);

            Xunit.Assert.Equal(new[] { "BSTONE", "OQUINN", "HJONES", "MGARNER", "NEVANS", "PLANTLAB", "ACARTER" }, this.Names());
            Xunit.Assert.Equal("Reject", this.document.Status);
            Xunit.Assert.Equal("terminated", this.state);
        }

        private System.Workflow.Runtime.WorkflowInstance Submit()
        {
            return MIBERA.Example.Program.Submit(this.runtime, this.service, this.document);
        }

        /// <summary>
        /// The notices written since the last call.
        /// </summary>
        private string[] Lines()
        {
            // RemoveEmptyEntries drops the empty piece after the final newline, and an empty
            // writer gives an empty array.
            string[] lines = this.notices.ToString().Split(System.Environment.NewLine, System.StringSplitOptions.RemoveEmptyEntries);
            // Clearing the builder makes the next call return only the notices written after this
            // one.
            this.notices.GetStringBuilder().Clear();
            return lines;
        }

        /// <summary>
        /// The user names of the notices written since the last call, in order.
        /// </summary>
        private string[] Names()
        {
            // The user name is the second token, since each line begins with the instance id; the
            // employee name may contain spaces, but it comes later in the line.
            return System.Array.ConvertAll(this.Lines(), line => line.Split(' ')[1]);
        }
    }
}
