// Stand-in for the program that loads plug-ins: only the types and members the plug-in uses.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        void Stop();
        Task Start();
        void ResetCount();
    }

    public class Account
    {
        public string Code { get; set; }
        public int Id { get; set; }
    }

    /// <summary>The host's form for one plug-in: shows the plug-in's working form inside itself.</summary>
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, object frmMenu, Form frmPlugin)
        {
            frmPlugin.TopLevel = false;
            frmPlugin.FormBorderStyle = FormBorderStyle.None;
            frmPlugin.Dock = DockStyle.Fill;
            Controls.Add(frmPlugin);
            frmPlugin.Show();
        }
    }

    public static class App
    {
        public static readonly List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string type) => Console.WriteLine(type + ": " + message);
    }

    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; set; } = new T();
    }

    /// <summary>The host's texts in the chosen language, here English.</summary>
    public class CT : BaseConfig<CT>
    {
        public string Options = "Options", Filters = "Filters", Login = "Login", Username = "Username",
            Password = "Password", IsSaveOnlyHasPhone = "Save only ads with a phone", Interval = "Interval",
            GetList = "Get list", GetDetail = "Get detail", NextPage = "Next page", Seconds = "seconds",
            FilterBlockedUrls = "Blocked URLs, one a line", ResetDefault = "Reset default", PhoneInitial = "Phone initial";
    }

    public class Lead { }
    public class LeadTarget { }
    public class Log { }
}
