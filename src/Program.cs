/*
 * Holds the installer's fixed paths and service names, builds one shared HTTP client before any
 * member is first used, then opens the setup window with the command-line arguments.
 */
using System.Net.Http.Headers;

namespace MonitorBriviria.Setup;

/// <summary>
/// Instalador (WinForms) do Monitor Briviria.
/// </summary>
internal static class Program
{
    public const string PortalUrlDefault = "https://portal.monitor.example";
    public const string InstallDir = @"C:\Program Files\Monitor Briviria";
    public const string DataDir = @"C:\ProgramData\Monitor Briviria";
    public const string ServiceName = "MonitorBriviria";
    public const string ServiceDisplay = "Monitor Briviria";
    public const string ServiceDescription = "Monitor de recursos, backup e replicacao - Briviria";

    /// <summary>
    /// Shared for the whole process; each request sends the setup User-Agent and is cancelled after
    /// 15 minutes.
    /// </summary>
    public static readonly HttpClient Http;

    static Program()
    {
        var handler = new HttpClientHandler();
        Http = new HttpClient(handler) { Timeout = TimeSpan.FromMinutes(15) };
        Http.DefaultRequestHeaders.UserAgent.Add(ProductInfoHeaderValue.Parse("MonitorBriviria-Setup/1.1"));
    }

    [STAThread]
    private static void Main(string[] args)
    {
        // Must run before the form is created so application-wide settings apply to it.
        ApplicationConfiguration.Initialize();
        Application.Run(new SetupForm(args));
    }
}
