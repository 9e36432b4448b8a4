// Stands in for Microsoft.Win32.TaskScheduler (the TaskScheduler NuGet package), which drives the
// Windows Task Scheduler and throws NotSupportedException elsewhere. It keeps the registered tasks
// of the root folder in an XML file under the user's application data folder, so that a task
// registered in one run is found in the next, and describes triggers in the scheduler's words.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    [Flags]
    public enum DaysOfTheWeek : short
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
        AllDays = 127
    }

    public enum TaskLogonType
    {
        None,
        Password,
        S4U,
        InteractiveToken,
        Group,
        ServiceAccount,
        InteractiveTokenOrPassword
    }

    public sealed class TaskService : IDisposable
    {
        private readonly TaskFolder rootFolder = new TaskFolder();

        public TaskFolder RootFolder
        {
            get { return rootFolder; }
        }

        public TaskDefinition NewTask()
        {
            return new TaskDefinition();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The root folder; every call reads or rewrites the task file.
    /// </summary>
    public sealed class TaskFolder
    {
        internal static string StorePath
        {
            get
            {
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "TaskScheduler"), "Tasks.xml");
            }
        }

        public TaskCollection Tasks
        {
            get { return new TaskCollection(Load().Root.Elements("Task").Select(Task.FromXml).ToList()); }
        }

        /// <summary>
        /// Registers the definition under the name, replacing a task of that name.
        /// </summary>
        public Task RegisterTaskDefinition(string path, TaskDefinition definition)
        {
            if (definition.Triggers.OfType<WeeklyTrigger>().Any(t => (t.DaysOfWeek & DaysOfTheWeek.AllDays) == 0))
                throw new ArgumentException("The task XML contains a value which is incorrectly formatted or out of range: DaysOfWeek.");
            var task = new Task(path, definition);
            var doc = Load();
            Find(doc, path).Remove();
            doc.Root.Add(task.ToXml());
            Save(doc);
            return task;
        }

        public void DeleteTask(string name, bool exceptionOnNotExists = true)
        {
            var doc = Load();
            var found = Find(doc, name).ToList();
            if (found.Count == 0)
            {
                if (exceptionOnNotExists)
                    throw new FileNotFoundException("The system cannot find the file specified.", name);
                return;
            }
            found.Remove();
            Save(doc);
        }

        private static IEnumerable<XElement> Find(XDocument doc, string name)
        {
            return doc.Root.Elements("Task").Where(e => string.Equals((string)e.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase));
        }

        private static XDocument Load()
        {
            return File.Exists(StorePath) ? XDocument.Load(StorePath) : new XDocument(new XElement("Tasks"));
        }

        private static void Save(XDocument doc)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(StorePath));
            doc.Save(StorePath);
        }
    }

    public sealed class TaskCollection : IEnumerable<Task>
    {
        private readonly List<Task> tasks;

        internal TaskCollection(List<Task> tasks)
        {
            this.tasks = tasks;
        }

        public IEnumerator<Task> GetEnumerator()
        {
            return tasks.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public sealed class Task
    {
        internal Task(string name, TaskDefinition definition)
        {
            Name = name;
            Definition = definition;
        }

        public string Name { get; private set; }

        public TaskDefinition Definition { get; private set; }

        internal XElement ToXml()
        {
            return new XElement("Task", new XAttribute("Name", Name),
                new XElement("Description", Definition.RegistrationInfo.Description),
                new XElement("LogonType", Definition.Principal.LogonType),
                new XElement("Triggers", Definition.Triggers.Select(t => t.ToXml())),
                new XElement("Actions", Definition.Actions.OfType<ExecAction>().Select(a => new XElement("Exec",
                    new XAttribute("Path", a.Path ?? ""), new XAttribute("Arguments", a.Arguments ?? ""),
                    new XAttribute("WorkingDirectory", a.WorkingDirectory ?? "")))));
        }

        internal static Task FromXml(XElement e)
        {
            var td = new TaskDefinition();
            var description = e.Element("Description");
            td.RegistrationInfo.Description = description == null || description.IsEmpty ? null : description.Value;
            td.Principal.LogonType = (TaskLogonType)Enum.Parse(typeof(TaskLogonType), (string)e.Element("LogonType"));
            foreach (var t in e.Element("Triggers").Elements())
                td.Triggers.Add(Trigger.FromXml(t));
            foreach (var a in e.Element("Actions").Elements("Exec"))
                td.Actions.Add(new ExecAction((string)a.Attribute("Path"), (string)a.Attribute("Arguments"), (string)a.Attribute("WorkingDirectory")));
            return new Task((string)e.Attribute("Name"), td);
        }
    }

    public sealed class TaskDefinition
    {
        private readonly TaskRegistrationInfo registrationInfo = new TaskRegistrationInfo();
        private readonly TaskPrincipal principal = new TaskPrincipal();
        private readonly TriggerCollection triggers = new TriggerCollection();
        private readonly ActionCollection actions = new ActionCollection();

        public TaskRegistrationInfo RegistrationInfo
        {
            get { return registrationInfo; }
        }

        public TaskPrincipal Principal
        {
            get { return principal; }
        }

        public TriggerCollection Triggers
        {
            get { return triggers; }
        }

        public ActionCollection Actions
        {
            get { return actions; }
        }
    }

    public sealed class TaskRegistrationInfo
    {
        public string Description { get; set; }
    }

    public sealed class TaskPrincipal
    {
        public TaskLogonType LogonType { get; set; }
    }

    public sealed class TriggerCollection : IEnumerable<Trigger>
    {
        private readonly List<Trigger> items = new List<Trigger>();

        public Trigger Add(Trigger trigger)
        {
            items.Add(trigger);
            return trigger;
        }

        public IEnumerator<Trigger> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// One trigger's description, as the scheduler shows it, or a note that there are several.
        /// </summary>
        public override string ToString()
        {
            if (items.Count == 0)
                return string.Empty;
            return items.Count == 1 ? items[0].ToString() : "Multiple triggers defined";
        }
    }

    public abstract class Trigger
    {
        public DateTime StartBoundary { get; set; }

        protected string Time
        {
            get { return StartBoundary.ToString("HH:mm", CultureInfo.InvariantCulture); }
        }

        protected string Date
        {
            get { return StartBoundary.ToString("d", CultureInfo.CurrentCulture); }
        }

        internal virtual XElement ToXml()
        {
            return new XElement(GetType().Name, new XAttribute("StartBoundary",
                XmlConvert.ToString(StartBoundary, XmlDateTimeSerializationMode.RoundtripKind)));
        }

        internal static Trigger FromXml(XElement e)
        {
            Trigger trigger;
            if (e.Name == "DailyTrigger")
                trigger = new DailyTrigger((short)(int)e.Attribute("DaysInterval"));
            else if (e.Name == "WeeklyTrigger")
                trigger = new WeeklyTrigger((DaysOfTheWeek)(short)(int)e.Attribute("DaysOfWeek"), (short)(int)e.Attribute("WeeksInterval"));
            else
                trigger = new TimeTrigger();
            trigger.StartBoundary = XmlConvert.ToDateTime((string)e.Attribute("StartBoundary"), XmlDateTimeSerializationMode.RoundtripKind);
            return trigger;
        }
    }

    public sealed class TimeTrigger : Trigger
    {
        public TimeTrigger()
        {
        }

        public TimeTrigger(DateTime startBoundary)
        {
            StartBoundary = startBoundary;
        }

        public override string ToString()
        {
            return string.Format("At {0} on {1}", Time, Date);
        }
    }

    public sealed class DailyTrigger : Trigger
    {
        public DailyTrigger(short daysInterval = 1)
        {
            DaysInterval = daysInterval;
        }

        public short DaysInterval { get; set; }

        internal override XElement ToXml()
        {
            var e = base.ToXml();
            e.Add(new XAttribute("DaysInterval", DaysInterval));
            return e;
        }

        public override string ToString()
        {
            return DaysInterval == 1
                ? string.Format("At {0} every day", Time)
                : string.Format("At {0} every {1} days", Time, DaysInterval);
        }
    }

    public sealed class WeeklyTrigger : Trigger
    {
        public WeeklyTrigger(DaysOfTheWeek daysOfWeek = DaysOfTheWeek.Sunday, short weeksInterval = 1)
        {
            DaysOfWeek = daysOfWeek;
            WeeksInterval = weeksInterval;
        }

        public DaysOfTheWeek DaysOfWeek { get; set; }

        public short WeeksInterval { get; set; }

        internal override XElement ToXml()
        {
            var e = base.ToXml();
            e.Add(new XAttribute("DaysOfWeek", (int)DaysOfWeek), new XAttribute("WeeksInterval", WeeksInterval));
            return e;
        }

        /// <summary>
        /// All seven days read "every day", which gives "every every day" as the scheduler's own
        /// text does.
        /// </summary>
        public override string ToString()
        {
            string days = (DaysOfWeek & DaysOfTheWeek.AllDays) == DaysOfTheWeek.AllDays
                ? "every day"
                : string.Join(", ", Enumerable.Range(0, 7).Where(i => ((int)DaysOfWeek & (1 << i)) != 0)
                    .Select(i => CultureInfo.CurrentCulture.DateTimeFormat.DayNames[i]));
            string weeks = WeeksInterval == 1 ? "every week" : string.Format("every {0} weeks", WeeksInterval);
            return string.Format("At {0} every {1} of {2}, starting {3}", Time, days, weeks, Date);
        }
    }

    public abstract class Action
    {
    }

    public sealed class ExecAction : Action
    {
        public ExecAction(string path = null, string arguments = null, string workingDirectory = null)
        {
            Path = path;
            Arguments = arguments;
            WorkingDirectory = workingDirectory;
        }

        public string Path { get; set; }

        public string Arguments { get; set; }

        public string WorkingDirectory { get; set; }

    }

    public sealed class ActionCollection : IEnumerable<Action>
    {
        private readonly List<Action> items = new List<Action>();

        public Action Add(Action action)
        {
            items.Add(action);
            return action;
        }

        public IEnumerator<Action> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
