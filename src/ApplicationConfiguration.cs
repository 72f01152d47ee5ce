namespace MonitorBriviria.Setup;

/// <summary>
/// Windows Forms settings, as the net48 template sets them.
/// </summary>
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
