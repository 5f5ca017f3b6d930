using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs.Shutdown
{
    /// <summary>Asks to confirm the exit (OK, Cancel) and then says that the program is closing.</summary>
    public class ShuttingDownDlg : Form
    {
        private readonly Label message = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public ShuttingDownDlg()
        {
            Text = "Exit";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(320, 110);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(70, 75) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(170, 75) };
            Controls.Add(ok);
            Controls.Add(cancel);
            Controls.Add(message);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string DialogMessage
        {
            set { message.Text = value; }
        }
    }
}
