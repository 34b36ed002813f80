/*
 * Tests both start-at-login mechanisms: a logon task in the Task Scheduler and a value in the
 * current user's Run key. Each scheduler test runs in a fresh LocalDataFolder and checks one of
 * three things: a tampered or disabled task counts as unscheduled, rescheduling repairs it, and
 * scheduler failures come out as TaskSchedulerException.
 */
using System;
using System.IO;
using System.Linq;
using Interop.Taskschd;
using Microsoft.Win32;
using ScpServerTray;
using Xunit;

public class StartAtLoginTests
{
    private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

    /// <summary>
    /// Single throws unless the root folder holds exactly one task, so each lookup also asserts
    /// that scheduling left one task and nothing more.
    /// </summary>
    private static IRegisteredTask RegisteredTask(out ITaskFolder folder)
    {
        TaskSchedulerClass scheduler = new TaskSchedulerClass();
        scheduler.Connect(null, null, null, null);
        folder = scheduler.GetFolder("\\");
        return folder.GetTasks(0).Single();
    }

    [Fact]
    public void SchedulingRepairsAChangedTask()
    {
        using (new LocalDataFolder())
        {
            TaskSchedulerHelper.ScheduleLoginTask();
            ITaskFolder folder;
            IRegisteredTask task = RegisteredTask(out folder);
            ITaskDefinition changed = task.Definition;
            // The edits below make the stored definition differ from what the helper registers:
            // extra actions and triggers, and a logon delay other than the PT15S asserted after
            // repair.
            changed.Actions.Create(_TASK_ACTION_TYPE.TASK_ACTION_EXEC).Id = "another action";
            ((ILogonTrigger)changed.Triggers[1]).Delay = "PT1M";
            changed.Triggers.Create(_TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON).Id = "another trigger";
            // Actions and triggers added by hand in the Task Scheduler carry no Id.
            changed.Actions.Create(_TASK_ACTION_TYPE.TASK_ACTION_EXEC);
            changed.Triggers.Create(_TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON);
            // Create-or-update under the same name replaces the helper's task rather than adding a
            // second one, which the later Single lookup relies on.
            folder.RegisterTask(task.Name, changed.XmlText, (int)_TASK_CREATION.TASK_CREATE_OR_UPDATE, null, null, _TASK_LOGON_TYPE.TASK_LOGON_INTERACTIVE_TOKEN, null);
            Assert.False(TaskSchedulerHelper.IsLoginTaskScheduled());

            TaskSchedulerHelper.ScheduleLoginTask();

            Assert.True(TaskSchedulerHelper.IsLoginTaskScheduled());
            ITaskDefinition repaired = RegisteredTask(out folder).Definition;
            Assert.Equal(1, repaired.Actions.Count);
            Assert.Equal(1, repaired.Triggers.Count);
            Assert.Equal("PT15S", ((ILogonTrigger)repaired.Triggers[1]).Delay);
        }
    }

    [Fact]
    public void ADisabledTaskIsNotScheduled()
    {
        using (new LocalDataFolder())
        {
            TaskSchedulerHelper.ScheduleLoginTask();
            ITaskFolder folder;
            RegisteredTask(out folder).Enabled = false;

            Assert.False(TaskSchedulerHelper.IsLoginTaskScheduled());
        }
    }

    [Fact]
    public void AFailingSchedulerComesOutAsTaskSchedulerException()
    {
        // With usable false the data path lies beneath a regular file, so the scheduler cannot
        // store its task and the resulting IOException must arrive wrapped.
        using (new LocalDataFolder(usable: false))
        {
            TaskSchedulerException e = Assert.Throws<TaskSchedulerException>(() => TaskSchedulerHelper.ScheduleLoginTask());
            Assert.IsAssignableFrom<IOException>(e.InnerException);
            Assert.False(TaskSchedulerHelper.IsLoginTaskScheduled());
        }
    }

    [Fact]
    public void RunKeyIsWrittenCheckedAndRemoved()
    {
        try
        {
            RegistryHelper.WriteRegistryKey();
            Assert.True(RegistryHelper.IsRegistryKeyPresent());

            string exe = Path.GetFullPath(typeof(RegistryHelper).Assembly.Location);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey, true))
            {
                // Pointing the app's own Run value at another path must make the presence check
                // fail, showing that it compares the stored path and not just a value name.
                key.SetValue(key.GetValueNames().Single(name => exe.Equals(key.GetValue(name))), "/elsewhere/ScpServerTray.exe");
            }
            Assert.False(RegistryHelper.IsRegistryKeyPresent());

            RegistryHelper.RemoveRegistryKey();
            // The second call checks that removing an already absent value does not throw.
            RegistryHelper.RemoveRegistryKey();
            Assert.False(RegistryHelper.IsRegistryKeyPresent());
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                Assert.DoesNotContain("/elsewhere/ScpServerTray.exe", key.GetValueNames().Select(name => key.GetValue(name)));
            }
        }
        finally
        {
            RegistryHelper.RemoveRegistryKey();
        }
    }
}
