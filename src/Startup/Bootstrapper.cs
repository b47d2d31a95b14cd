/*
 * Starts the Windows Forms app: it checks the license first, sets the rendering defaults, and then
 * runs the main form's message loop.
 */
namespace Startup
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [LicenseProvider(typeof(Licensing.DesignTimeLicenseProvider))]
    internal static class Bootstrapper
    {
        [STAThread]
        private static void Main()
        {
            // Throws if no valid license is granted, so the app stops before any form is shown.
            LicenseManager.Validate(typeof(Bootstrapper));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
