/*
 * A fixed-size exit prompt whose OK and Cancel buttons, also bound to Enter and Escape, set its
 * DialogResult. Callers set the centred text through DialogMessage, and because StartPosition is
 * Manual they also place the form through its Location.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs.Shutdown
{
    /// <summary>Asks to confirm the exit (OK, Cancel) and then says that the program is closing.</summary>
    public class ShuttingDownDlg : Form
    {
        private Label message;
        private Button okButton;
        private Button cancelButton;

        public ShuttingDownDlg()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.message = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.message.Dock = DockStyle.Fill;
            this.message.TextAlign = ContentAlignment.MiddleCenter;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(70, 75);
            this.okButton.Text = "OK";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(170, 75);
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ControlBox = false;
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.message);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Exit";
            this.ClientSize = new Size(320, 110);
            this.ResumeLayout(false);
        }
        #endregion

        public string DialogMessage
        {
            set { message.Text = value; }
        }
    }
}
