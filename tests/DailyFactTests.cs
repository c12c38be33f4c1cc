using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class DailyFactTests : IDisposable
{
    private string[] facts = File.ReadAllLines("facts.txt");
    private Process service = Mono("DailyNet.exe");

    public DailyFactTests()
    {
        // Blocks until the service prints its listening line, so no request is sent before the
        // listener has started.
        service.StandardOutput.ReadLine();
    }

    public void Dispose()
    {
        service.Kill();
        service.WaitForExit();
    }

    private static Process Mono(string program)
    {
        ProcessStartInfo info = new ProcessStartInfo("mono", program);
        info.UseShellExecute = false;
        info.RedirectStandardOutput = true;
        return Process.Start(info);
    }

    [Fact]
    public void ProgramPrintsAFact()
    {
        Assert.Contains(Mono("DailyFact.exe").StandardOutput.ReadLine(), facts);
    }

    [Fact]
    public void AsynchronousCallGivesAFact()
    {
        DotnetDailyFact proxy = new DotnetDailyFact();
        proxy.Url = "http://localhost:8731/WSDailyNet.asmx";
        Assert.Contains(proxy.EndGetDotnetDailyFact(proxy.BeginGetDotnetDailyFact(null, null)), facts);
    }
}
