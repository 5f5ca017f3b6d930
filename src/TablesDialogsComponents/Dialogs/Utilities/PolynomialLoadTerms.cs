/*
 * Shows a modal grid of twelve numeric boxes, three rows (capacitance, inductance, length) by four
 * terms, and exposes each box's current Value through a read-only property. InitializeComponent
 * creates and places the boxes and the OK and Cancel buttons, whose DialogResult ends ShowDialog,
 * and the constructor then fills them. After OK, PolyLoad.updateFromPolyDlg copies the twelve
 * properties back into the load.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SolriFen.TablesDialogsComponents.Dialog_Items;

namespace SolriFen.TablesDialogsComponents.Dialogs.Utilities
{
    /// <summary>
    /// Edits the four polynomial terms of a load's capacitance, inductance and length, in the
    /// units of PolyLoad. The zero terms start from the editor's fields, the higher ones from the
    /// load.
    /// </summary>
    public class PolynomialLoadTerms : Form
    {
        /// <summary>
        /// Indexed [row, term]: row 0 capacitance, 1 inductance, 2 length; term 0 to 3.
        /// </summary>
        private readonly NumericTextBox[,] terms = new NumericTextBox[3, 4];
        /// <summary>
        /// The text before the first space also names each box, so row 2, term 3 is named
        /// "Length3".
        /// </summary>
        private static readonly string[] rowNames = { "C (fF)", "L (pH)", "Length (mm)" };

        public PolynomialLoadTerms(IPolyload load, double length0, double capacitance0, double inductance0)
        {
            // Must come first: it creates the boxes the loop below writes into, which are null
            // until then.
            InitializeComponent();
            double[,] values =
            {
                { capacitance0, load.Capacitance1, load.Capacitance2, load.Capacitance3 },
                { inductance0, load.Inductance1, load.Inductance2, load.Inductance3 },
                { length0, load.Length1, load.Length2, load.Length3 }
            };
            // Invariant culture always writes a period as the decimal separator, whatever the
            // current culture.
            for (int row = 0; row < 3; row++)
                for (int term = 0; term < 4; term++)
                    terms[row, term].Text = values[row, term].ToString(CultureInfo.InvariantCulture);
        }

        public double Capacitance0
        {
            get { return terms[0, 0].Value; }
        }

        public double Capacitance1
        {
            get { return terms[0, 1].Value; }
        }

        public double Capacitance2
        {
            get { return terms[0, 2].Value; }
        }

        public double Capacitance3
        {
            get { return terms[0, 3].Value; }
        }

        public double Inductance0
        {
            get { return terms[1, 0].Value; }
        }

        public double Inductance1
        {
            get { return terms[1, 1].Value; }
        }

        public double Inductance2
        {
            get { return terms[1, 2].Value; }
        }

        public double Inductance3
        {
            get { return terms[1, 3].Value; }
        }

        public double Length0
        {
            get { return terms[2, 0].Value; }
        }

        public double Length1
        {
            get { return terms[2, 1].Value; }
        }

        public double Length2
        {
            get { return terms[2, 2].Value; }
        }

        public double Length3
        {
            get { return terms[2, 3].Value; }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int term = 0; term < 4; term++)
            {
                Label header = new Label();
                header.Text = "Term " + term;
                header.Location = new Point(100 + term * 90, 10);
                header.Size = new Size(80, 20);
                this.Controls.Add(header);
            }
            for (int row = 0; row < 3; row++)
            {
                Label name = new Label();
                name.Text = rowNames[row];
                name.Location = new Point(10, 35 + row * 30);
                name.Size = new Size(85, 20);
                this.Controls.Add(name);
                for (int term = 0; term < 4; term++)
                {
                    NumericTextBox box = new NumericTextBox();
                    box.Name = rowNames[row].Split(' ')[0] + term;
                    box.Minimum = -10000000000D;
                    box.Location = new Point(100 + term * 90, 32 + row * 30);
                    box.Size = new Size(80, 20);
                    terms[row, term] = box;
                    this.Controls.Add(box);
                }
            }
            Button okButton = new Button();
            okButton.Text = "OK";
            okButton.Name = "okButton";
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(270, 130);
            Button cancelButton = new Button();
            cancelButton.Text = "Cancel";
            cancelButton.Name = "cancelButton";
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(355, 130);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
            this.ClientSize = new Size(460, 165);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Polynomial Load Terms";
            this.ResumeLayout(false);
        }
    }
}
