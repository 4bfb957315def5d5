using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

// The stand-ins keep process-wide state (the device settings, the saved data folder, the console).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Files
{
    public const string TestSignature = "X5O!P%@AP[4\\PZX54(P^)7CC)7}$EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*";

    public static string NewFolder()
    {
        var dir = Path.Combine(Path.GetTempPath(), "security-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static string Write(string dir, string name, string text)
    {
        var path = Path.Combine(dir, name);
        File.WriteAllText(path, text);
        return path;
    }

    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>Captures what the code logs to standard error while it runs.</summary>
    public static string Logged(Action action)
    {
        var old = Console.Error;
        var log = new StringWriter();
        Console.SetError(log);
        try { action(); }
        finally { Console.SetError(old); }
        return log.ToString();
    }
}

/// <summary>The stand-in device: its files folder and, in apks/, one infected and one clean installed package.</summary>
public class DeviceFixture
{
    public DeviceFixture()
    {
        Root = Files.NewFolder();
        var apks = Path.Combine(Root, "apks");
        Directory.CreateDirectory(apks);
        Files.Write(apks, "com.example.infected.apk", "PK.." + Files.TestSignature);
        Files.Write(apks, "com.example.clean.apk", "PK..clean");
        Environment.SetEnvironmentVariable("ANDROID_FILES_DIR", Path.Combine(Root, "files"));
        Environment.SetEnvironmentVariable("ANDROID_APK_DIR", apks);
    }

    public string Root { get; }
}

/// <summary>The stand-in API server on a free loopback port, with a feed of three items.</summary>
public sealed class ServerFixture : IDisposable
{
    readonly Process process;

    public ServerFixture()
    {
        var feed = Files.Write(Files.NewFolder(), "feed.json",
            "{\"a\":{\"title\":\"Old\",\"created\":100},\"b\":{\"title\":\"New\",\"created\":300},\"c\":{\"title\":\"Mid\",\"created\":200}}");
        var port = Files.FreePort();
        Url = $"http://127.0.0.1:{port}";
        process = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "ApiServer.dll")}\" {port} \"{feed}\"")
        {
            RedirectStandardOutput = true,
        });
        process.StandardOutput.ReadLine(); // "listening on ..."
    }

    public string Url { get; }

    public void Dispose()
    {
        process.Kill();
        process.Dispose();
    }
}
