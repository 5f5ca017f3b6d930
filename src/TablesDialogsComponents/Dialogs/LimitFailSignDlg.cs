using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>The limit-test sign: PASS, or FAIL with the failing channels.</summary>
    public class LimitFailSignDlg : Form
    {
        public Label limitPassLabel = new Label { Text = "PASS", ForeColor = Color.Green, Dock = DockStyle.Top, Height = 40 };
        public Label limitFailLabel = new Label { Text = "FAIL", ForeColor = Color.Red, Dock = DockStyle.Top, Height = 40 };
        public Label failChannelLabel = new Label { Dock = DockStyle.Fill };

        public LimitFailSignDlg()
        {
            Text = "Limit Test";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            ClientSize = new Size(160, 110);
            Font font = new Font(FontFamily.GenericSansSerif, 20F, FontStyle.Bold);
            limitPassLabel.Font = limitFailLabel.Font = font;
            Controls.AddRange(new Control[] { failChannelLabel, limitFailLabel, limitPassLabel });
        }
    }
}
