/*
 * xUnit tests that drive the plug-in as the host does and check its session and options dialog.
 * Each test builds an AppPlugin, AppSession or AppSettings of its own. The dialog's private
 * controls are reached by reflection and set the way a user would, then the session's Cfg is
 * checked. Test parallelization is turned off, so these form-showing tests run one after another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin;
using Sunny.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginTests
{
    /// <summary>
    /// Builds the plug-in for account code "AB" and id 7, which is why Name is expected to be
    /// "AB7".
    /// </summary>
    private static AppPlugin Load() => new AppPlugin(new Account { Code = "AB", Id = 7 }, new Form());

    /// <summary>
    /// GetField returns null when no private instance field has that name, so a misspelt name fails
    /// with a NullReferenceException, not a clear message.
    /// </summary>
    private static T Field<T>(Form form, string name) =>
        (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    /// <summary>
    /// Show raises Load without blocking, and the tests expect the controls to hold the Cfg values
    /// after it; the caller must Close the dialog.
    /// </summary>
    private static FrmMarocannoncesComSetting OpenOptions(AppSession session)
    {
        var dialog = new FrmMarocannoncesComSetting(session);
        dialog.Show();
        return dialog;
    }

    [Fact]
    public void HostLoadsPluginWithWorkingFormInsideTemplate()
    {
        var plugin = Load();
        Assert.Equal("AB7", plugin.Name());
        // FrmTemplate adds the working form to its own Controls, so the form's Parent is the
        // template form that PluginForm returns.
        Assert.Same(plugin.PluginForm(), plugin.FrmPlugin.Parent);
    }

    [Fact]
    public async Task StartResetCountAndStopReachTheSession()
    {
        var plugin = Load();
        plugin.PluginForm().Show();
        var session = plugin.FrmPlugin.Session;
        session.JmlInsert = session.JmlUpdate = session.JmlIgnored = 3;
        // Start is expected to hand the session new empty lists, so this lead must be gone
        // afterwards.
        session.Results.Add(new Lead());
        await plugin.Start();
        Assert.True(session.IsProcessing);
        Assert.Empty(session.Results);
        plugin.ResetCount();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        plugin.Stop();
        Assert.False(session.IsProcessing);
    }

    [Fact]
    public void OptionsDialogShowsTheSessionsOptionsAndReachesItsCfg()
    {
        var cfg = new AppSettings { Username = "ali", IntervalDetailMax = 9 };
        var session = new AppSession("AB", "site", cfg);
        var dialog = OpenOptions(session);
        Assert.Equal("ali", Field<UITextBox>(dialog, "Username").Text);
        Assert.Equal("9", Field<UITextBox>(dialog, "IntervalDetailMax").Text);

        // Index 1 of the combo box items is "0XXXXXXXXX"; Cfg is expected to follow each control
        // at once, with no OK click.
        Field<UIComboBox>(dialog, "PhoneFormat").SelectedIndex = 1;
        Field<UITextBox>(dialog, "FilterPhoneInitial").Text = "06";
        Field<UICheckBox>(dialog, "IsSaveOnlyHasPhone").Checked = true;
        Assert.Equal("0XXXXXXXXX", cfg.PhoneFormat);
        Assert.Equal("06", cfg.FilterPhoneInitial);
        Assert.True(cfg.IsSaveOnlyHasPhone);
        var info = Field<UILabel>(dialog, "FilterPhoneInitialInfo").Text;
        Assert.StartsWith("06", info);
        Assert.EndsWith(CT.Current.PhoneInitial, info);

        // Reset restores the defaults: an empty username, and IntervalDetailMax back to 5.
        Field<UISymbolButton>(dialog, "BtnReset").PerformClick();
        Assert.Equal("", Field<UITextBox>(dialog, "Username").Text);
        Assert.Equal("5", Field<UITextBox>(dialog, "IntervalDetailMax").Text);
        Assert.Equal("", cfg.PhoneFormat);
        Assert.False(cfg.IsSaveOnlyHasPhone);
        dialog.Close();
    }

    [Fact]
    public void OkStoresTypedOptionsSoTheDialogOpenedAgainShowsThem()
    {
        var session = new AppSession("AB", "site", new AppSettings());
        var dialog = new FrmMarocannoncesComSetting(session);
        // ShowDialog blocks until the dialog closes, so the typing and the OK click are done from
        // the Shown handler.
        dialog.Shown += (sender, e) =>
        {
            Field<UITextBox>(dialog, "Username").Text = "ali";
            Field<UITextBox>(dialog, "Password").Text = "s3cret";
            Field<UITextBox>(dialog, "IntervalListMax").Text = "8";
            // "x" is not a number, and the test expects IntervalDetailMin to fall back to 1.
            Field<UITextBox>(dialog, "IntervalDetailMin").Text = "x";
            Field<UITextBox>(dialog, "FilterUrls").Text = "a.ma";
            dialog.AcceptButton.PerformClick();
        };
        Assert.Equal(DialogResult.OK, dialog.ShowDialog());
        // The password is not stored as typed, yet the reopened dialog shows "s3cret" again.
        Assert.NotEqual("s3cret", session.Cfg.Password);
        Assert.Equal(1, session.Cfg.IntervalDetailMin);
        var again = OpenOptions(session);
        Assert.Equal(new[] { "ali", "s3cret", "8", "1", "a.ma" },
            new[] { "Username", "Password", "IntervalListMax", "IntervalDetailMin", "FilterUrls" }.Select(name => Field<UITextBox>(again, name).Text));
        again.Close();
    }

    [Fact]
    public void PhoneInitialsWithoutPhoneFormatAreLeftOutOfTheLine()
    {
        var dialog = OpenOptions(new AppSession("AB", "site", new AppSettings()));
        Field<UITextBox>(dialog, "FilterPhoneInitial").Text = "06";
        var info = Field<UILabel>(dialog, "FilterPhoneInitialInfo").Text;
        // Without a chosen phone format, the typed initials are left out, and only the label text
        // remains.
        Assert.DoesNotContain("06", info);
        Assert.EndsWith(CT.Current.PhoneInitial, info);
        dialog.Close();
    }

    [Fact]
    public void SessionStartsEmptyAndSetDataTakesListsByReference()
    {
        var session = new AppSession("AB", "site", new AppSettings());
        Assert.Equal(new[] { 1, 1, 10 }, new[] { session.Page, session.ScrollKe, session.TargetLimit });
        Assert.Empty(session.Targets);
        var before = session.LastUpdate;
        var results = new List<Lead>();
        // SetData keeps the caller's list itself, so a lead added afterwards appears in Results.
        session.SetData(results, new List<Log>());
        results.Add(new Lead());
        Assert.Single(session.Results);
        // The check is >= because the clock may not advance between the two reads.
        Assert.True(session.LastUpdate >= before);
    }

    [Fact]
    public void SettingsDefaultToShortIntervals()
    {
        var cfg = new AppSettings();
        Assert.Equal(new[] { 1, 5, 1, 5, 1, 5 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
        // Concatenation turns null into "", so an empty result shows only that each of the four
        // values is empty or null.
        Assert.Equal("", cfg.Username + cfg.Password + cfg.PhoneFormat + cfg.FilterUrls);
    }

    [Fact]
    public void OlxUserReplyIsRead()
    {
        // The two empty image objects and the empty address object are expected to give an array
        // of length 2 and a non-null address.
        var user = JsonConvert.DeserializeObject<OlxUser>(
            "{\"data\":{\"id\":5,\"name\":\"Ali\",\"has_phone\":true,\"phone\":\"0612\",\"images\":[{},{}],\"showroom_address\":{}}}");
        Assert.Equal(5, user.data.id);
        Assert.Equal("0612", user.data.phone);
        Assert.True(user.data.has_phone);
        Assert.Equal(2, user.data.images.Length);
        Assert.NotNull(user.data.showroom_address);
    }
}
