// Loaded by the tests into each stand-in they start (the DOTNET_STARTUP_HOOKS setting of the
// process): when GARLADOR_TEST_HOST names the test host's process id, the stand-in ends as soon as
// that process has ended, also when the host ended without stopping it (a crash, a killed run).
using System;
using System.Diagnostics;
using System.Threading;

internal class StartupHook
{
    public static void Initialize()
    {
        int pid;
        if (!int.TryParse(Environment.GetEnvironmentVariable("GARLADOR_TEST_HOST"), out pid))
        {
            return;
        }
        Process host;
        try
        {
            host = Process.GetProcessById(pid);
        }
        catch (ArgumentException)
        {
            Environment.Exit(0);
            return;
        }
        new Thread(() =>
        {
            host.WaitForExit();
            Environment.Exit(0);
        }) { IsBackground = true }.Start();
    }
}
