using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit.Runners;

/// <summary>
/// Runs the tests in this process, so that the program's settings (Application.ExecutablePath + ".config")
/// are this exe's copy of App.config. Prints "N passed, N failed" and exits non-zero on a failure.
/// </summary>
public static class TestRunner
{
    public static int Main(string[] args)
    {
        // The program runs from its own folder, where the .wav files FormEnroll plays are.
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        int passed = 0, failed = 0, skipped = 0;
        ManualResetEvent done = new ManualResetEvent(false);
        using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(Assembly.GetExecutingAssembly().Location))
        {
            runner.OnTestPassed = info => { passed++; Console.WriteLine("PASS " + info.TestDisplayName); };
            runner.OnTestSkipped = info => { skipped++; Console.WriteLine("SKIP " + info.TestDisplayName); };
            runner.OnTestFailed = info =>
            {
                failed++;
                Console.WriteLine("FAIL " + info.TestDisplayName + ": " + info.ExceptionMessage + Environment.NewLine + info.ExceptionStackTrace);
            };
            runner.OnExecutionComplete = info => done.Set();
            runner.Start(args.Length > 0 ? args[0] : null, parallel: false);
            done.WaitOne();
            while (runner.Status != AssemblyRunnerStatus.Idle)
                Thread.Sleep(50);
        }
        Console.WriteLine(passed + " passed, " + failed + " failed" + (skipped > 0 ? ", " + skipped + " skipped" : ""));
        Console.Out.Flush();
        // Ends the process at once: at a normal exit Mono finalizes the forms still open (the hidden login
        // window, the main window), and WinForms under Mono can throw from such a finalizer.
        _exit(failed == 0 && passed > 0 ? 0 : 1);
        return 0;
    }

    [DllImport("libc")]
    private static extern void _exit(int status);
}
