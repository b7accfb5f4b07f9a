/*
 * Wraps one account's working form and template form behind the plugin interface, forwarding
 * start, stop and counter reset to the working form.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {

        public readonly Account Account;
        public readonly FrmMarocannoncesCom FrmPlugin;
        public readonly FrmTemplate FrmTemplate;
        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmMarocannoncesCom(account, frmMenu);
            // The working form must exist first, because the template form is handed it.
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }
     
        public string Name()
        {
            // No separator, so code "AB" and id 7 give "AB7".
            return Account.Code + "" + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        /// <summary>
        /// Nothing is awaited, so the returned task is already complete.
        /// </summary>
        async public Task Start()
        {
            FrmPlugin.Start();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
