using System;
using System.IO;
using System.Security.Principal;

using Interop.Taskschd;

namespace ScpServerTray {
	/// <summary>
	/// Every public method connects to the local scheduler and works only in the root folder,
	/// finding the task by its per-user name.
	/// </summary>
	internal static class TaskSchedulerHelper {
		/// <summary>
		/// The trailing space separates this prefix from the user name that GetTaskName appends, so
		/// changing it renames the task and orphans existing registrations.
		/// </summary>
		private const string STARTUP_TASK_NAME = "ValteMex SCP Server Tray App Startup Task ";
		private const string EXEC_ACTION_ID    = "ValteMex SCP Tray Exec Action";
		private const string TRIGGER_ID        = "ValteMex SCP Tray Trigger";

		/// <summary>
		/// Schedule our tray application to run upon login.
		/// </summary>
		public static void ScheduleLoginTask() {
			try {
				TaskSchedulerClass ts = new TaskSchedulerClass();
				// Null arguments connect to the local machine as the current user.
				ts.Connect(null, null, null, null);
				ITaskFolder f = ts.GetFolder("\\");

				// Check for existing Task
				IRegisteredTask task = null;
				foreach (IRegisteredTask t in f.GetTasks(0)) {
					if (t.Name.Equals(GetTaskName())) {
						task = t;
						break;
					}
				}

				// set up Task
				ITaskDefinition def = null;
				if (task == null) {
					def = ts.NewTask(0);
				} else {
					// Reusing the existing definition keeps any settings not touched below, while
					// the loops strip stray actions and triggers.
					def = task.Definition;
				}

				// Set to highest runlevel
				def.Principal.RunLevel = _TASK_RUNLEVEL.TASK_RUNLEVEL_HIGHEST;

				// Action - Run EXE as Executable
				IExecAction action = null;
				// Only an exec action carrying our Id is kept; any other action is removed so
				// exactly one remains, matching what IsLoginTaskScheduled expects.
				if (def.Actions.Count > 0) {
					System.Collections.Generic.List<Int32> badActions = new System.Collections.Generic.List<Int32>();
					Int32 i = 1;
					foreach (IAction a in def.Actions) {
						if (EXEC_ACTION_ID.Equals(a.Id) && a.Type == _TASK_ACTION_TYPE.TASK_ACTION_EXEC) {
							action = a as IExecAction;
						} else {
							badActions.Add(i);
						}
						i++;
					}
					// remove all most be done after the edit loop (it really should as a separate utility function, but public vs. private version)
					badActions.Reverse();
					foreach (Int32 a in badActions) {
						def.Actions.Remove(a);
					}
					if (action == null) {
						action = def.Actions.Create(_TASK_ACTION_TYPE.TASK_ACTION_EXEC) as IExecAction;
					}
				} else {
					action = def.Actions.Create(_TASK_ACTION_TYPE.TASK_ACTION_EXEC) as IExecAction;
				}
				action.Path = GetExePath();
				action.Id = EXEC_ACTION_ID;
				action.WorkingDirectory = Path.GetDirectoryName(action.Path);

				// Trigger - On Login
				ILogonTrigger trigger = null;
				if (def.Triggers.Count > 0) {
					System.Collections.Generic.List<Int32> badTriggers = new System.Collections.Generic.List<Int32>();
					Int32 i = 1;
					foreach (ITrigger t in def.Triggers) {
						if (TRIGGER_ID.Equals(t.Id) && t.Type == _TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON) {
							trigger = t as ILogonTrigger;
						} else {
							badTriggers.Add(i);
						}
						i++;
					}
					// remove all most be done after the edit loop (it really should as a separate utility function, but public vs. private version)
					badTriggers.Reverse();
					foreach (Int32 r in badTriggers) {
						def.Triggers.Remove(r);
					}
					if (trigger == null) {
						trigger = def.Triggers.Create(_TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON) as ILogonTrigger;
					}
				} else {
					trigger = def.Triggers.Create(_TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON) as ILogonTrigger;
				}
				trigger.Id = TRIGGER_ID;
				// Pinning the trigger to the current account keeps one user's logon from starting
				// another user's task.
				trigger.UserId = WindowsIdentity.GetCurrent().Name;
				// ISO 8601 duration of 15 seconds after logon; IsLoginTaskScheduled compares this
				// exact string, so both must change together.
				trigger.Delay = "PT15S";

				// Save Task
				task = f.RegisterTask(GetTaskName(), def.XmlText, (Int32)_TASK_CREATION.TASK_CREATE_OR_UPDATE, trigger.UserId, null, _TASK_LOGON_TYPE.TASK_LOGON_INTERACTIVE_TOKEN, null);
				task.Enabled = true;
			} catch (Exception e) {
				throw new TaskSchedulerException("Error communicating with Task Scheduler.", e);
			}
		}
		/// <summary>
		/// Unschedule our tray application when a user logs in.
		/// </summary>
		public static void UnscheduleLoginTask() {
			try {
				TaskSchedulerClass ts = new TaskSchedulerClass();
				ts.Connect(null, null, null, null);
				ITaskFolder f = ts.GetFolder("\\");

				// Check for existing Task, save as we'll need to delete
				IRegisteredTask task = null;
				foreach (IRegisteredTask t in f.GetTasks(0)) {
					if (t.Name.Equals(GetTaskName())) {
						task = t;
						break;
					}
				}

				if (task != null) {
					f.DeleteTask(task.Name, 0);
				}
			} catch (Exception e) {
				throw new TaskSchedulerException("Error Communicating with Task Scheduler.", e);
			}
		}
		/// <summary>
		/// Returns true if our tray app is scheduled runs on login.
		/// </summary>
		public static Boolean IsLoginTaskScheduled() {
			try {
				TaskSchedulerClass ts = new TaskSchedulerClass();
				ts.Connect(null, null, null, null);
				ITaskFolder f = ts.GetFolder("\\");

				// Check for existing Task
				IRegisteredTask task = null;
				foreach (IRegisteredTask t in f.GetTasks(0)) {
					if (t.Name.Equals(GetTaskName())) {
						task = t;
						break;
					}
				}
				if (task == null) {
					return false;
				}

				// Enabled
				if (!task.Enabled) {
					return false;
				}

				ITaskDefinition def = task.Definition;

				// RunLevel
				if (def.Principal.RunLevel != _TASK_RUNLEVEL.TASK_RUNLEVEL_HIGHEST) {
					return false;
				}

				// Action
				if (def.Actions.Count != 1) {
					return false;
				}
				// Index 1 is the first item because these collections are 1-based.
				if (!def.Actions[1].Id.Equals(EXEC_ACTION_ID)) {
					return false;
				}
				if (def.Actions[1].Type != _TASK_ACTION_TYPE.TASK_ACTION_EXEC) {
					return false;
				}
				IExecAction action = def.Actions[1] as IExecAction;
				if (action == null) {
					return false;
				}
				if (!action.Path.Equals(GetExePath(), StringComparison.InvariantCultureIgnoreCase)) {
					return false;
				}
				if (!action.Id.Equals(EXEC_ACTION_ID)) {
					return false;
				}
				if (!action.WorkingDirectory.Equals(Path.GetDirectoryName(action.Path), StringComparison.InvariantCultureIgnoreCase)) {
					return false;
				}

				// Trigger
				if (def.Triggers.Count != 1) {
					return false;
				}
				ILogonTrigger trigger = def.Triggers[1] as ILogonTrigger;
				if (trigger == null) {
					return false;
				}
				if (!trigger.Id.Equals(TRIGGER_ID, StringComparison.InvariantCultureIgnoreCase)) {
					return false;
				}
				if (!WindowsIdentity.GetCurrent().Name.Equals(trigger.UserId, StringComparison.InvariantCultureIgnoreCase)) {
					return false;
				}
				if (!"PT15S".Equals(trigger.Delay)) {
					return false;
				}

				return true;
			} catch {
				return false;
			}
		}

		/// <summary>
		/// Derive our EXE path as a Full Path.
		/// </summary>
		/// <returns>EXE Path</returns>
		private static String GetExePath() {
			// Assembly location of this helper is taken as the executable path, so it must be in
			// the tray exe itself.
			return System.IO.Path.GetFullPath(typeof(TaskSchedulerHelper).Assembly.Location);
		}
		/// <summary>
		/// Derive our Task Name as a combination of our STARTUP_TASK_NAME and current user account.
		/// </summary>
		/// <returns>Task Name</returns>
		private static String GetTaskName() {
			return STARTUP_TASK_NAME + WindowsIdentity.GetCurrent().Name.Replace('\\', '_');
		}
	}
}
