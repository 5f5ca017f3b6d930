/*
 * Sets up the four-port coaxial calibration form. It lays out the load type, the thru direction
 * and four port group boxes, then passes the port boxes and their panels to CreatePorts. The title
 * is rebuilt after every base form update.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Four Port Cal Setup (Coaxial): the kit of each of the four test ports, the load type and
    /// the thru direction.
    /// </summary>
    public class FourPortCalCoaxial : PortCalSetupDlg
    {
        protected GroupBox calALoadTypeGrpBox;
        protected GroupBox testPortGroupBox;
        protected GroupBox port1GroupBox;
        protected GroupBox port2GroupBox;
        protected GroupBox port3GroupBox;
        protected GroupBox port4GroupBox;
        protected GroupBox selectDirGrpBox;
        protected Panel p1SelectBBLoadPanel;
        protected Panel p2SelectBBLoadPanel;
        protected Panel p3SelectBBLoadPanel;
        protected Panel p4SelectBBLoadPanel;

        public FourPortCalCoaxial()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the arrays hold the group boxes and panels it
            // creates.
            CreatePorts(4, null, new[] { port1GroupBox, port2GroupBox, port3GroupBox, port4GroupBox },
                new[] { p1SelectBBLoadPanel, p2SelectBBLoadPanel, p3SelectBBLoadPanel, p4SelectBBLoadPanel });
        }

        protected override void updateThisForm()
        {
            base.updateThisForm();
            // Runs after the base update, so the title uses whatever NameOfDialog returns at that
            // point.
            this.Text = "Four Port Cal Setup" + NameOfDialog();
        }

        /// <summary>
        /// Ports form a 2×2 grid: ports 1 and 2 sit at x 14, ports 3 and 4 at x 420, odd ports at y
        /// 20 and even ports at y 93.
        /// </summary>
        private void InitializeComponent()
        {
            this.calALoadTypeGrpBox = new GroupBox();
            this.testPortGroupBox = new GroupBox();
            this.port1GroupBox = new GroupBox();
            this.port2GroupBox = new GroupBox();
            this.port3GroupBox = new GroupBox();
            this.port4GroupBox = new GroupBox();
            this.selectDirGrpBox = new GroupBox();
            this.p1SelectBBLoadPanel = new Panel();
            this.p2SelectBBLoadPanel = new Panel();
            this.p3SelectBBLoadPanel = new Panel();
            this.p4SelectBBLoadPanel = new Panel();
            this.scrollablePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // calALoadTypeGrpBox
            // 
            this.calALoadTypeGrpBox.Controls.Add(this.loadTypeSel);
            this.calALoadTypeGrpBox.Location = new Point(28, 60);
            this.calALoadTypeGrpBox.Name = "calALoadTypeGrpBox";
            this.calALoadTypeGrpBox.Size = new Size(825, 55);
            this.calALoadTypeGrpBox.Text = "Load Type";
            // 
            // selectDirGrpBox
            // 
            this.selectDirGrpBox.Controls.Add(this.directionSel);
            this.selectDirGrpBox.Location = new Point(28, 125);
            this.selectDirGrpBox.Name = "selectDirGrpBox";
            this.selectDirGrpBox.Size = new Size(825, 55);
            this.selectDirGrpBox.Text = "Thru Direction";
            // 
            // port1GroupBox .. port4GroupBox
            // 
            GroupBox[] ports = { this.port1GroupBox, this.port2GroupBox, this.port3GroupBox, this.port4GroupBox };
            ComboBox[] selections = { this.standardSel, this.standardSel2, this.standardSel3, this.standardSel4 };
            Panel[] bbLoads = { this.p1SelectBBLoadPanel, this.p2SelectBBLoadPanel, this.p3SelectBBLoadPanel, this.p4SelectBBLoadPanel };
            for (int i = 0; i < ports.Length; i++)
            {
                LayOutPort(ports[i], i + 1, selections[i], bbLoads[i], "p" + (i + 1) + "SelectBBLoadPanel", new Point(i < 2 ? 14 : 420, i % 2 == 0 ? 20 : 93), new Size(387, 66));
                ports[i].Name = "port" + (i + 1) + "GroupBox";
                this.testPortGroupBox.Controls.Add(ports[i]);
            }
            // 
            // testPortGroupBox
            // 
            this.testPortGroupBox.Location = new Point(28, 450);
            this.testPortGroupBox.Name = "testPortGroupBox";
            this.testPortGroupBox.Size = new Size(825, 170);
            this.testPortGroupBox.Text = "Test Ports";
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.calALoadTypeGrpBox);
            this.scrollablePanel.Controls.Add(this.selectDirGrpBox);
            this.scrollablePanel.Controls.Add(this.testPortGroupBox);
            this.scrollablePanel.Size = new Size(917, 698);
            // 
            // FourPortCalCoaxial
            // 
            this.ClientSize = new Size(917, 698);
            this.Name = "FourPortCalCoaxial";
            this.Text = "Four Port Cal Setup";
            this.scrollablePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
