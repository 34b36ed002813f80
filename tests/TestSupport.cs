using System;
using System.IO;
using Xunit;

// The start-at-login tests share the user's Run key and the scheduler's folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Points the user's local application data, where the task scheduler keeps its tasks, at a new
/// folder for one test, or at a path that can't be a folder, and removes it afterwards.
/// </summary>
internal sealed class LocalDataFolder : IDisposable
{
    private readonly string previous = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public LocalDataFolder(bool usable = true)
    {
        if (usable)
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
        }
        else
        {
            File.WriteAllText(folder, "");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(folder, "share"));
        }
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", previous);
        if (Directory.Exists(folder)) Directory.Delete(folder, true);
        else File.Delete(folder);
    }
}
