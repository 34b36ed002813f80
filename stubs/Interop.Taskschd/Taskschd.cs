// Stand-in for the interop assembly of the Windows Task Scheduler, which no machine here has: the
// members that the tray program calls, doing the work for real. Registered tasks persist in a
// folder under the user's local application data, one file per task holding its XmlText and
// whether it is enabled, so that a later run sees what an earlier one registered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Interop.Taskschd
{
    public enum _TASK_RUNLEVEL
    {
        TASK_RUNLEVEL_HIGHEST = 1
    }

    public enum _TASK_ACTION_TYPE
    {
        TASK_ACTION_EXEC = 0
    }

    public enum _TASK_TRIGGER_TYPE2
    {
        TASK_TRIGGER_LOGON = 9
    }

    public enum _TASK_CREATION
    {
        TASK_CREATE_OR_UPDATE = 6
    }

    public enum _TASK_LOGON_TYPE
    {
        TASK_LOGON_INTERACTIVE_TOKEN = 3
    }

    public interface ITaskFolder
    {
        IEnumerable<IRegisteredTask> GetTasks(int flags);
        IRegisteredTask RegisterTask(string path, string xmlText, int flags, object userId, object password, _TASK_LOGON_TYPE logonType, object sddl);
        void DeleteTask(string name, int flags);
    }

    public interface IRegisteredTask
    {
        string Name { get; }
        ITaskDefinition Definition { get; }
        bool Enabled { get; set; }
    }

    public interface ITaskDefinition
    {
        IPrincipal Principal { get; }
        IActionCollection Actions { get; }
        ITriggerCollection Triggers { get; }
        string XmlText { get; }
    }

    public interface IPrincipal
    {
        _TASK_RUNLEVEL RunLevel { get; set; }
    }

    public interface IActionCollection : IEnumerable
    {
        int Count { get; }
        IAction this[int index] { get; }
        void Remove(int index);
        IAction Create(_TASK_ACTION_TYPE type);
    }

    public interface ITriggerCollection : IEnumerable
    {
        int Count { get; }
        ITrigger this[int index] { get; }
        void Remove(int index);
        ITrigger Create(_TASK_TRIGGER_TYPE2 type);
    }

    public interface IAction
    {
        string Id { get; set; }
        _TASK_ACTION_TYPE Type { get; }
    }

    public interface IExecAction : IAction
    {
        string Path { get; set; }
        string WorkingDirectory { get; set; }
    }

    public interface ITrigger
    {
        string Id { get; set; }
        _TASK_TRIGGER_TYPE2 Type { get; }
    }

    public interface ILogonTrigger : ITrigger
    {
        string UserId { get; set; }
        string Delay { get; set; }
    }

    public class TaskSchedulerClass
    {
        private string root;

        /// <summary>
        /// Every argument is ignored and nothing is contacted; the Task Scheduler's Connect reaches
        /// the named or local machine with the given credentials.
        /// </summary>
        public void Connect(object serverName, object user, object domain, object password)
        {
            root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "task-scheduler-stand-in");
        }

        public ITaskFolder GetFolder(string path)
        {
            // A missing folder is created here, whereas the Task Scheduler's GetFolder fails with
            // a file-not-found error.
            return new TaskFolder(Directory.CreateDirectory(Path.Combine(root, path.Trim('\\'))).FullName);
        }

        public ITaskDefinition NewTask(int flags)
        {
            return new TaskDefinition();
        }
    }

    internal sealed class TaskFolder : ITaskFolder
    {
        private readonly string directory;

        public TaskFolder(string directory)
        {
            this.directory = directory;
        }

        public IEnumerable<IRegisteredTask> GetTasks(int flags)
        {
            return Directory.GetFiles(directory, "*.task").Select(file => (IRegisteredTask)new RegisteredTask(file)).ToList();
        }

        public IRegisteredTask RegisterTask(string path, string xmlText, int flags, object userId, object password, _TASK_LOGON_TYPE logonType, object sddl)
        {
            // The flags, user, password, logon type and security descriptor are ignored, and any
            // well-formed XML is stored enabled; the Task Scheduler honours these arguments and
            // checks the XML against its schema.
            RegisteredTask task = new RegisteredTask(FileOf(path));
            task.Save(XElement.Parse(xmlText), true);
            return task;
        }

        public void DeleteTask(string name, int flags)
        {
            // Deleting a task that does not exist passes silently, because File.Delete does not
            // throw for a missing file; the Task Scheduler reports an error.
            File.Delete(FileOf(name));
        }

        private string FileOf(string name)
        {
            return Path.Combine(directory, name + ".task");
        }
    }

    internal sealed class RegisteredTask : IRegisteredTask
    {
        private readonly string file;

        public RegisteredTask(string file)
        {
            this.file = file;
        }

        public string Name
        {
            get { return Path.GetFileNameWithoutExtension(file); }
        }

        public ITaskDefinition Definition
        {
            get { return TaskDefinition.Parse(Load().Elements().Single()); }
        }

        public bool Enabled
        {
            get { return (bool)Load().Attribute("Enabled"); }
            set { Save(Load().Elements().Single(), value); }
        }

        public void Save(XElement task, bool enabled)
        {
            new XElement("RegisteredTask", new XAttribute("Enabled", enabled), task).Save(file);
        }

        private XElement Load()
        {
            return XElement.Load(file);
        }
    }

    internal sealed class TaskDefinition : ITaskDefinition
    {
        private readonly Principal principal = new Principal();
        private readonly ActionCollection actions = new ActionCollection();
        private readonly TriggerCollection triggers = new TriggerCollection();

        public IPrincipal Principal
        {
            get { return principal; }
        }

        public IActionCollection Actions
        {
            get { return actions; }
        }

        public ITriggerCollection Triggers
        {
            get { return triggers; }
        }

        public string XmlText
        {
            get
            {
                // This is the stub's own layout, not the Task Scheduler's task XML, so only XML
                // written here can be read back through Parse.
                return new XElement("Task",
                    new XElement("RunLevel", (int)principal.RunLevel),
                    new XElement("Actions", actions.Cast<ExecAction>().Select(a =>
                        new XElement("Exec", a.Id == null ? null : new XAttribute("Id", a.Id), new XElement("Path", a.Path ?? ""), new XElement("WorkingDirectory", a.WorkingDirectory ?? "")))),
                    new XElement("Triggers", triggers.Cast<LogonTrigger>().Select(t =>
                        new XElement("Logon", t.Id == null ? null : new XAttribute("Id", t.Id), new XElement("UserId", t.UserId ?? ""), new XElement("Delay", t.Delay ?? ""))))).ToString();
            }
        }

        public static TaskDefinition Parse(XElement task)
        {
            TaskDefinition definition = new TaskDefinition();
            definition.principal.RunLevel = (_TASK_RUNLEVEL)(int)task.Element("RunLevel");
            foreach (XElement exec in task.Element("Actions").Elements("Exec"))
            {
                IExecAction action = (IExecAction)definition.actions.Create(_TASK_ACTION_TYPE.TASK_ACTION_EXEC);
                action.Id = (string)exec.Attribute("Id");
                action.Path = (string)exec.Element("Path");
                action.WorkingDirectory = (string)exec.Element("WorkingDirectory");
            }
            foreach (XElement logon in task.Element("Triggers").Elements("Logon"))
            {
                ILogonTrigger trigger = (ILogonTrigger)definition.triggers.Create(_TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON);
                trigger.Id = (string)logon.Attribute("Id");
                trigger.UserId = (string)logon.Element("UserId");
                trigger.Delay = (string)logon.Element("Delay");
            }
            return definition;
        }
    }

    internal sealed class Principal : IPrincipal
    {
        public _TASK_RUNLEVEL RunLevel { get; set; }
    }

    /// <summary>The items of a task's collection, indexed from 1 as in the Task Scheduler.</summary>
    internal abstract class ItemCollection<T> : IEnumerable
    {
        protected readonly List<T> Items = new List<T>();

        public int Count
        {
            get { return Items.Count; }
        }

        public T this[int index]
        {
            get { return Items[index - 1]; }
        }

        public void Remove(int index)
        {
            Items.RemoveAt(index - 1);
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    internal sealed class ActionCollection : ItemCollection<IAction>, IActionCollection
    {
        public IAction Create(_TASK_ACTION_TYPE type)
        {
            // Here and in TriggerCollection.Create, the type is ignored and one fixed kind is
            // always made; the Task Scheduler creates the kind that was asked for.
            ExecAction action = new ExecAction();
            Items.Add(action);
            return action;
        }
    }

    internal sealed class TriggerCollection : ItemCollection<ITrigger>, ITriggerCollection
    {
        public ITrigger Create(_TASK_TRIGGER_TYPE2 type)
        {
            LogonTrigger trigger = new LogonTrigger();
            Items.Add(trigger);
            return trigger;
        }
    }

    internal sealed class ExecAction : IExecAction
    {
        public string Id { get; set; }

        public _TASK_ACTION_TYPE Type
        {
            get { return _TASK_ACTION_TYPE.TASK_ACTION_EXEC; }
        }

        public string Path { get; set; }

        public string WorkingDirectory { get; set; }
    }

    internal sealed class LogonTrigger : ILogonTrigger
    {
        public string Id { get; set; }

        public _TASK_TRIGGER_TYPE2 Type
        {
            get { return _TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON; }
        }

        public string UserId { get; set; }

        public string Delay { get; set; }
    }
}
