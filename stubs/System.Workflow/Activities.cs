// Stand-in for the workflow engine (System.Workflow.Activities), which does not run here:
// only what MyWorkflow and its activities call, written from those callers.

namespace System.Workflow.Activities
{
    public class SequentialWorkflowActivity : System.Workflow.ComponentModel.CompositeActivity
    {
    }

    /// <summary>
    /// Waits for the first event among its branches and runs that branch only.
    /// </summary>
    public sealed class ListenActivity : System.Workflow.ComponentModel.CompositeActivity
    {
    }

    /// <summary>
    /// A branch of a ListenActivity; it begins with the HandleExternalEventActivity it waits for.
    /// </summary>
    public sealed class EventDrivenActivity : System.Workflow.ComponentModel.CompositeActivity
    {
    }

    public class HandleExternalEventActivity : System.Workflow.ComponentModel.Activity
    {
        /// <summary>
        /// The arguments of the event this activity received.
        /// </summary>
        internal System.EventArgs eventArgs;

        public System.Type InterfaceType { get; set; }

        public string EventName { get; set; }

        protected internal override System.Workflow.ComponentModel.ActivityExecutionStatus Execute(System.Workflow.ComponentModel.ActivityExecutionContext executionContext)
        {
            this.OnInvoked(this.eventArgs);
            return System.Workflow.ComponentModel.ActivityExecutionStatus.Closed;
        }

        protected virtual void OnInvoked(System.EventArgs e)
        {
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : System.Attribute
    {
    }

    public class ExternalDataEventArgs : System.EventArgs
    {
        public ExternalDataEventArgs(System.Guid instanceId)
        {
            this.InstanceId = instanceId;
        }

        public System.Guid InstanceId { get; }
    }

    /// <summary>
    /// Holds the host's services and delivers the events of their [ExternalDataExchange]
    /// interfaces to the instance each event names.
    /// </summary>
    public sealed class ExternalDataExchangeService
    {
        internal readonly System.Collections.Generic.List<object> services = new System.Collections.Generic.List<object>();

        internal System.Workflow.Runtime.WorkflowRuntime runtime;

        public void AddService(object service)
        {
            this.services.Add(service);
            foreach (System.Type type in service.GetType().GetInterfaces())
            {
                if (!type.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                {
                    continue;
                }

                foreach (System.Reflection.EventInfo info in type.GetEvents())
                {
                    System.EventHandler<ExternalDataEventArgs> handler = (sender, e) => this.runtime.Deliver(e.InstanceId, type, info.Name, e);
                    info.AddEventHandler(service, handler);
                }
            }
        }
    }
}
