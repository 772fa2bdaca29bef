// Stand-in for the host console's SDK (Microsoft.HomeServer.Extensibility), which can't be had
// here: the two interfaces through which the console loads a tab and serves it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Extensibility
{
    public interface IConsoleTab
    {
        string TabText { get; }
        Bitmap TabImage { get; }
        Control TabControl { get; }
        Guid SettingsGuid { get; }
        bool GetHelp();
    }

    public interface IConsoleServices
    {
        void OpenUrl(string url);
    }
}
