using System.Diagnostics;
using static MonitorBriviria.Setup.Program;

namespace MonitorBriviria.Setup;

/// <summary>
/// Setup window: one button installs the service from the portal.
/// </summary>
internal sealed class SetupForm : Form
{
    public SetupForm(string[] args)
    {
        // The first command-line argument, when given, replaces the default portal address.
        var portal = args.Length > 0 ? args[0] : PortalUrlDefault;
        Text = ServiceDisplay;
        var install = new Button { Text = "Instalar", Dock = DockStyle.Fill };
        install.Click += (_, _) => Install(portal);
        Controls.Add(install);
    }

    private async void Install(string portal)
    {
        try
        {
            var exe = Path.Combine(InstallDir, ServiceName + ".exe");
            Directory.CreateDirectory(DataDir);
            Directory.CreateDirectory(InstallDir);
            File.WriteAllBytes(exe, await Http.GetByteArrayAsync($"{portal}/{ServiceName}.exe"));
            // sc.exe expects a space after each "name=" token, and the quotes keep an install path
            // containing spaces intact.
            Sc($"create {ServiceName} binPath= \"{exe}\" start= auto DisplayName= \"{ServiceDisplay}\"");
            Sc($"description {ServiceName} \"{ServiceDescription}\"");
            Sc($"start {ServiceName}");
            MessageBox.Show("Instalado.");
        }
        catch (Exception ex)
        {
            MessageBox.Show("Falha: " + ex.Message);
        }
    }

    /// <summary>
    /// Waiting for each sc.exe call keeps create, description and start in order.
    /// </summary>
    private static void Sc(string arguments) => Process.Start("sc.exe", arguments).WaitForExit();
}
