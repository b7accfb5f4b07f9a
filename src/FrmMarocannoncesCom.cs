/*
 * The working form of one account: holds the run's AppSession, starts, counts and ends the run, and
 * opens the options dialog on it. The site's scraping steps are not part of this code.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public class FrmMarocannoncesCom : Form
    {
        public readonly AppSession Session;

        public FrmMarocannoncesCom(Account account, dynamic frmMenu)
        {
            Session = new AppSession(account.Code, "marocannonces.com", new AppSettings());
            var btnOptions = new UISymbolButton { Text = CT.Current.Options, Location = new Point(10, 10), Size = new Size(120, 30) };
            btnOptions.Click += (sender, e) =>
            {
                using (var frm = new FrmMarocannoncesComSetting(Session)) frm.ShowDialog();
            };
            Controls.Add(btnOptions);
        }

        public void Start()
        {
            Session.IsProcessing = true;
            Session.SetData(new List<Lead>(), new List<Log>());
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Session.IsProcessing = false;
            base.OnFormClosed(e);
        }
    }
}
