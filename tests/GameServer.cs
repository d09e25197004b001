// The server stand-in, started for one test on a free port of 127.0.0.1.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

sealed class GameServer : IDisposable
{
    readonly Process process;
    public readonly string Url;
    readonly StringBuilder log = new StringBuilder();

    /// <summary>The requests the server has had, one a line, as it prints them.</summary>
    public string Log { get { lock (log) return log.ToString(); } }

    public GameServer()
    {
        // Port 0 lets the system pick a free port. The probe is stopped so the server can bind
        // that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = "http://127.0.0.1:" + port + "/";
        var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, UseShellExecute = false };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Server.dll"));
        start.ArgumentList.Add(port.ToString());
        process = Process.Start(start);
        string line;
        // Blocks until the ready line. A null line means the process ended first.
        while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("game server stand-in on")) { }
        if (line == null) throw new InvalidOperationException("the server stand-in did not start");
        Task.Run(() =>
        {
            while ((line = process.StandardOutput.ReadLine()) != null) lock (log) log.AppendLine(line);
        });
    }

    public void Dispose()
    {
        // Kills the whole process tree.
        process.Kill(true);
        process.WaitForExit();
    }
}
