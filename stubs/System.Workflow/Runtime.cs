// Stand-in for the workflow engine (System.Workflow.Runtime), which does not run here:
// synchronous on the caller's thread, with no threads, persistence, timers or tracking.

namespace System.Workflow.Runtime
{
    /// <summary>
    /// Runs each instance as one enumerator over its activity tree, advanced at Start and again on
    /// each delivered event, until it yields the next listen to wait at or runs out and ends the
    /// instance. Events reach the runtime through the ExternalDataExchangeService it is given, and
    /// are routed by instance id to the listen branch that starts with the matching handler.
    /// </summary>
    public sealed class WorkflowEventArgs : System.EventArgs
    {
        internal WorkflowEventArgs(WorkflowInstance workflowInstance)
        {
            this.WorkflowInstance = workflowInstance;
        }

        public WorkflowInstance WorkflowInstance { get; }
    }

    public sealed class WorkflowRuntime : System.IDisposable
    {
        private readonly System.Collections.Generic.List<object> services = new System.Collections.Generic.List<object>();

        /// <summary>
        /// The instances that have not ended, by id.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<System.Guid, WorkflowInstance> instances = new System.Collections.Generic.Dictionary<System.Guid, WorkflowInstance>();

        /// <summary>
        /// Both events carry WorkflowEventArgs in this stub, whereas the library's events carry
        /// WorkflowCompletedEventArgs and WorkflowTerminatedEventArgs.
        /// </summary>
        public event System.EventHandler<WorkflowEventArgs> WorkflowCompleted;

        public event System.EventHandler<WorkflowEventArgs> WorkflowTerminated;

        public void AddService(object service)
        {
            this.services.Add(service);
            if (service is System.Workflow.Activities.ExternalDataExchangeService exchange)
            {
                exchange.runtime = this;
            }
        }

        /// <summary>
        /// Creates the workflow and binds each value to the DependencyProperty registered under its name.
        /// </summary>
        public WorkflowInstance CreateWorkflow(System.Type workflowType, System.Collections.Generic.Dictionary<string, object> namedArgumentValues, System.Guid instanceId)
        {
            System.Workflow.ComponentModel.Activity root = (System.Workflow.ComponentModel.Activity)System.Activator.CreateInstance(workflowType);
            root.instanceId = instanceId;
            foreach (System.Collections.Generic.KeyValuePair<string, object> argument in namedArgumentValues)
            {
                System.Workflow.ComponentModel.DependencyProperty property = System.Workflow.ComponentModel.DependencyProperty.FromName(argument.Key, workflowType);
                if (property == null)
                {
                    throw new System.ArgumentException(workflowType.Name + " has no property " + argument.Key + ".", nameof(namedArgumentValues));
                }

                root.SetValue(property, argument.Value);
            }

            WorkflowInstance instance = new WorkflowInstance(this, root, instanceId);
            this.instances.Add(instanceId, instance);
            return instance;
        }

        public void Dispose()
        {
            this.instances.Clear();
        }

        /// <summary>
        /// A service the runtime holds, or one an ExternalDataExchangeService it holds has.
        /// </summary>
        internal object GetService(System.Type serviceType)
        {
            foreach (object service in this.services)
            {
                System.Collections.Generic.IEnumerable<object> candidates = service is System.Workflow.Activities.ExternalDataExchangeService exchange ? exchange.services : new[] { service };
                foreach (object candidate in candidates)
                {
                    if (serviceType.IsInstanceOfType(candidate))
                    {
                        return candidate;
                    }
                }
            }

            return null;
        }

        internal void Deliver(System.Guid instanceId, System.Type interfaceType, string eventName, System.Workflow.Activities.ExternalDataEventArgs e)
        {
            if (!this.instances.TryGetValue(instanceId, out WorkflowInstance instance))
            {
                throw new System.InvalidOperationException("Workflow instance " + instanceId + " is not running.");
            }

            instance.Deliver(interfaceType, eventName, e);
        }

        internal void End(WorkflowInstance instance, bool terminated)
        {
            this.instances.Remove(instance.InstanceId);
            (terminated ? this.WorkflowTerminated : this.WorkflowCompleted)?.Invoke(this, new WorkflowEventArgs(instance));
        }
    }

    public sealed class WorkflowInstance
    {
        private readonly WorkflowRuntime runtime;

        private readonly System.Workflow.ComponentModel.Activity root;

        private readonly System.Workflow.ComponentModel.ActivityExecutionContext context;

        private System.Collections.Generic.IEnumerator<System.Workflow.Activities.ListenActivity> execution;

        /// <summary>
        /// The listen the instance waits at, or null when it does not wait.
        /// </summary>
        private System.Workflow.Activities.ListenActivity waiting;

        private System.Workflow.Activities.HandleExternalEventActivity received;

        internal WorkflowInstance(WorkflowRuntime runtime, System.Workflow.ComponentModel.Activity root, System.Guid instanceId)
        {
            this.runtime = runtime;
            this.root = root;
            this.InstanceId = instanceId;
            this.context = new System.Workflow.ComponentModel.ActivityExecutionContext(runtime);
        }

        public System.Guid InstanceId { get; }

        public System.Workflow.ComponentModel.Activity GetWorkflowDefinition()
        {
            return this.root;
        }

        /// <summary>
        /// Runs the workflow until it waits for an event or ends.
        /// </summary>
        public void Start()
        {
            this.execution = this.Run(this.root).GetEnumerator();
            this.Continue();
        }

        /// <summary>
        /// Runs the branch of the waiting listen that begins with the event's activity, on to the next wait.
        /// </summary>
        internal void Deliver(System.Type interfaceType, string eventName, System.Workflow.Activities.ExternalDataEventArgs e)
        {
            this.received = null;
            if (this.waiting != null)
            {
                foreach (System.Workflow.ComponentModel.CompositeActivity branch in this.waiting.Activities)
                {
                    if (branch.Activities[0] is System.Workflow.Activities.HandleExternalEventActivity handler && handler.InterfaceType == interfaceType && handler.EventName == eventName)
                    {
                        this.received = handler;
                        break;
                    }
                }
            }

            if (this.received == null)
            {
                throw new System.InvalidOperationException("Workflow instance " + this.InstanceId + " is not waiting for " + eventName + ".");
            }

            this.received.eventArgs = e;
            this.Continue();
        }

        private void Continue()
        {
            if (this.execution.MoveNext())
            {
                this.waiting = this.execution.Current;
                return;
            }

            this.waiting = null;
            this.runtime.End(this, this.context.terminated);
        }

        /// <summary>
        /// Runs an activity, yielding each listen it waits at; a composite runs its children in order.
        /// </summary>
        private System.Collections.Generic.IEnumerable<System.Workflow.Activities.ListenActivity> Run(System.Workflow.ComponentModel.Activity activity)
        {
            if (activity is System.Workflow.Activities.ListenActivity listen)
            {
                yield return listen;
                activity = this.received.Parent;
            }

            if (activity is System.Workflow.ComponentModel.CompositeActivity composite)
            {
                foreach (System.Workflow.ComponentModel.Activity child in composite.Activities)
                {
                    foreach (System.Workflow.Activities.ListenActivity wait in this.Run(child))
                    {
                        yield return wait;
                    }

                    if (this.context.terminated)
                    {
                        yield break;
                    }
                }
            }
            else
            {
                activity.Execute(this.context);
            }
        }
    }
}
