// Stand-in for the phone's scheduler (Microsoft.Phone.Scheduler): the background agent's base
// class, the tasks and the service that keeps them. Nothing runs on a schedule here: the host
// (the example, the tests) invokes the agent as the scheduler would, and a request to run a task
// again is kept and printed.
using System;
using System.Collections.Generic;

namespace Microsoft.Phone.Scheduler
{
    public abstract class ScheduledTask
    {
        protected ScheduledTask(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public string Description { get; set; }
        public DateTime ExpirationTime { get; set; }
        public bool IsScheduled { get; internal set; }
    }

    public class PeriodicTask : ScheduledTask
    {
        public PeriodicTask(string name)
            : base(name)
        {
        }
    }

    public abstract class ScheduledTaskAgent
    {
        protected virtual void OnInvoke(ScheduledTask task)
        {
        }

        /// <summary>
        /// Tells the host that the agent is done; the host here has nothing to end.
        /// </summary>
        protected void NotifyComplete()
        {
        }

        /// <summary>
        /// The host's way in: runs the agent for the task, as the phone's scheduler does.
        /// </summary>
        public void Invoke(ScheduledTask task)
        {
            OnInvoke(task);
        }
    }

    public static class ScheduledActionService
    {
        private static readonly Dictionary<string, ScheduledTask> actions = new Dictionary<string, ScheduledTask>();

        /// <summary>
        /// Each request to run a task again: its name and the delay.
        /// </summary>
        public static readonly List<KeyValuePair<string, TimeSpan>> LaunchRequests = new List<KeyValuePair<string, TimeSpan>>();

        public static void Add(ScheduledTask action)
        {
            if (actions.ContainsKey(action.Name))
                throw new InvalidOperationException("A task named " + action.Name + " is already scheduled.");
            actions.Add(action.Name, action);
            action.IsScheduled = true;
        }

        /// <summary>
        /// Null for a name that is not scheduled.
        /// </summary>
        public static ScheduledTask Find(string name)
        {
            ScheduledTask action;
            actions.TryGetValue(name, out action);
            return action;
        }

        public static void Remove(string name)
        {
            if (!actions.Remove(name))
                throw new InvalidOperationException("No task named " + name + " is scheduled.");
        }

        public static void LaunchForTest(string name, TimeSpan delay)
        {
            LaunchRequests.Add(new KeyValuePair<string, TimeSpan>(name, delay));
            Console.WriteLine("run " + name + " again in " + delay);
        }
    }
}
