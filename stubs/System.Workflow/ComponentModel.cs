// Stand-in for the workflow engine (System.Workflow.ComponentModel), which does not run here:
// only what MyWorkflow and its activities call, written from those callers.

namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// Names the markup file a workflow class was compiled from; it has no behaviour.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : System.Attribute
    {
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest)
        {
        }
    }
}

namespace System.Workflow.ComponentModel
{
    public enum ActivityExecutionStatus
    {
        Closed
    }

    /// <summary>
    /// A property registered under a name on its owner type, so that values can be bound by name.
    /// </summary>
    public sealed class DependencyProperty
    {
        private static readonly System.Collections.Generic.Dictionary<(System.Type, string), DependencyProperty> registered = new System.Collections.Generic.Dictionary<(System.Type, string), DependencyProperty>();

        internal readonly System.Type propertyType;

        private DependencyProperty(string name, System.Type propertyType)
        {
            this.Name = name;
            this.propertyType = propertyType;
        }

        public string Name { get; }

        public static DependencyProperty Register(string name, System.Type propertyType, System.Type ownerType)
        {
            DependencyProperty property = new DependencyProperty(name, propertyType);
            DependencyProperty.registered[(ownerType, name)] = property;
            return property;
        }

        /// <summary>
        /// The property registered under the name on the owner type or one of its base types, or null.
        /// </summary>
        public static DependencyProperty FromName(string name, System.Type ownerType)
        {
            for (System.Type type = ownerType; type != null; type = type.BaseType)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                if (DependencyProperty.registered.TryGetValue((type, name), out DependencyProperty property))
                {
                    return property;
                }
            }

            return null;
        }
    }

    public class DependencyObject
    {
        private readonly System.Collections.Generic.Dictionary<DependencyProperty, object> values = new System.Collections.Generic.Dictionary<DependencyProperty, object>();

        /// <summary>
        /// The value set, or the property type's default while none is.
        /// </summary>
        public object GetValue(DependencyProperty dependencyProperty)
        {
            if (this.values.TryGetValue(dependencyProperty, out object value))
            {
                return value;
            }

            return dependencyProperty.propertyType.IsValueType ? System.Activator.CreateInstance(dependencyProperty.propertyType) : null;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            this.values[dependencyProperty] = value;
        }
    }

    public class Activity : DependencyObject
    {
        internal System.Guid instanceId;

        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        /// <summary>
        /// The id of the instance whose workflow holds this activity.
        /// </summary>
        public System.Guid WorkflowInstanceId
        {
            get
            {
                return this.Parent == null ? this.instanceId : this.Parent.WorkflowInstanceId;
            }
        }

        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>
    /// The children of a composite activity; adding one makes the composite its parent.
    /// </summary>
    public sealed class ActivityCollection : System.Collections.ObjectModel.Collection<Activity>
    {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }

    public class CompositeActivity : Activity
    {
        public CompositeActivity()
        {
            this.Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; }

        protected bool CanModifyActivities { get; set; }
    }

    public sealed class ActivityExecutionContext
    {
        private readonly System.Workflow.Runtime.WorkflowRuntime runtime;

        /// <summary>
        /// Set by a TerminateActivity: the instance ends there.
        /// </summary>
        internal bool terminated;

        internal ActivityExecutionContext(System.Workflow.Runtime.WorkflowRuntime runtime)
        {
            this.runtime = runtime;
        }

        public T GetService<T>()
        {
            return (T)this.runtime.GetService(typeof(T));
        }
    }

    public sealed class TerminateActivity : Activity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            executionContext.terminated = true;
            return ActivityExecutionStatus.Closed;
        }
    }
}
