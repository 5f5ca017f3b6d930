/*
 * Lays out the coaxial one-port cal setup for four test ports on top of PortCalSetupDlg. The base
 * constructor runs first, so its four kit lists already exist when InitializeComponent puts one
 * into each port group. Each group also gets a check box, a load-type panel and a sliding-load
 * panel. CreatePorts then ties each port object to its kit list, check box, group box and
 * sliding-load panel. updateThisForm reloads the base setup and only then sets the title, so the
 * title reflects the refreshed state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// One Port Cal Setup (Coaxial): which test ports are calibrated, and the kit of each.
    /// </summary>
    public class OnePortCoaxialDlg : PortCalSetupDlg
    {
        protected Label generalNote;
        protected GroupBox port1GroupBox;
        protected GroupBox port2GroupBox1;
        protected GroupBox port3GroupBox;
        protected GroupBox port4GroupBox;
        protected Panel p1SelectLoadTypePanel;
        protected Panel p2SelectLoadTypePanel;
        protected Panel p3LoadTypePanel;
        protected Panel p4LoadTypePanel;
        protected Panel p1SelectBBLoadPanel;
        protected Panel p2SelectBBLoadPanel;
        protected Panel p2BBLoadPanel;
        protected Panel p4BBLoadPanel;
        private CheckBox[] testPortCheckBoxes;

        public OnePortCoaxialDlg()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the check boxes, groups and
            // sliding-load panels passed here. The panel array supplies p2BBLoadPanel for the
            // third port, so that is where its sliding-load list goes.
            CreatePorts(4, testPortCheckBoxes, new[] { port1GroupBox, port2GroupBox1, port3GroupBox, port4GroupBox },
                new[] { p1SelectBBLoadPanel, p2SelectBBLoadPanel, p2BBLoadPanel, p4BBLoadPanel });
        }

        protected override void updateThisForm()
        {
            base.updateThisForm();
            this.Text = "One Port Cal Setup" + NameOfDialog();
        }

        /// <summary>
        /// Every group shares one layout: check box at (6,12), kit list at (133,15), sliding-load
        /// panel at (25,56) and load-type panel at (133,56). Groups are stacked 102 pixels apart
        /// from y = 58, so the fourth starts at 364. Only p1SelectLoadTypePanel gets the shared
        /// loadTypeSel. The group boxes get no Text here, so updateTestPortConnectorLabel writes
        /// each port's label on its check box.
        /// </summary>
        private void InitializeComponent()
        {
            this.generalNote = new Label();
            this.port1GroupBox = new GroupBox();
            this.port2GroupBox1 = new GroupBox();
            this.port3GroupBox = new GroupBox();
            this.port4GroupBox = new GroupBox();
            this.p1SelectLoadTypePanel = new Panel();
            this.p2SelectLoadTypePanel = new Panel();
            this.p3LoadTypePanel = new Panel();
            this.p4LoadTypePanel = new Panel();
            this.p1SelectBBLoadPanel = new Panel();
            this.p2SelectBBLoadPanel = new Panel();
            this.p2BBLoadPanel = new Panel();
            this.p4BBLoadPanel = new Panel();
            this.testPortCheckBoxes = new[] { new CheckBox(), new CheckBox(), new CheckBox(), new CheckBox() };
            this.scrollablePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // port1GroupBox, port2GroupBox1, port3GroupBox, port4GroupBox
            // 
            GroupBox[] ports = { this.port1GroupBox, this.port2GroupBox1, this.port3GroupBox, this.port4GroupBox };
            string[] portNames = { "port1GroupBox", "port2GroupBox1", "port3GroupBox", "port4GroupBox" };
            ComboBox[] selections = { this.standardSel, this.standardSel2, this.standardSel3, this.standardSel4 };
            Panel[] loadTypes = { this.p1SelectLoadTypePanel, this.p2SelectLoadTypePanel, this.p3LoadTypePanel, this.p4LoadTypePanel };
            string[] loadTypeNames = { "p1SelectLoadTypePanel", "p2SelectLoadTypePanel", "p3LoadTypePanel", "p4LoadTypePanel" };
            Panel[] bbLoads = { this.p1SelectBBLoadPanel, this.p2SelectBBLoadPanel, this.p2BBLoadPanel, this.p4BBLoadPanel };
            string[] bbLoadNames = { "p1SelectBBLoadPanel", "p2SelectBBLoadPanel", "p2BBLoadPanel", "p4BBLoadPanel" };
            // Row 1, all the shorter SSST groups show: check box and kit; row 2: sliding load and load type.
            for (int i = 0; i < ports.Length; i++)
            {
                this.testPortCheckBoxes[i].Location = new Point(6, 12);
                this.testPortCheckBoxes[i].Name = "testPort" + (i + 1) + "CheckBox";
                this.testPortCheckBoxes[i].Size = new Size(125, 30);
                this.testPortCheckBoxes[i].Text = "Test Port " + (i + 1);
                selections[i].Location = new Point(133, 15);
                loadTypes[i].Location = new Point(133, 56);
                loadTypes[i].Name = loadTypeNames[i];
                loadTypes[i].Size = new Size(175, 30);
                bbLoads[i].Location = new Point(25, 56);
                bbLoads[i].Name = bbLoadNames[i];
                bbLoads[i].Size = new Size(100, 30);
                ports[i].Controls.Add(this.testPortCheckBoxes[i]);
                ports[i].Controls.Add(selections[i]);
                ports[i].Controls.Add(loadTypes[i]);
                ports[i].Controls.Add(bbLoads[i]);
                ports[i].Location = new Point(34, 58 + i * 102);
                ports[i].Name = portNames[i];
                ports[i].Size = new Size(373, 96);
            }
            this.loadTypeSel.Location = new Point(0, 4);
            this.p1SelectLoadTypePanel.Controls.Add(this.loadTypeSel);
            // 
            // generalNote
            // 
            this.generalNote.Location = new Point(31, 494);
            this.generalNote.Name = "generalNote";
            this.generalNote.Size = new Size(380, 20);
            this.generalNote.Text = new loadSel().BBloadNote;
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.generalNote);
            this.scrollablePanel.Controls.Add(this.port1GroupBox);
            this.scrollablePanel.Controls.Add(this.port2GroupBox1);
            this.scrollablePanel.Controls.Add(this.port3GroupBox);
            this.scrollablePanel.Controls.Add(this.port4GroupBox);
            this.scrollablePanel.Size = new Size(451, 559);
            this.applyButton.Location = new Point(134, 518);
            this.cancelButton.Location = new Point(239, 518);
            // 
            // OnePortCoaxialDlg
            // 
            this.ClientSize = new Size(451, 559);
            this.Name = "OnePortCoaxialDlg";
            this.Text = "One Port Cal Setup";
            this.scrollablePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
