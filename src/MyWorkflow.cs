/*
 * Defines a sequential document workflow in code. `InitializeComponent` builds the whole activity
 * tree, and the constructor calls it once. The top-level order is: the page import step, five
 * employee steps, a first approve/reject choice, one more employee step, and a second
 * approve/reject choice. A rejection at either choice ends the instance. The dependency properties
 * hold the instance id, the initiator, the document and four string values whose names match the
 * import step's parameters.
 */
#pragma warning disable 1591

namespace MIBERA
{
    /// <summary>
    /// Records the workflow markup source this class corresponds to, together with a checksum
    /// string of that markup.
    /// </summary>
    [System.Workflow.ComponentModel.Compiler.WorkflowMarkupSource(@"C:\inetpub\wwwroot\Workflow\Runtime\CurrentWorkflows\CinetpubwwwrootWorkflowWebUserFormsRecivingFBFROMPRODUCTION.aspx.btnSubmit.xoml", "C864C2AD5B1CA6999330349BAD5C5DB1")]
    public class MyWorkflow : MIBERA.Workflow.Activities.SquentialWF
    {
        #region Designer generated code
        
        /// <summary>
        /// The `CanModifyActivities` flag wraps every change, because Workflow Foundation accepts
        /// changes to `Activities` collections only while it is true. Anything added after it is
        /// set back to false at the end would throw.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> dynamicProperties = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.employeeActivity17 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity21 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity16 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity15 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity14 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity13 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.employeeActivity12 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity11 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity10 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity9 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity8 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity20 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity18 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity2 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.employeeActivity3 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity2 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity19 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity22 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity7 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity6 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity5 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity4 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // employeeActivity17
            // 
            this.employeeActivity17.EmployeeName = "100001  ADAM BRAVO  CARTER";
            this.employeeActivity17.Name = "employeeActivity17";
            this.employeeActivity17.UserEmail = "a.carter@company.example";
            this.employeeActivity17.UserName = "ACARTER";
            // 
            // employeeActivity21
            // 
            this.employeeActivity21.EmployeeName = "Plant Lab user";
            this.employeeActivity21.Name = "employeeActivity21";
            this.employeeActivity21.UserEmail = "plant.lab@company.example";
            this.employeeActivity21.UserName = "PLANTLAB";
            // 
            // employeeActivity16
            // 
            this.employeeActivity16.EmployeeName = "Noah Daniel Evans";
            this.employeeActivity16.Name = "employeeActivity16";
            this.employeeActivity16.UserEmail = "n.evans@company.example";
            this.employeeActivity16.UserName = "NEVANS";
            // 
            // employeeActivity15
            // 
            this.employeeActivity15.EmployeeName = "Mark Frank Garner";
            this.employeeActivity15.Name = "employeeActivity15";
            this.employeeActivity15.UserEmail = "m.garner@company.example";
            this.employeeActivity15.UserName = "MGARNER";
            // 
            // employeeActivity14
            // 
            this.employeeActivity14.EmployeeName = "HENRY IAN JONES";
            this.employeeActivity14.Name = "employeeActivity14";
            this.employeeActivity14.UserEmail = "h.jones@company.example";
            this.employeeActivity14.UserName = "HJONES";
            // 
            // employeeActivity13
            // 
            this.employeeActivity13.EmployeeName = "Oliver Paul Quinn";
            this.employeeActivity13.Name = "employeeActivity13";
            this.employeeActivity13.UserEmail = "o.quinn@company.example";
            this.employeeActivity13.UserName = "OQUINN";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.EmployeeName = "Ben Ross Stone";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "b.stone@company.example";
            this.employeeActivity2.UserName = "BSTONE";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // employeeActivity12
            // 
            this.employeeActivity12.EmployeeName = "100001  ADAM BRAVO  CARTER";
            this.employeeActivity12.Name = "employeeActivity12";
            this.employeeActivity12.UserEmail = "a.carter@company.example";
            this.employeeActivity12.UserName = "ACARTER";
            // 
            // employeeActivity11
            // 
            this.employeeActivity11.EmployeeName = "Ben Ross Stone";
            this.employeeActivity11.Name = "employeeActivity11";
            this.employeeActivity11.UserEmail = "b.stone@company.example";
            this.employeeActivity11.UserName = "BSTONE";
            // 
            // employeeActivity10
            // 
            this.employeeActivity10.EmployeeName = "Mark Frank Garner";
            this.employeeActivity10.Name = "employeeActivity10";
            this.employeeActivity10.UserEmail = "m.garner@company.example";
            this.employeeActivity10.UserName = "MGARNER";
            // 
            // employeeActivity9
            // 
            this.employeeActivity9.EmployeeName = "HENRY IAN JONES";
            this.employeeActivity9.Name = "employeeActivity9";
            this.employeeActivity9.UserEmail = "h.jones@company.example";
            this.employeeActivity9.UserName = "HJONES";
            // 
            // employeeActivity8
            // 
            this.employeeActivity8.EmployeeName = "Oliver Paul Quinn";
            this.employeeActivity8.Name = "employeeActivity8";
            this.employeeActivity8.UserEmail = "o.quinn@company.example";
            this.employeeActivity8.UserName = "OQUINN";
            // 
            // employeeActivity20
            // 
            this.employeeActivity20.EmployeeName = "Plant Lab user";
            this.employeeActivity20.Name = "employeeActivity20";
            this.employeeActivity20.UserEmail = "plant.lab@company.example";
            this.employeeActivity20.UserName = "PLANTLAB";
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.EmployeeName = "Noah Daniel Evans";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "n.evans@company.example";
            this.employeeActivity1.UserName = "NEVANS";
            // 
            // employeeActivity18
            // 
            this.employeeActivity18.EmployeeName = "100002  TOM  URBAN  VANCE";
            this.employeeActivity18.Name = "employeeActivity18";
            this.employeeActivity18.UserEmail = "t.vance@company.example";
            this.employeeActivity18.UserName = "TVANCE";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // employeeActivity3
            // 
            this.employeeActivity3.AllowEditOnForm = true;
            this.employeeActivity3.EmployeeName = "Noah Daniel Evans";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "n.evans@company.example";
            this.employeeActivity3.UserName = "NEVANS";
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity2);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity13);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity14);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity15);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity16);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity21);
            this.eventDrivenActivity2.Activities.Add(this.employeeActivity17);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity18);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity1);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity20);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity8);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity9);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity10);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity11);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity12);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // eventDrivenActivity4
            // 
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // 
            // eventDrivenActivity3
            // 
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Activities.Add(this.employeeActivity3);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // employeeActivity19
            // 
            this.employeeActivity19.EmployeeName = "Plant Lab user";
            this.employeeActivity19.Name = "employeeActivity19";
            this.employeeActivity19.UserEmail = "plant.lab@company.example";
            this.employeeActivity19.UserName = "PLANTLAB";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // employeeActivity22
            // 
            this.employeeActivity22.EmployeeName = "Mike Walter Young";
            this.employeeActivity22.Name = "employeeActivity22";
            this.employeeActivity22.UserEmail = "m.young@company.example";
            this.employeeActivity22.UserName = "MYOUNG";
            // 
            // employeeActivity7
            // 
            this.employeeActivity7.EmployeeName = "100001  ADAM BRAVO  CARTER";
            this.employeeActivity7.Name = "employeeActivity7";
            this.employeeActivity7.UserEmail = "a.carter@company.example";
            this.employeeActivity7.UserName = "ACARTER";
            // 
            // employeeActivity6
            // 
            this.employeeActivity6.EmployeeName = "Mark Frank Garner";
            this.employeeActivity6.Name = "employeeActivity6";
            this.employeeActivity6.UserEmail = "m.garner@company.example";
            this.employeeActivity6.UserName = "MGARNER";
            // 
            // employeeActivity5
            // 
            this.employeeActivity5.EmployeeName = "Ben Ross Stone";
            this.employeeActivity5.Name = "employeeActivity5";
            this.employeeActivity5.UserEmail = "b.stone@company.example";
            this.employeeActivity5.UserName = "BSTONE";
            // 
            // employeeActivity4
            // 
            this.employeeActivity4.EmployeeName = "HENRY IAN JONES";
            this.employeeActivity4.Name = "employeeActivity4";
            this.employeeActivity4.UserEmail = "h.jones@company.example";
            this.employeeActivity4.UserName = "HJONES";
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "wfTextBoxOnly19422";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter1.Value = "";
            parameter2.Name = "chkDelete";
            parameter2.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter2.Value = "";
            parameter3.Name = "wfAutoCompleteControl13108Text";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter3.Value = "";
            parameter4.Name = "wfAutoCompleteControl13108Value";
            parameter4.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter4.Value = "";
            dynamicProperties.Add(parameter1);
            dynamicProperties.Add(parameter2);
            dynamicProperties.Add(parameter3);
            dynamicProperties.Add(parameter4);
            this.importPageActivity1.DynamicProperties = dynamicProperties;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\Web\\UserForms\\RecivingFBFROMPRODUCTION.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.employeeActivity4);
            this.Activities.Add(this.employeeActivity5);
            this.Activities.Add(this.employeeActivity6);
            this.Activities.Add(this.employeeActivity7);
            this.Activities.Add(this.employeeActivity22);
            this.Activities.Add(this.listenActivity2);
            this.Activities.Add(this.employeeActivity19);
            this.Activities.Add(this.listenActivity1);
            this.Category = MIBERA.Workflow.DocumentBase.Category.Document;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;

        }

        /// <summary>
        /// These fields exist so `InitializeComponent` can configure each activity after creating
        /// it and then nest it.
        /// </summary>
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity17;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity21;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity16;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity15;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity14;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity13;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity2;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity12;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity11;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity10;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity9;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity8;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity20;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity18;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity2;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity2;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity3;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity2;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;
        private System.Workflow.Activities.ListenActivity listenActivity1;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity19;
        private System.Workflow.Activities.ListenActivity listenActivity2;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity22;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity7;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity6;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity5;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity4;
        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;

        #endregion

        /// <summary>
        /// The value is kept in the workflow's dependency property store rather than a field, and
        /// the getter casts it back to `Guid`.
        /// </summary>
        public System.Guid WFInstanceID
        {
            get
            {
                return ((System.Guid)(base.GetValue(WFInstanceIDProperty)));
            }
            set
            {
                base.SetValue(WFInstanceIDProperty, value);
            }
        }

        /// <summary>
        /// Registered once per type with `MyWorkflow` as owner. The name string must match the
        /// property name for lookups by name.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));

        public string Initiator
        {
            get
            {
                return ((string)(base.GetValue(InitiatorProperty)));
            }
            set
            {
                base.SetValue(InitiatorProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));

        /// <summary>
        /// Holds the document on this workflow's dependency store. The approve and reject steps'
        /// own `Document` properties are separate and start as null.
        /// </summary>
        public MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(DocumentProperty)));
            }
            set
            {
                base.SetValue(DocumentProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));

        /// <summary>
        /// This and the next three string properties share their names with the import step's
        /// parameters. Renaming one side breaks the match.
        /// </summary>
        public string wfAutoCompleteControl13108Value
        {
            get
            {
                return ((string)(base.GetValue(wfAutoCompleteControl13108ValueProperty)));
            }
            set
            {
                base.SetValue(wfAutoCompleteControl13108ValueProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty wfAutoCompleteControl13108ValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfAutoCompleteControl13108Value", typeof(string), typeof(MIBERA.MyWorkflow));

        public string wfAutoCompleteControl13108Text
        {
            get
            {
                return ((string)(base.GetValue(wfAutoCompleteControl13108TextProperty)));
            }
            set
            {
                base.SetValue(wfAutoCompleteControl13108TextProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty wfAutoCompleteControl13108TextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfAutoCompleteControl13108Text", typeof(string), typeof(MIBERA.MyWorkflow));

        public string chkDelete
        {
            get
            {
                return ((string)(base.GetValue(chkDeleteProperty)));
            }
            set
            {
                base.SetValue(chkDeleteProperty, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(string), typeof(MIBERA.MyWorkflow));

        public string wfTextBoxOnly19422
        {
            get
            {
                return ((string)(base.GetValue(wfTextBoxOnly19422Property)));
            }
            set
            {
                base.SetValue(wfTextBoxOnly19422Property, value);
            }
        }
        
        public static System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly19422Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly19422", typeof(string), typeof(MIBERA.MyWorkflow));

        /// <summary>
        /// Building the tree in the constructor gives each instance its own activity objects.
        /// </summary>
        public MyWorkflow()
        {
            this.InitializeComponent();
        }
    }
}

#pragma warning restore 1591
