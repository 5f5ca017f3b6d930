/*
 * Reuses the microstrip four-port dialog for SSST and changes only the layout: it hides the four
 * SelectBBLoadPanel panels, resizes and moves the port boxes and shortens the form to 648.
 */
using System.Windows.Forms;
using System.ComponentModel;

using AC_MiddleTierPublic;
using AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class FourPortCalMicrostripSSST : FourPortCalMicrostrip
    {
        private IContainer components = null;
        public FourPortCalMicrostripSSST() { InitializeComponent(); }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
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
            // testPortGroupBox
            // 
            this.testPortGroupBox.Size = new System.Drawing.Size(825, 142);
            // 
            // port1GroupBox
            // 
            this.port1GroupBox.Size = new System.Drawing.Size(387, 41);
            // 
            // port2GroupBox
            // 
            this.port2GroupBox.Location = new System.Drawing.Point(14, 77);
            this.port2GroupBox.Size = new System.Drawing.Size(387, 50);
            // 
            // port4GroupBox
            // 
            this.port4GroupBox.Location = new System.Drawing.Point(420, 77);
            this.port4GroupBox.Size = new System.Drawing.Size(387, 50);
            // 
            // port3GroupBox
            // 
            this.port3GroupBox.Size = new System.Drawing.Size(386, 41);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(460, 607);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(355, 607);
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
            this.scrollablePanel.Size = new System.Drawing.Size(917, 648);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(917, 648);
            this.toolStripContainer.Size = new System.Drawing.Size(917, 648);
            // 
            // FourPortCalMicrostripSSST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(917, 648);
            this.Name = "FourPortCalMicrostripSSST";
            this.Text = "Four Port Cal Setup( SSST, Microstrip)";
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
