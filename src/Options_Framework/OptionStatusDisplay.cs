/*
 * Builds a fixed dialog that lists one line for each bit set in the 64-bit option payload read
 * from the option controller. When no bit is set, it shows a single line saying no option is
 * installed.
 */
using System.Drawing;
using System.Windows.Forms;
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.Options_Framework
{
    /// <summary>Lists the instrument's installed options, as the options controller reports them.</summary>
    public class OptionStatusDisplay : Form
    {
        private ListBox optionList;
        private Button okButton;

        public OptionStatusDisplay(Constants.UserType userType, string title)
        {
            InitializeComponent();
            Text = title;
            // This stays zero when no controller is returned, so the list falls through to the
            // no-option line.
            ulong payLoad = 0;
            OptionsControllerBase controller = VectorStarOptionController.InstanceWithSysCtrl(null);
            if (controller != null)
                controller.GetOptionPayLoad(out payLoad);
            // A payload of 5 (binary 101) lists Option 0 and Option 2. The 1UL literal keeps bit
            // 63 reachable.
            for (int bit = 0; bit < 64; bit++)
                if ((payLoad & (1UL << bit)) != 0)
                    optionList.Items.Add("Option " + bit);
            if (optionList.Items.Count == 0)
                optionList.Items.Add("No option is installed.");
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.optionList = new ListBox();
            this.okButton = new Button();
            this.SuspendLayout();
            this.optionList.Dock = DockStyle.Fill;
            this.optionList.Name = "optionList";
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Dock = DockStyle.Bottom;
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.AcceptButton = this.okButton;
            this.Controls.Add(this.optionList);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "OptionStatusDisplay";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 200);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
