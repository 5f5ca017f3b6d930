/*
 * Lays out the two-port cal setup on a four-port instrument, built on PortCalSetupDlg. Cal A and
 * Cal B boxes sit side by side, each with a load-type box and a thru-direction box, above four
 * test-port boxes. After InitializeComponent has built the port boxes, the constructor hands them
 * to CreatePorts with their load panels.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Two Port Cal Setup on a four-port instrument (Coaxial): cal A between test ports 1 and 2,
    /// cal B between test ports 3 and 4, with the kit of each port, the load type and the thru
    /// direction.
    /// </summary>
    public class TwoPortWFourPortCoaxialDlg : PortCalSetupDlg
    {
        protected GroupBox port1GroupBox;
        protected GroupBox port2GroupBox;
        protected GroupBox port3GroupBox;
        protected GroupBox port4GroupBox;
        protected GroupBox calAGrpBox;
        protected GroupBox calBGrpBox;
        protected GroupBox testPortGroupBox;
        protected GroupBox calALoadTypeGrpBox;
        protected GroupBox calBLoadTypeGrpBox;
        protected GroupBox calAThruRecipInfoGrpBox;
        protected GroupBox calBThruRecipInfoGrpBox;
        protected Panel p1SelectBBLoadPanel;
        protected Panel p2SelectBBLoadPanel;
        protected Panel p3SelectBBLoadPanel;
        protected Panel p4SelectBBLoadPanel;

        public TwoPortWFourPortCoaxialDlg()
        {
            InitializeComponent();
            CreatePorts(4, null, new[] { port1GroupBox, port2GroupBox, port3GroupBox, port4GroupBox },
                new[] { p1SelectBBLoadPanel, p2SelectBBLoadPanel, p3SelectBBLoadPanel, p4SelectBBLoadPanel });
        }

        protected override void updateThisForm()
        {
            base.updateThisForm();
            this.Text = "Two Port Cal Setup" + NameOfDialog();
        }

        /// <summary>
        /// Ports 1 and 2 go at x 14 and ports 3 and 4 at x 445; odd port numbers sit at y 20 and
        /// even ones at y 85, so port 3 lands at (445, 20). Each cal box sits at x 34 + 442 i, so
        /// Cal B starts at x 476.
        /// </summary>
        private void InitializeComponent()
        {
            this.port1GroupBox = new GroupBox();
            this.port2GroupBox = new GroupBox();
            this.port3GroupBox = new GroupBox();
            this.port4GroupBox = new GroupBox();
            this.calAGrpBox = new GroupBox();
            this.calBGrpBox = new GroupBox();
            this.testPortGroupBox = new GroupBox();
            this.calALoadTypeGrpBox = new GroupBox();
            this.calBLoadTypeGrpBox = new GroupBox();
            this.calAThruRecipInfoGrpBox = new GroupBox();
            this.calBThruRecipInfoGrpBox = new GroupBox();
            this.p1SelectBBLoadPanel = new Panel();
            this.p2SelectBBLoadPanel = new Panel();
            this.p3SelectBBLoadPanel = new Panel();
            this.p4SelectBBLoadPanel = new Panel();
            this.scrollablePanel.SuspendLayout();
            this.SuspendLayout();
            // Cal A and Cal B side by side, each with its load type and thru direction; below
            // them the test ports, ports 1 and 2 on the left and 3 and 4 on the right.
            GroupBox[] ports = { this.port1GroupBox, this.port2GroupBox, this.port3GroupBox, this.port4GroupBox };
            ComboBox[] selections = { this.standardSel, this.standardSel2, this.standardSel3, this.standardSel4 };
            Panel[] bbLoads = { this.p1SelectBBLoadPanel, this.p2SelectBBLoadPanel, this.p3SelectBBLoadPanel, this.p4SelectBBLoadPanel };
            for (int i = 0; i < ports.Length; i++)
            {
                LayOutPort(ports[i], i + 1, selections[i], bbLoads[i], "p" + (i + 1) + "SelectBBLoadPanel", new Point(i < 2 ? 14 : 445, i % 2 == 0 ? 20 : 85), new Size(407, 60));
                ports[i].Name = "port" + (i + 1) + "GroupBox";
                this.testPortGroupBox.Controls.Add(ports[i]);
            }
            GroupBox[] cals = { this.calAGrpBox, this.calBGrpBox };
            GroupBox[] loadTypes = { this.calALoadTypeGrpBox, this.calBLoadTypeGrpBox };
            GroupBox[] thrus = { this.calAThruRecipInfoGrpBox, this.calBThruRecipInfoGrpBox };
            string[] names = { "A", "B" };
            for (int i = 0; i < cals.Length; i++)
            {
                loadTypes[i].Location = new Point(15, 20);
                loadTypes[i].Name = "cal" + names[i] + "LoadTypeGrpBox";
                loadTypes[i].Size = new Size(387, 120);
                loadTypes[i].Text = "Load Type";
                thrus[i].Location = new Point(15, 152);
                thrus[i].Name = "cal" + names[i] + "ThruRecipInfoGrpBox";
                thrus[i].Size = new Size(387, 120);
                thrus[i].Text = "Thru Direction";
                cals[i].Controls.Add(loadTypes[i]);
                cals[i].Controls.Add(thrus[i]);
                cals[i].Location = new Point(34 + i * 442, 60);
                cals[i].Name = "cal" + names[i] + "GrpBox";
                cals[i].Size = new Size(421, 291);
                cals[i].Text = "Cal " + names[i];
                this.scrollablePanel.Controls.Add(cals[i]);
            }
            this.calALoadTypeGrpBox.Controls.Add(this.loadTypeSel);
            this.calAThruRecipInfoGrpBox.Controls.Add(this.directionSel);
            this.testPortGroupBox.Location = new Point(34, 367);
            this.testPortGroupBox.Name = "testPortGroupBox";
            this.testPortGroupBox.Size = new Size(863, 160);
            this.testPortGroupBox.Text = "Test Ports";
            this.scrollablePanel.Controls.Add(this.testPortGroupBox);
            this.scrollablePanel.Size = new Size(920, 590);
            this.applyButton.Location = new Point(377, 545);
            this.cancelButton.Location = new Point(482, 545);
            this.ClientSize = new Size(920, 590);
            this.Name = "TwoPortWFourPortCoaxialDlg";
            this.Text = "Two Port Cal Setup";
            this.scrollablePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
