// Stand-in for the Sunny.UI controls, which NuGet here does not serve: each hands on to its
// Windows Forms twin, and UIEditForm is a dialog with an OK and a Cancel button.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }

    public class UIEditForm : Form
    {
        public UIEditForm()
        {
            var anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = anchor, Location = new Point(ClientSize.Width - 170, ClientSize.Height - 32) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = anchor, Location = new Point(ClientSize.Width - 85, ClientSize.Height - 32) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
