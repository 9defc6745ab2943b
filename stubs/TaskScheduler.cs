// Stand-in for the Windows Task Scheduler (Microsoft.Win32.TaskScheduler), which this machine does
// not have: TaskService keeps the registered tasks by name in memory, for as long as the program runs.
using System;
using System.Collections.Generic;

namespace Microsoft.Win32.TaskScheduler
{
    public class TaskService
    {
        public static TaskService Instance { get; } = new TaskService();

        private readonly Dictionary<string, Task> tasks = new Dictionary<string, Task>();

        /// <summary>
        /// Returns the task registered under that name, or null when there is none.
        /// </summary>
        public Task GetTask(string taskPath)
        {
            Task task;
            return tasks.TryGetValue(taskPath, out task) ? task : null;
        }

        /// <summary>
        /// Registers the task under its name, replacing one of the same name.
        /// </summary>
        public Task AddTask(string path, WeeklyTrigger trigger, ExecAction action)
        {
            var task = new Task { Name = path, Trigger = trigger, Action = action };
            tasks[path] = task;
            return task;
        }
    }

    public class Task
    {
        public string Name { get; set; }
        public WeeklyTrigger Trigger { get; set; }
        public ExecAction Action { get; set; }
    }

    [Flags]
    public enum DaysOfTheWeek
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64
    }

    public class WeeklyTrigger
    {
        public DateTime StartBoundary { get; set; }
        public DaysOfTheWeek DaysOfWeek { get; set; }
        public bool Enabled { get; set; }
    }

    public class ExecAction
    {
        public ExecAction(string path, string arguments, string workingDirectory)
        {
            Path = path;
            Arguments = arguments;
            WorkingDirectory = workingDirectory;
        }

        public string Path { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
    }
}
