/*
 * SSST variant of the coaxial one-port dialog that changes only layout: it shortens the port
 * groups, moves the buttons and sets its own title.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolriFen.TablesDialogsComponents.Dialogs;

namespace SolriFen.TablesDialogsComponents
{
    public class OnePortCoaxialSSSTDlg : OnePortCoaxialDlg
    {
        public OnePortCoaxialSSSTDlg()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).BeginInit();
            this.port2GroupBox1.SuspendLayout();
            this.port1GroupBox.SuspendLayout();
            this.port3GroupBox.SuspendLayout();
            this.port4GroupBox.SuspendLayout();
            this.p2SelectLoadTypePanel.SuspendLayout();
            this.p1SelectLoadTypePanel.SuspendLayout();
            this.p3LoadTypePanel.SuspendLayout();
            this.p4LoadTypePanel.SuspendLayout();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(239, 293);
            // 
            // refImpedancePE
            // 
            this.refImpedancePE.Location = new System.Drawing.Point(178, 22);
            this.refImpedancePE.Size = new System.Drawing.Size(110, 20);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(134, 293);
            // 
            // port2GroupBox1
            // 
            this.port2GroupBox1.Location = new System.Drawing.Point(34, 114);
            this.port2GroupBox1.Size = new System.Drawing.Size(373, 48);
            // 
            // port1GroupBox
            // 
            this.port1GroupBox.Size = new System.Drawing.Size(373, 53);
            // 
            // port3GroupBox
            // 
            this.port3GroupBox.Location = new System.Drawing.Point(34, 168);
            this.port3GroupBox.Size = new System.Drawing.Size(373, 47);
            // 
            // port4GroupBox
            // 
            this.port4GroupBox.Location = new System.Drawing.Point(34, 221);
            this.port4GroupBox.Size = new System.Drawing.Size(373, 54);
            // 
            // generalNote
            // 
            this.generalNote.Location = new System.Drawing.Point(32, 278);
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Size = new System.Drawing.Size(451, 330);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(451, 330);
            this.toolStripContainer.Size = new System.Drawing.Size(451, 330);
            // 
            // OnePortCoaxialSSSTDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 330);
            this.Name = "OnePortCoaxialSSSTDlg";
            this.Text = "One Port Cal Setup(SSST,coaxial)";
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).EndInit();
            this.port2GroupBox1.ResumeLayout(false);
            this.port2GroupBox1.PerformLayout();
            this.port1GroupBox.ResumeLayout(false);
            this.port1GroupBox.PerformLayout();
            this.port3GroupBox.ResumeLayout(false);
            this.port3GroupBox.PerformLayout();
            this.port4GroupBox.ResumeLayout(false);
            this.port4GroupBox.PerformLayout();
            this.p2SelectLoadTypePanel.ResumeLayout(false);
            this.p2SelectLoadTypePanel.PerformLayout();
            this.p1SelectLoadTypePanel.ResumeLayout(false);
            this.p1SelectLoadTypePanel.PerformLayout();
            this.p3LoadTypePanel.ResumeLayout(false);
            this.p3LoadTypePanel.PerformLayout();
            this.p4LoadTypePanel.ResumeLayout(false);
            this.p4LoadTypePanel.PerformLayout();
            this.scrollablePanel.ResumeLayout(false);
            this.scrollablePanel.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
