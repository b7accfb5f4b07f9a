// The start: does the host's part, loading the plug-in for one account and showing its form.
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main()
    {
        var plugin = new AppPlugin(new Account { Code = "MA", Id = 1 }, new Form());
        Console.WriteLine(plugin.Name());
        plugin.Start().Wait();
        Application.Run(plugin.PluginForm());
        plugin.Stop();
    }
}
