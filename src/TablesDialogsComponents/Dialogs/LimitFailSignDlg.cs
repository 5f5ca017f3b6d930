/*
 * A small window holding PASS, FAIL and failing-channel labels. The labels are public fields,
 * because this class does not choose which sign shows.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>The limit-test sign: PASS, or FAIL with the failing channels.</summary>
    public class LimitFailSignDlg : Form
    {
        public Label limitPassLabel;
        public Label limitFailLabel;
        public Label failChannelLabel;

        public LimitFailSignDlg()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Docking follows the collection from last to first, so PASS lands on top, FAIL below it,
        /// and the channel label fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            Font font = new Font(FontFamily.GenericSansSerif, 20F, FontStyle.Bold);
            this.limitPassLabel = new Label();
            this.limitFailLabel = new Label();
            this.failChannelLabel = new Label();
            this.SuspendLayout();
            this.limitPassLabel.Dock = DockStyle.Top;
            this.limitPassLabel.Font = font;
            this.limitPassLabel.ForeColor = Color.Green;
            this.limitPassLabel.Height = 40;
            this.limitPassLabel.Text = "PASS";
            this.limitFailLabel.Dock = DockStyle.Top;
            this.limitFailLabel.Font = font;
            this.limitFailLabel.ForeColor = Color.Red;
            this.limitFailLabel.Height = 40;
            this.limitFailLabel.Text = "FAIL";
            this.failChannelLabel.Dock = DockStyle.Fill;
            this.Controls.AddRange(new Control[] { this.failChannelLabel, this.limitFailLabel, this.limitPassLabel });
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.Text = "Limit Test";
            this.ClientSize = new Size(160, 110);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
