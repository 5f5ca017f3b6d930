/*
 * PortList keeps one on/off flag per port, from p1 up to a given maximum, all starting false, and
 * reports how many are set. The dialog class reuses the controls of its base dialog and only
 * changes their layout, visibility and caption; its disposal releases its own component container
 * before passing on to the base.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VNAEnumSpace;
using SolriFen.Controllers;
using AC_MiddleTierPublic.FRS;
using AC_MiddleTierPublic.SFRS;
using AC_MiddleTierPublic.MTI;
using AC_MiddleTierPublic;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    class PortList
    {
        public PortList(MTEnum.PortNumberEnum maxPort)
        {
            //enumerate from port p1 to maxPort and store false for each port
            coll = null;
            coll = new List<bool>();

            // The enum is stepped by one, so the list gets (int)maxPort minus (int)p1 plus one
            // entries, e.g. four when maxPort is three steps past p1.
            for (MTEnum.PortNumberEnum port = MTEnum.PortNumberEnum.p1; port <= maxPort; port++)
            {
                coll.Add(false);
            }
        }

        //internal variables
        List<bool> coll;

        public int CheckCount
        {
            get
            {
                int count = 0;
                // Counts the true entries, giving zero when no port is set.
                foreach (var item in coll)
                    if (item)
                        count++;
                return count;
            }
        }

        //external members
        public int Count
        {
            get { return coll.Count; }
        }

        public IEnumerator<bool> GetEnumerator()
        {
            return coll.GetEnumerator();
        }

        public bool this[MTEnum.PortNumberEnum key]
        {
            // The list position is the port's integer enum value itself, not its distance from p1.
            get { return coll[(Int32)key]; }
            set { coll[(Int32)key] = value; }
        }

        public void SetAllValuesTo(bool val)
        {
            Int32 count = coll.Count;

            // Stops once the port's integer value reaches the list size, so it walks the same
            // positions the indexer uses.
            for (MTEnum.PortNumberEnum port = MTEnum.PortNumberEnum.p1; (Int32)port < count; port++)
            {
                this[port] = val;
            }
        }
    }

    /// <summary>
    /// Moves and resizes inherited group boxes, hides both load-type boxes and the four BB load
    /// panels, and sets the caption.
    /// </summary>
    public class TwoPortWFourPortCoaxialSSSTDlg : TwoPortWFourPortCoaxialDlg
    {
         /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
         /// <summary>
		/// The default constructor for TwoPortWFourPortCoaxialSSSTDlg
		/// </summary>
		public TwoPortWFourPortCoaxialSSSTDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only ever set to null here, so this branch does nothing, while
            // base.Dispose still runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).BeginInit();
            this.port2GroupBox.SuspendLayout();
            this.port1GroupBox.SuspendLayout();
            this.port3GroupBox.SuspendLayout();
            this.port4GroupBox.SuspendLayout();
            this.calAGrpBox.SuspendLayout();
            this.testPortGroupBox.SuspendLayout();
            this.calALoadTypeGrpBox.SuspendLayout();
            this.calAThruRecipInfoGrpBox.SuspendLayout();
            this.calBThruRecipInfoGrpBox.SuspendLayout();
            this.calBLoadTypeGrpBox.SuspendLayout();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(482, 554);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(377, 554);
            // 
            // port2GroupBox
            // 
            this.port2GroupBox.Location = new System.Drawing.Point(14, 77);
            this.port2GroupBox.Size = new System.Drawing.Size(407, 50);
            // 
            // port1GroupBox
            // 
            this.port1GroupBox.Size = new System.Drawing.Size(407, 48);
            // 
            // port3GroupBox
            // 
            this.port3GroupBox.Size = new System.Drawing.Size(398, 48);
            // 
            // port4GroupBox
            // 
            this.port4GroupBox.Location = new System.Drawing.Point(445, 77);
            this.port4GroupBox.Size = new System.Drawing.Size(399, 50);
            // 
            // calAGrpBox
            // 
            this.calAGrpBox.Size = new System.Drawing.Size(421, 291);
            // 
            // testPortGroupBox
            // 
            this.testPortGroupBox.Location = new System.Drawing.Point(34, 367);
            this.testPortGroupBox.Size = new System.Drawing.Size(863, 150);
            // 
            // calBGrpBox
            // 
            this.calBGrpBox.Size = new System.Drawing.Size(421, 291);
            // 
            // calALoadTypeGrpBox
            // 
            this.calALoadTypeGrpBox.Size = new System.Drawing.Size(387, 10);
            this.calALoadTypeGrpBox.Visible = false;
            // 
            // calAThruRecipInfoGrpBox
            // 
            this.calAThruRecipInfoGrpBox.Location = new System.Drawing.Point(15, 152);
            // 
            // calBThruRecipInfoGrpBox
            // 
            this.calBThruRecipInfoGrpBox.Location = new System.Drawing.Point(12, 136);
            // 
            // calBLoadTypeGrpBox
            // 
            this.calBLoadTypeGrpBox.Size = new System.Drawing.Size(387, 10);
            this.calBLoadTypeGrpBox.Visible = false;
            // 
            // p2SelectBBLoadPanel
            // 
            this.p2SelectBBLoadPanel.Visible = false;
            // 
            // p1SelectBBLoadPanel
            this.p1SelectBBLoadPanel.Visible = false;
            this.p3SelectBBLoadPanel.Visible = false;
            this.p4SelectBBLoadPanel.Visible = false;
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Size = new System.Drawing.Size(920, 598);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(920, 598);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.Size = new System.Drawing.Size(920, 598);
            // 
            // TwoPortWFourPortCoaxialSSSTDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(920, 598);
            this.Name = "TwoPortWFourPortCoaxialSSSTDlg";
            this.Text = "Two Port Cal Setup(SSST,Coaxial)";
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).EndInit();
            this.port2GroupBox.ResumeLayout(false);
            this.port2GroupBox.PerformLayout();
            this.port1GroupBox.ResumeLayout(false);
            this.port1GroupBox.PerformLayout();
            this.port3GroupBox.ResumeLayout(false);
            this.port3GroupBox.PerformLayout();
            this.port4GroupBox.ResumeLayout(false);
            this.port4GroupBox.PerformLayout();
            this.calAGrpBox.ResumeLayout(false);
            this.testPortGroupBox.ResumeLayout(false);
            this.calALoadTypeGrpBox.ResumeLayout(false);
            this.calALoadTypeGrpBox.PerformLayout();
            this.calAThruRecipInfoGrpBox.ResumeLayout(false);
            this.calAThruRecipInfoGrpBox.PerformLayout();
            this.calBThruRecipInfoGrpBox.ResumeLayout(false);
            this.calBThruRecipInfoGrpBox.PerformLayout();
            this.calBLoadTypeGrpBox.ResumeLayout(false);
            this.calBLoadTypeGrpBox.PerformLayout();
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
