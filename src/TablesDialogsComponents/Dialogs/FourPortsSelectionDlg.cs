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
        private readonly PortNumberEnum startPort;
        private readonly RadioButton[] portButtons = new RadioButton[4];

        public FourPortsSelectionDlg(PortNumberEnum currentPort)
        {
            startPort = currentPort;
            Text = "Port Selection";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(200, 170);
            for (int i = 0; i < portButtons.Length; i++)
            {
                portButtons[i] = new RadioButton
                {
                    Text = "Port " + (i + 1),
                    Location = new Point(20, 12 + 26 * i),
                    Checked = i == (int)currentPort
                };
                Controls.Add(portButtons[i]);
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(20, 130) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(105, 130) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public PortNumberEnum PortSelected
        {
            get
            {
                if (DialogResult == DialogResult.OK)
                    for (int i = 0; i < portButtons.Length; i++)
                        if (portButtons[i].Checked)
                            return (PortNumberEnum)i;
                return startPort;
            }
        }
    }
}
