// Stand-in for the host console, which can't be had here: it does the host's part and no more.
// It loads the add-in's tab, shows its panel on a tab page, and writes each URL it is asked to
// open to standard output.
using System;
using System.Windows.Forms;
using Microsoft.HomeServer.Extensibility;
using ServerAddIn;

namespace HostConsole
{
    static class Program
    {
        private class ConsoleServices : IConsoleServices
        {
            public void OpenUrl(string url)
            {
                Console.WriteLine(url);
            }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            IConsoleTab tab = new TabExtender(1160, 670, new ConsoleServices());

            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            tabs.ImageList = new ImageList();
            tabs.ImageList.Images.Add(tab.TabImage);
            TabPage page = new TabPage(tab.TabText);
            page.ImageIndex = 0;
            page.Controls.Add(tab.TabControl);
            tabs.TabPages.Add(page);

            Form console = new Form();
            console.Text = "Server Console";
            console.ClientSize = new System.Drawing.Size(1170, 700);
            console.Controls.Add(tabs);
            Application.Run(console);
        }
    }
}
