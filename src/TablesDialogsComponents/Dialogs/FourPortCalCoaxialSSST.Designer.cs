namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Four Port Cal Setup for SSST Coaxial Variant
    /// </summary>
    public class FourPortCalCoaxialSSST : FourPortCalCoaxial
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construct the form with default values
        /// </summary>
        public FourPortCalCoaxialSSST()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///<summary>This method is used to render the objects on the form</summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).BeginInit();
            this.calALoadTypeGrpBox.SuspendLayout();
            this.testPortGroupBox.SuspendLayout();
            this.port1GroupBox.SuspendLayout();
            this.port2GroupBox.SuspendLayout();
            this.port4GroupBox.SuspendLayout();
            this.port3GroupBox.SuspendLayout();
            this.selectDirGrpBox.SuspendLayout();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // calALoadTypeGrpBox
            // 
            this.calALoadTypeGrpBox.Size = new System.Drawing.Size(825, 10);
            this.calALoadTypeGrpBox.Visible = false;
            // 
            // testPortGroupBox
            // 
            this.testPortGroupBox.Location = new System.Drawing.Point(28, 450);
            this.testPortGroupBox.Size = new System.Drawing.Size(825, 158);
            // 
            // port1GroupBox
            // 
            this.port1GroupBox.Size = new System.Drawing.Size(387, 48);
            // 
            // port2GroupBox
            // 
            this.port2GroupBox.Location = new System.Drawing.Point(14, 93);
            this.port2GroupBox.Size = new System.Drawing.Size(387, 46);
            // 
            // port4GroupBox
            // 
            this.port4GroupBox.Location = new System.Drawing.Point(420, 93);
            this.port4GroupBox.Size = new System.Drawing.Size(387, 46);
            // 
            // port3GroupBox
            // 
            this.port3GroupBox.Size = new System.Drawing.Size(386, 48);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(484, 623);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(379, 623);
            // 
            // p1SelectBBLoadPanel
            // 
            this.p1SelectBBLoadPanel.Visible = false;
            // 
            // p2SelectBBLoadPanel
            // 
            this.p2SelectBBLoadPanel.Visible = false;
            // 
            // p4SelectBBLoadPanel
            // 
            this.p4SelectBBLoadPanel.Visible = false;
            // 
            // p3SelectBBLoadPanel
            // 
            this.p3SelectBBLoadPanel.Visible = false;
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Size = new System.Drawing.Size(917, 659);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(917, 659);
            this.toolStripContainer.Size = new System.Drawing.Size(917, 659);
            // 
            // FourPortCalCoaxialSSST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(917, 659);
            this.Name = "FourPortCalCoaxialSSST";
            this.Text = "Four Port Cal Setup (SSST, Coaxial)";
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).EndInit();
            this.calALoadTypeGrpBox.ResumeLayout(false);
            this.calALoadTypeGrpBox.PerformLayout();
            this.testPortGroupBox.ResumeLayout(false);
            this.port1GroupBox.ResumeLayout(false);
            this.port1GroupBox.PerformLayout();
            this.port2GroupBox.ResumeLayout(false);
            this.port2GroupBox.PerformLayout();
            this.port4GroupBox.ResumeLayout(false);
            this.port4GroupBox.PerformLayout();
            this.port3GroupBox.ResumeLayout(false);
            this.port3GroupBox.PerformLayout();
            this.selectDirGrpBox.ResumeLayout(false);
            this.selectDirGrpBox.PerformLayout();
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
