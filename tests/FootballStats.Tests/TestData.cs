using System;
using System.IO;
using System.Runtime.CompilerServices;

// Every test process gets a fresh data folder: DataStorage keeps its SQLite file under ApplicationData,
// which is $XDG_CONFIG_HOME on Linux. The tests share that one database, so they run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class TestData
{
    [ModuleInitializer]
    internal static void useFreshDataFolder()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "gaaprostats-tests-" + Guid.NewGuid()));
    }
}
