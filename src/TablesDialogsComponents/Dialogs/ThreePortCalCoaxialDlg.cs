/*
 * Builds the coaxial three-port cal setup on PortCalSetupDlg. InitializeComponent places the
 * base's load-type and direction selectors and three kit selectors in group boxes, and the
 * constructor then hands the port boxes and load panels to CreatePorts. updateThisForm appends the
 * dialog name to the title after the base refresh.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Three Port Cal Setup (Coaxial): the kit of each of the three test ports X, Y and Z, the
    /// load type and the thru direction.
    /// </summary>
    public class ThreePortCalCoaxialDlg : PortCalSetupDlg
    {
        protected GroupBox loadTypeGrpBox;
        protected GroupBox testPortGroupBox;
        protected GroupBox portXGroupBox;
        protected GroupBox portYGroupBox;
        protected GroupBox portZGroupBox;
        protected GroupBox selectThruGrpBox;
        protected Panel pXSelectBBLoadPanel;
        protected Panel pYSelectBBLoadPanel;
        protected Panel pZSelectBBLoadPanel;

        public ThreePortCalCoaxialDlg()
        {
            InitializeComponent();
            // Runs after InitializeComponent, since the boxes and panels passed here are created
            // there.
            CreatePorts(3, null, new[] { portXGroupBox, portYGroupBox, portZGroupBox },
                new[] { pXSelectBBLoadPanel, pYSelectBBLoadPanel, pZSelectBBLoadPanel });
        }

        protected override void updateThisForm()
        {
            base.updateThisForm();
            this.Text = "Three Port Cal Setup" + NameOfDialog();
        }

        private void InitializeComponent()
        {
            this.loadTypeGrpBox = new GroupBox();
            this.testPortGroupBox = new GroupBox();
            this.portXGroupBox = new GroupBox();
            this.portYGroupBox = new GroupBox();
            this.portZGroupBox = new GroupBox();
            this.selectThruGrpBox = new GroupBox();
            this.pXSelectBBLoadPanel = new Panel();
            this.pYSelectBBLoadPanel = new Panel();
            this.pZSelectBBLoadPanel = new Panel();
            this.scrollablePanel.SuspendLayout();
            this.SuspendLayout();
            this.loadTypeGrpBox.Controls.Add(this.loadTypeSel);
            this.loadTypeGrpBox.Location = new Point(31, 60);
            this.loadTypeGrpBox.Name = "loadTypeGrpBox";
            this.loadTypeGrpBox.Size = new Size(825, 55);
            this.loadTypeGrpBox.Text = "Load Type";
            this.selectThruGrpBox.Controls.Add(this.directionSel);
            this.selectThruGrpBox.Location = new Point(31, 125);
            this.selectThruGrpBox.Name = "selectThruGrpBox";
            this.selectThruGrpBox.Size = new Size(825, 55);
            this.selectThruGrpBox.Text = "Thru Direction";
            GroupBox[] ports = { this.portXGroupBox, this.portYGroupBox, this.portZGroupBox };
            ComboBox[] selections = { this.standardSel, this.standardSel2, this.standardSel3 };
            Panel[] bbLoads = { this.pXSelectBBLoadPanel, this.pYSelectBBLoadPanel, this.pZSelectBBLoadPanel };
            string[] names = { "X", "Y", "Z" };
            for (int i = 0; i < ports.Length; i++)
            {
                LayOutPort(ports[i], i + 1, selections[i], bbLoads[i], "p" + names[i] + "SelectBBLoadPanel", new Point(i == 2 ? 420 : 14, i == 1 ? 83 : 20), new Size(387, 58));
                ports[i].Name = "port" + names[i] + "GroupBox";
                this.testPortGroupBox.Controls.Add(ports[i]);
            }
            this.testPortGroupBox.Location = new Point(31, 412);
            this.testPortGroupBox.Name = "testPortGroupBox";
            this.testPortGroupBox.Size = new Size(825, 143);
            this.testPortGroupBox.Text = "Test Ports";
            this.scrollablePanel.Controls.Add(this.loadTypeGrpBox);
            this.scrollablePanel.Controls.Add(this.selectThruGrpBox);
            this.scrollablePanel.Controls.Add(this.testPortGroupBox);
            this.scrollablePanel.Size = new Size(880, 618);
            this.applyButton.Location = new Point(342, 571);
            this.cancelButton.Location = new Point(447, 571);
            this.ClientSize = new Size(880, 618);
            this.Name = "ThreePortCalCoaxialDlg";
            this.Text = "Three Port Cal Setup";
            this.scrollablePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
