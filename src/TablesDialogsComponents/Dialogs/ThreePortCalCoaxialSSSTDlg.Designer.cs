namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class ThreePortCalCoaxialSSSTDlg : ThreePortCalCoaxialDlg
    {
        #region Variables
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor, Destructor
        public ThreePortCalCoaxialSSSTDlg()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).BeginInit();
            this.loadTypeGrpBox.SuspendLayout();
            this.testPortGroupBox.SuspendLayout();
            this.portXGroupBox.SuspendLayout();
            this.portYGroupBox.SuspendLayout();
            this.portZGroupBox.SuspendLayout();
            this.selectThruGrpBox.SuspendLayout();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // loadTypeGrpBox
            // 
            this.loadTypeGrpBox.Size = new System.Drawing.Size(825, 10);
            this.loadTypeGrpBox.Visible = false;
            // 
            // testPortGroupBox
            // 
            this.testPortGroupBox.Location = new System.Drawing.Point(31, 412);
            this.testPortGroupBox.Size = new System.Drawing.Size(825, 143);
            // 
            // portXGroupBox
            // 
            this.portXGroupBox.Size = new System.Drawing.Size(387, 50);
            // 
            // portYGroupBox
            // 
            this.portYGroupBox.Location = new System.Drawing.Point(14, 83);
            this.portYGroupBox.Size = new System.Drawing.Size(387, 46);
            // 
            // portZGroupBox
            // 
            this.portZGroupBox.Size = new System.Drawing.Size(386, 50);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(447, 571);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(342, 571);
            // 
            // pXSelectBBLoadPanel
            // 
            this.pXSelectBBLoadPanel.Location = new System.Drawing.Point(7, 55);
            this.pXSelectBBLoadPanel.Visible = false;
            // 
            // pYSelectBBLoadPanel
            // 
            this.pYSelectBBLoadPanel.Visible = false;
            // 
            // pZSelectBBLoadPanel
            // 
            this.pZSelectBBLoadPanel.Location = new System.Drawing.Point(6, 55);
            this.pZSelectBBLoadPanel.Visible = false;
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Size = new System.Drawing.Size(880, 618);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(880, 618);
            this.toolStripContainer.Size = new System.Drawing.Size(880, 618);
            // 
            // ThreePortCalCoaxialSSSTDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(880, 618);
            this.Name = "ThreePortCalCoaxialSSSTDlg";
            this.Text = "Three Port Cal (SSST,Coaxial)";
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).EndInit();
            this.loadTypeGrpBox.ResumeLayout(false);
            this.loadTypeGrpBox.PerformLayout();
            this.testPortGroupBox.ResumeLayout(false);
            this.portXGroupBox.ResumeLayout(false);
            this.portXGroupBox.PerformLayout();
            this.portYGroupBox.ResumeLayout(false);
            this.portYGroupBox.PerformLayout();
            this.portZGroupBox.ResumeLayout(false);
            this.portZGroupBox.PerformLayout();
            this.selectThruGrpBox.ResumeLayout(false);
            this.selectThruGrpBox.PerformLayout();
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
