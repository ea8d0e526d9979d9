// Stand-in for the workflow runtime (Windows Workflow Foundation 4, System.Activities), which no
// Mono package and no served NuGet package holds: just enough to run a code activity, with its
// required arguments checked, as a workflow would.

namespace System.Activities
{
    public abstract class Activity
    {
        public string DisplayName { get; set; }
    }

    public abstract class Activity<TResult> : Activity
    {
        internal abstract TResult Run(CodeActivityContext context);
    }

    public abstract class CodeActivity<TResult> : Activity<TResult>
    {
        protected abstract TResult Execute(CodeActivityContext context);

        internal sealed override TResult Run(CodeActivityContext context)
        {
            return Execute(context);
        }
    }

    /// <summary>The environment an activity runs in; its arguments are read through it.</summary>
    public sealed class CodeActivityContext
    {
        internal CodeActivityContext()
        {
        }
    }

    /// <summary>A value handed into an activity.</summary>
    public sealed class InArgument<T>
    {
        private readonly T value;

        public InArgument(T value)
        {
            this.value = value;
        }

        public T Get(CodeActivityContext context)
        {
            return value;
        }
    }

    /// <summary>An argument the activity can't run without.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiredArgumentAttribute : Attribute
    {
    }

    public static class WorkflowInvoker
    {
        /// <summary>Runs the activity and returns its result; an unset required argument is refused.</summary>
        public static TResult Invoke<TResult>(Activity<TResult> activity)
        {
            if (activity == null)
            {
                throw new ArgumentNullException(nameof(activity));
            }
            foreach (var property in activity.GetType().GetProperties())
            {
                if (property.IsDefined(typeof(RequiredArgumentAttribute), true) && property.GetValue(activity) == null)
                {
                    throw new ArgumentException($"The required argument '{property.Name}' of '{activity.DisplayName}' was not set.", nameof(activity));
                }
            }
            return activity.Run(new CodeActivityContext());
        }
    }
}
