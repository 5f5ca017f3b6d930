/*
 * A modal picker for one of four ports. The radio buttons are indexed by the port enum value, and
 * PortSelected reads them back only when the dialog ended with OK.
 */
using System.Drawing;
using System.Windows.Forms;
using AC_MiddleTierPublic.MTEnum;

namespace SolriFen.TablesDialogsComponents.Dialogs.Utilities
{
    /// <summary>
    /// Chooses one of four ports. PortSelected is the chosen port after OK and the port the
    /// dialog started with otherwise.
    /// </summary>
    public class FourPortsSelectionDlg : Form
    {
        private PortNumberEnum startPort;
        private RadioButton[] portButtons;
        private Button okButton;
        private Button cancelButton;

        public FourPortsSelectionDlg(PortNumberEnum currentPort)
        {
            InitializeComponent();
            startPort = currentPort;
            // The port's enum value must be 0 to 3, since it indexes the four buttons.
            portButtons[(int)currentPort].Checked = true;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.portButtons = new RadioButton[4];
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // portButtons
            for (int i = 0; i < this.portButtons.Length; i++)
            {
                this.portButtons[i] = new RadioButton();
                this.portButtons[i].Location = new Point(20, 12 + 26 * i);
                this.portButtons[i].Text = "Port " + (i + 1);
                this.Controls.Add(this.portButtons[i]);
            }
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(20, 130);
            this.okButton.Text = "OK";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(105, 130);
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Port Selection";
            this.ClientSize = new Size(200, 170);
            this.ResumeLayout(false);
        }
        #endregion

        public PortNumberEnum PortSelected
        {
            get
            {
                // With OK, the index of the first checked button is cast back to the enum; Cancel
                // or a close returns startPort.
                if (DialogResult == DialogResult.OK)
                    for (int i = 0; i < portButtons.Length; i++)
                        if (portButtons[i].Checked)
                            return (PortNumberEnum)i;
                return startPort;
            }
        }
    }
}
