/*
 * Shows and edits the session's AppSettings in a two-tab dialog. On load, SetCfg copies the config
 * into the controls, and only then is SdhInit set so the phone-initial preview starts rebuilding.
 * Phone format, phone initials and the save-only-with-phone flag are written to Session.Cfg by
 * their change handlers as soon as they change. Login, intervals and URL filters are written only
 * when the form closes with OK. Reset loads default AppSettings into the controls, which can also
 * push those immediate fields into Session.Cfg through the same handlers.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmMarocannoncesComSetting : UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Stays false until the load handler has filled the controls, so the preview is not
        /// rebuilt while SetCfg is still assigning values one by one.
        /// </summary>
        private bool SdhInit;
        private IContainer components;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblIntervalListDash;
        private UITextBox IntervalListMax;
        private UILabel LblIntervalNextPageDash;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblIntervalDetailDash;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmMarocannoncesComSetting(AppSession session)
        {
            InitializeComponent();
            this.Session = session;
            // Tab pages are given the form's background colour so they match the dialog.
            this.TabOptions.BackColor = this.BackColor;
            this.TabFilters.BackColor = this.BackColor;
            App.TranslateForms.Add(this);
            this.TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes straight to Session.Cfg, so a Cancel close does not undo this change.
            Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
            // The preview combines format and initials, so it is rebuilt when either one changes,
            // but only after loading is done.
            if (SdhInit) this.SetFilterPhoneInitial();
        }

        private void FrmMarocannoncesComSetting_Load(object sender, EventArgs e)
        {
            // SetCfg runs before SdhInit is set, so the change events it raises do not rebuild the
            // preview; the explicit call below then builds it once.
            SetCfg(Session.Cfg);
            this.SdhInit = true;
            this.SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset here; login, interval and URL values reach Session.Cfg
            // only if the form then closes with OK.
            SetCfg(new AppSettings());
        }
        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) this.SetFilterPhoneInitial();
        }
        private void FrmMarocannoncesComSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any result other than OK keeps the stored login, interval and URL settings.
            if (this.DialogResult != DialogResult.OK) return;
            AppSettings cfg = Session.Cfg;
            // Falls back to the current setting when the box does not parse as an int. For
            // example, "abc" in a box whose setting is 5 keeps 5. Minimum and maximum are not
            // compared with each other.
            int Number(UITextBox box, int value) => int.TryParse(box.Text, out int number) ? number : value;
            cfg.Username = this.Username.Text;
            // An empty box stores an empty string; otherwise the text is stored RSA-encrypted,
            // using the same key argument SetCfg uses to decrypt it.
            cfg.Password = string.IsNullOrEmpty(this.Password.Text) ? "" : this.Password.Text.EncryptRSA(Module1.SERT("千까까", 1883533965));
            cfg.IntervalListMin = Number(this.IntervalListMin, cfg.IntervalListMin);
            cfg.IntervalListMax = Number(this.IntervalListMax, cfg.IntervalListMax);
            cfg.IntervalNextPageMin = Number(this.IntervalNextPageMin, cfg.IntervalNextPageMin);
            cfg.IntervalNextPageMax = Number(this.IntervalNextPageMax, cfg.IntervalNextPageMax);
            cfg.IntervalDetailMin = Number(this.IntervalDetailMin, cfg.IntervalDetailMin);
            cfg.IntervalDetailMax = Number(this.IntervalDetailMax, cfg.IntervalDetailMax);
            cfg.FilterUrls = this.FilterUrls.Text;
        }
        public void SetCfg(AppSettings cfg)
        {
            this.Username.Text = cfg.Username;
            // Cleared first so that an empty stored password leaves the box blank instead of
            // keeping the previous text.
            this.Password.Text = "";
            // Initials are set before the format, so a format change event already sees the new
            // initials.
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // When no item matches exactly, FindStringExact gives -1, which leaves nothing
            // selected.
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (!string.IsNullOrEmpty(cfg.Password)) this.Password.Text = cfg.Password.DecryptRSA(Module1.SERT("千까까", 1883533965));
            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
            this.IntervalListMax.Text = cfg.IntervalListMax.ToString();
            this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            this.FilterUrls.Text = cfg.FilterUrls;
        }
        public void TranslateForm()
        {
            var translated = CT.Current;
            this.Text = translated.Options;
            this.TabOptions.Text = translated.Options;
            this.TabFilters.Text = translated.Filters;
            this.LblLogin.Text = translated.Login;
            this.LblUsername.Text = translated.Username;
            this.LblPassword.Text = translated.Password;
            this.LblOptions.Text = translated.Options;
            this.IsSaveOnlyHasPhone.Text = translated.IsSaveOnlyHasPhone;
            this.LblInterval.Text = translated.Interval;
            this.LblIntervalList.Text = translated.GetList;
            this.LblIntervalNextPage.Text = translated.NextPage;
            this.LblIntervalDetail.Text = translated.GetDetail;
            this.LblSecond1.Text = translated.Seconds;
            this.LblSecond2.Text = translated.Seconds;
            this.LblSecond3.Text = translated.Seconds;
            this.LblFilterUrls.Text = translated.FilterBlockedUrls;
            this.BtnReset.Text = translated.ResetDefault;
        }
        public void SetFilterPhoneInitial()
        {
            // Default preview text, kept when the format or the initials are empty or when an
            // exception occurs.
            string result = Module1.SERT("ⵈⵕⵑⵛⴛⴛ", 1743662435);
            try
            {
                // Removes one character from the initials before they are saved and split.
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace(Module1.SERT("吀", 924931111), "");
                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(this.PhoneFormat.Text) && string.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false)
                {
                    // Takes the part of the selected format between two marker strings as the
                    // prefix for every example.
                    string formatValid = StringHelper.GetBetween(this.PhoneFormat.Text, Module1.SERT("㰁", 1582316585), Module1.SERT("\uE3F5", 1878844380));
                    if (string.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false)
                    {
                        // Each piece of the initials yields one example. For example, two pieces
                        // "A" and "B" give prefix+"A"+suffix and prefix+"B"+suffix, joined with a
                        // separator.
                        string[] initials = this.FilterPhoneInitial.Text.Split(new[] { Module1.SERT("◝", 2029266406) }, StringSplitOptions.None);
                        List<string> List = new List<string>();
                        foreach (string item in initials)
                        {
                            List.Add(formatValid + item + Module1.SERT("夲夲", 1057446218));
                        }
                        result = string.Join(Module1.SERT("䗸䗴", 1878214100), List);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the label below is still updated with whatever
                // result holds.
                App.Debug(Module1.SERT("", 71535734) + ex.Message, Module1.SERT("컢컕컕컈컕", 1513541287));
            }
            // The label always ends with the translated phone-initial text, after the examples or
            // the default text.
            this.FilterPhoneInitialInfo.Text = result + Module1.SERT("㡠㡮", 1139554382) + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
