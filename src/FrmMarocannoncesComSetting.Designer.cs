using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmMarocannoncesComSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl { Location = new Point(0, 0), Size = new Size(460, 460) };
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel { Location = new Point(10, 10), Size = new Size(420, 20) };
            this.LblUsername = new UILabel { Location = new Point(10, 40), Size = new Size(120, 20) };
            this.Username = new UITextBox { Location = new Point(140, 37), Size = new Size(290, 23) };
            this.LblPassword = new UILabel { Location = new Point(10, 70), Size = new Size(120, 20) };
            this.Password = new UITextBox { Location = new Point(140, 67), Size = new Size(290, 23), UseSystemPasswordChar = true };
            this.LblOptions = new UILabel { Location = new Point(10, 110), Size = new Size(420, 20) };
            this.LblPhoneFormat = new UILabel { Location = new Point(10, 140), Size = new Size(120, 20), Text = "Phone format" };
            this.PhoneFormat = new UIComboBox { Location = new Point(140, 137), Size = new Size(290, 23), DropDownStyle = ComboBoxStyle.DropDownList };
            this.PhoneFormat.Items.AddRange(new object[] { "+212XXXXXXXXX", "0XXXXXXXXX", "XXXXXXXXX" });
            this.LblFilterPhoneInitial = new UILabel { Location = new Point(10, 170), Size = new Size(120, 20), Text = "Phone initials" };
            this.FilterPhoneInitial = new UITextBox { Location = new Point(140, 167), Size = new Size(290, 23) };
            this.FilterPhoneInitialInfo = new UILabel { Location = new Point(140, 195), Size = new Size(290, 20) };
            this.IsSaveOnlyHasPhone = new UICheckBox { Location = new Point(10, 220), Size = new Size(420, 24) };
            this.LblInterval = new UILabel { Location = new Point(10, 260), Size = new Size(420, 20) };
            this.LblIntervalList = new UILabel { Location = new Point(10, 290), Size = new Size(120, 20) };
            this.IntervalListMin = new UITextBox { Location = new Point(140, 287), Size = new Size(60, 23) };
            this.LblIntervalListDash = new UILabel { Location = new Point(205, 290), Size = new Size(15, 20), Text = "-" };
            this.IntervalListMax = new UITextBox { Location = new Point(225, 287), Size = new Size(60, 23) };
            this.LblSecond1 = new UILabel { Location = new Point(295, 290), Size = new Size(135, 20) };
            this.LblIntervalNextPage = new UILabel { Location = new Point(10, 320), Size = new Size(120, 20) };
            this.IntervalNextPageMin = new UITextBox { Location = new Point(140, 317), Size = new Size(60, 23) };
            this.LblIntervalNextPageDash = new UILabel { Location = new Point(205, 320), Size = new Size(15, 20), Text = "-" };
            this.IntervalNextPageMax = new UITextBox { Location = new Point(225, 317), Size = new Size(60, 23) };
            this.LblSecond2 = new UILabel { Location = new Point(295, 320), Size = new Size(135, 20) };
            this.LblIntervalDetail = new UILabel { Location = new Point(10, 350), Size = new Size(120, 20) };
            this.IntervalDetailMin = new UITextBox { Location = new Point(140, 347), Size = new Size(60, 23) };
            this.LblIntervalDetailDash = new UILabel { Location = new Point(205, 350), Size = new Size(15, 20), Text = "-" };
            this.IntervalDetailMax = new UITextBox { Location = new Point(225, 347), Size = new Size(60, 23) };
            this.LblSecond3 = new UILabel { Location = new Point(295, 350), Size = new Size(135, 20) };
            this.BtnReset = new UISymbolButton { Location = new Point(10, 390), Size = new Size(150, 30) };
            this.LblFilterUrls = new UILabel { Location = new Point(10, 10), Size = new Size(420, 20) };
            this.FilterUrls = new UITextBox { Location = new Point(10, 35), Size = new Size(430, 380), Multiline = true, AcceptsReturn = true };
            this.TabOptions.Controls.AddRange(new Control[] {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.LblPhoneFormat, this.PhoneFormat, this.LblFilterPhoneInitial, this.FilterPhoneInitial,
                this.FilterPhoneInitialInfo, this.IsSaveOnlyHasPhone, this.LblInterval,
                this.LblIntervalList, this.IntervalListMin, this.LblIntervalListDash, this.IntervalListMax, this.LblSecond1,
                this.LblIntervalNextPage, this.IntervalNextPageMin, this.LblIntervalNextPageDash, this.IntervalNextPageMax, this.LblSecond2,
                this.LblIntervalDetail, this.IntervalDetailMin, this.LblIntervalDetailDash, this.IntervalDetailMax, this.LblSecond3,
                this.BtnReset });
            this.TabFilters.Controls.AddRange(new Control[] { this.LblFilterUrls, this.FilterUrls });
            this.Tab1.TabPages.AddRange(new[] { this.TabOptions, this.TabFilters });
            this.Controls.Add(this.Tab1);
            this.ClientSize = new Size(460, 500);
            this.PhoneFormat.SelectedIndexChanged += this.PhoneFormat_SelectedIndexChanged;
            this.FilterPhoneInitial.TextChanged += this.FilterPhoneInitial_TextChanged;
            this.IsSaveOnlyHasPhone.CheckedChanged += this.IsSaveOnlyHasPhone_CheckedChanged;
            this.BtnReset.Click += this.BtnReset_Click;
            this.Load += this.FrmMarocannoncesComSetting_Load;
            this.FormClosed += this.FrmMarocannoncesComSetting_FormClosed;
        }
    }
}
