/*
 * Shows an about box whose labels are filled in two stages. A caller first passes the PC version,
 * DSP version, simulation flag and model to SetSoftwareVersion, and the Load handler then reads
 * SystemControl to fill the DSP version, model, serial number, identifier and maximum point count.
 * Both stages branch on Properties.Settings.Default.InstrumentType: a nonzero value selects one
 * branding and shows firmware and driver details with an identifier, while zero selects another
 * branding that shows model and serial number. Load runs when the form is first shown, so the
 * dspVersion and modelString values it writes replace whatever SetSoftwareVersion put there
 * beforehand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using AC_MiddleTierPublic;
using SolriFen.Base;
using DriverWrapper_Krakatoa;
using DriverWrapper_Vesuvius;


namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class AboutDlg : BaseDialogControl
    {
        private RichTextBox richTextBox1;
        private Button okBtn;
        private Label cnLbl;
        private Label softwareVersion;
        private Label softwareVersionStr;
        private Label copyRightLabel;
        private Label dspVersion;
        private Label dspVersionStr;
        private Label isSimulationBool;
        private Label isSimulationStr;
        private Label modelString;
        private Label modelStr;
        private Label serialNumVal;
        private Label serialNumLbl;
        private Label maxNumPointsLbl;
        private Label maxNumPointsVal;
        private Label lblRegisteredMark;
        private Label identifier;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AboutDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets only the software version label and leaves the branding, visibility and other
        /// labels as the designer set them.
        /// </summary>
        public void SetSoftwareVersion(string version)
        {
            this.softwareVersion.Text = version;
        }

        /// <summary>
        /// A nonzero InstrumentType hides the model and serial rows and shows the identifier. In
        /// simulation it hides the identifier and shows a placeholder firmware value; otherwise it
        /// hides the simulation row. A zero InstrumentType keeps the model and serial rows and
        /// hides the identifier.
        /// </summary>
        public void SetSoftwareVersion(String pcVersion, String dspVersion, bool isSimulation, AC_MiddleTierPublic.MTEnum.Model model)
        {
            if (0 != Properties.Settings.Default.InstrumentType)
            {
                this.softwareVersion.Text = pcVersion;
                this.isSimulationBool.Text = isSimulation.ToString();

                this.copyRightLabel.Text = '©' + "National Instruments Corp. - Copyright 2009, " + System.DateTime.Today.Year.ToString() +
                ".  All rights reserved";
                this.Text = "About NI-VNA" + '®';
                this.cnLbl.Text = "NI-VNA";
                this.modelStr.Visible = false;
                this.modelString.Visible = false;
                this.serialNumLbl.Visible = false;
                this.serialNumVal.Visible = false;
                this.identifier.Visible = true;
                this.dspVersionStr.Text = "Firmware/FPGA:";
                if (isSimulation)
                {
                    this.dspVersion.Text = "XXXX";
                    identifier.Visible = false; 
                }   
                else
                {
                    this.dspVersion.Text = dspVersion;
                    this.isSimulationBool.Visible = false;
                    this.isSimulationStr.Visible = false;
                }   
            }
            else
            {
                this.softwareVersion.Text = pcVersion;
                this.dspVersion.Text = dspVersion;
                this.isSimulationBool.Text = isSimulation.ToString();
                this.modelString.Text = model.ToString();

                this.lblRegisteredMark.Text = '®'.ToString();
                this.copyRightLabel.Text = '©' + "Rendalor Company - Copyright 2009, " + System.DateTime.Today.Year.ToString() +
                ".  All rights reserved";
                this.Text = "About VectorStar" + '®';

                identifier.Visible = false; 
            }
        }
        
        /// <summary>
        /// Runs on first show, after any SetSoftwareVersion call made before showing, so the DSP
        /// version and model come from SystemControl rather than from the caller's arguments.
        /// </summary>
        private void AboutDlg_Load(object sender, EventArgs e)
        {
            if( 0 != Properties.Settings.Default.InstrumentType)
            { 
                if( SystemControl.IsSimulationMode )
                {
                    this.dspVersion.Text = SystemControl.Configuration.DSPVersionNumber;
                }
                else
                {
                    // For a model that is neither VNA_100 nor VNA_20, driverVersion keeps 0.0f and
                    // the label ends with "Driver: 0".
                    float driverVersion = 0.0f;
                    string drivVerStr = String.Empty;

                    if(SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.VNA_100)
                    {
                        driverVersion = KrakatoaDriverWrapper.WD_Driver_Device_Driver_Version();
                    }
                    else if(SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.VNA_20)
                    {
                        driverVersion = VesuviusDriverWrapper.WD_Vesuvius_Device_Driver_Version();
                    }
                    else
                    {
                        //Currently unsupported
                    }
                    
                    // float.ToString uses the current culture, so the decimal separator follows
                    // the user's locale.
                    drivVerStr = driverVersion.ToString();

                    this.dspVersion.Text = SystemControl.Configuration.DSPVersionNumber + "   Driver: " + drivVerStr;
                }
            }
            else
            {
                this.dspVersion.Text = SystemControl.Configuration.DSPVersionNumber;
            }
           
            this.modelString.Text = SystemControl.Configuration.ModelType.ToString();
            
            this.serialNumVal.Text = SystemControl.Configuration.SerialNum;

            this.identifier.Text = SystemControl.Identifier;

            // The point count is decided by three successive assignments, and the last match wins.
            // For example, nonzero InstrumentType with VNA_100 gives "20001", and nonzero with any
            // other model gives "3201". Zero gives "100 K" or "25 K" from Is100KSetup, unless the
            // model is VNA_100.
            if (SystemControl.Configuration.Is100KSetup)
            {
                this.maxNumPointsVal.Text = "100 K";
            }
            else
            {
                this.maxNumPointsVal.Text = "25 K";
            }

            if( 0 != Properties.Settings.Default.InstrumentType)
            {
                this.maxNumPointsVal.Text = "3201";
            }

            if(SystemControl.NIVNAModel == AC_MiddleTierPublic.MTEnum.NIVNAModel.VNA_100)
            {
                this.maxNumPointsVal.Text = "20001";
            }
        }

        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDlg));
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cnLbl = new System.Windows.Forms.Label();
            this.copyRightLabel = new System.Windows.Forms.Label();
            this.softwareVersionStr = new System.Windows.Forms.Label();
            this.softwareVersion = new System.Windows.Forms.Label();
            this.dspVersionStr = new System.Windows.Forms.Label();
            this.dspVersion = new System.Windows.Forms.Label();
            this.isSimulationStr = new System.Windows.Forms.Label();
            this.isSimulationBool = new System.Windows.Forms.Label();
            this.modelStr = new System.Windows.Forms.Label();
            this.modelString = new System.Windows.Forms.Label();
            this.serialNumVal = new System.Windows.Forms.Label();
            this.serialNumLbl = new System.Windows.Forms.Label();
            this.maxNumPointsLbl = new System.Windows.Forms.Label();
            this.maxNumPointsVal = new System.Windows.Forms.Label();
            this.lblRegisteredMark = new System.Windows.Forms.Label();
            this.identifier = new System.Windows.Forms.Label();
            this.scrollablePanel.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.BackColor = System.Drawing.Color.SteelBlue;
            this.scrollablePanel.Controls.Add(this.identifier);
            this.scrollablePanel.Controls.Add(this.lblRegisteredMark);
            this.scrollablePanel.Controls.Add(this.maxNumPointsVal);
            this.scrollablePanel.Controls.Add(this.maxNumPointsLbl);
            this.scrollablePanel.Controls.Add(this.serialNumVal);
            this.scrollablePanel.Controls.Add(this.serialNumLbl);
            this.scrollablePanel.Controls.Add(this.modelString);
            this.scrollablePanel.Controls.Add(this.modelStr);
            this.scrollablePanel.Controls.Add(this.isSimulationBool);
            this.scrollablePanel.Controls.Add(this.isSimulationStr);
            this.scrollablePanel.Controls.Add(this.dspVersion);
            this.scrollablePanel.Controls.Add(this.dspVersionStr);
            this.scrollablePanel.Controls.Add(this.richTextBox1);
            this.scrollablePanel.Controls.Add(this.softwareVersion);
            this.scrollablePanel.Controls.Add(this.softwareVersionStr);
            this.scrollablePanel.Controls.Add(this.copyRightLabel);
            this.scrollablePanel.Controls.Add(this.cnLbl);
            this.scrollablePanel.Controls.Add(this.okBtn);
            this.scrollablePanel.Size = new System.Drawing.Size(451, 282);
            this.scrollablePanel.VisibleAutoScrollVertical = false;
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(451, 282);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(451, 307);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Enabled = false;
            this.richTextBox1.Location = new System.Drawing.Point(31, 172);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(382, 105);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(339, 10);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(64, 23);
            this.okBtn.TabIndex = 1;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            // 
            // cnLbl
            // 
            this.cnLbl.BackColor = System.Drawing.Color.Transparent;
            this.cnLbl.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cnLbl.ForeColor = System.Drawing.Color.Blue;
            this.cnLbl.Location = new System.Drawing.Point(30, 10);
            this.cnLbl.Name = "cnLbl";
            this.cnLbl.Size = new System.Drawing.Size(111, 23);
            this.cnLbl.TabIndex = 2;
            this.cnLbl.Text = "VectorStar ";
            // 
            // copyRightLabel
            // 
            this.copyRightLabel.AutoSize = true;
            this.copyRightLabel.BackColor = System.Drawing.Color.Transparent;
            this.copyRightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyRightLabel.Location = new System.Drawing.Point(32, 33);
            this.copyRightLabel.Name = "copyRightLabel";
            this.copyRightLabel.Size = new System.Drawing.Size(113, 13);
            this.copyRightLabel.TabIndex = 3;
            this.copyRightLabel.Text = "@Rendalor Company";
            // 
            // softwareVersionStr
            // 
            this.softwareVersionStr.AutoSize = true;
            this.softwareVersionStr.BackColor = System.Drawing.Color.Transparent;
            this.softwareVersionStr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.softwareVersionStr.ForeColor = System.Drawing.Color.Black;
            this.softwareVersionStr.Location = new System.Drawing.Point(33, 60);
            this.softwareVersionStr.Name = "softwareVersionStr";
            this.softwareVersionStr.Size = new System.Drawing.Size(126, 16);
            this.softwareVersionStr.TabIndex = 4;
            this.softwareVersionStr.Text = "Software Version:";
            // 
            // softwareVersion
            // 
            this.softwareVersion.AutoSize = true;
            this.softwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.softwareVersion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.softwareVersion.ForeColor = System.Drawing.Color.Black;
            this.softwareVersion.Location = new System.Drawing.Point(151, 60);
            this.softwareVersion.Name = "softwareVersion";
            this.softwareVersion.Size = new System.Drawing.Size(56, 16);
            this.softwareVersion.TabIndex = 5;
            this.softwareVersion.Text = "version";
            // 
            // dspVersionStr
            // 
            this.dspVersionStr.AutoSize = true;
            this.dspVersionStr.BackColor = System.Drawing.Color.Transparent;
            this.dspVersionStr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspVersionStr.ForeColor = System.Drawing.Color.Black;
            this.dspVersionStr.Location = new System.Drawing.Point(33, 83);
            this.dspVersionStr.Name = "dspVersionStr";
            this.dspVersionStr.Size = new System.Drawing.Size(91, 16);
            this.dspVersionStr.TabIndex = 6;
            this.dspVersionStr.Text = "DSP Version:";
            // 
            // dspVersion
            // 
            this.dspVersion.AutoSize = true;
            this.dspVersion.BackColor = System.Drawing.Color.Transparent;
            this.dspVersion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspVersion.ForeColor = System.Drawing.Color.Black;
            this.dspVersion.Location = new System.Drawing.Point(163, 83);
            this.dspVersion.Name = "dspVersion";
            this.dspVersion.Size = new System.Drawing.Size(44, 16);
            this.dspVersion.TabIndex = 7;
            this.dspVersion.Text = "XXXX";
            // 
            // isSimulationStr
            // 
            this.isSimulationStr.AutoSize = true;
            this.isSimulationStr.BackColor = System.Drawing.Color.Transparent;
            this.isSimulationStr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.isSimulationStr.ForeColor = System.Drawing.Color.Black;
            this.isSimulationStr.Location = new System.Drawing.Point(33, 106);
            this.isSimulationStr.Name = "isSimulationStr";
            this.isSimulationStr.Size = new System.Drawing.Size(118, 16);
            this.isSimulationStr.TabIndex = 8;
            this.isSimulationStr.Text = "Simulation Mode:";
            // 
            // isSimulationBool
            // 
            this.isSimulationBool.AutoSize = true;
            this.isSimulationBool.BackColor = System.Drawing.Color.Transparent;
            this.isSimulationBool.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.isSimulationBool.ForeColor = System.Drawing.Color.Black;
            this.isSimulationBool.Location = new System.Drawing.Point(151, 106);
            this.isSimulationBool.Name = "isSimulationBool";
            this.isSimulationBool.Size = new System.Drawing.Size(37, 16);
            this.isSimulationBool.TabIndex = 9;
            this.isSimulationBool.Text = "True";
            // 
            // modelStr
            // 
            this.modelStr.AutoSize = true;
            this.modelStr.BackColor = System.Drawing.Color.Transparent;
            this.modelStr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modelStr.ForeColor = System.Drawing.Color.Black;
            this.modelStr.Location = new System.Drawing.Point(280, 60);
            this.modelStr.Name = "modelStr";
            this.modelStr.Size = new System.Drawing.Size(64, 16);
            this.modelStr.TabIndex = 10;
            this.modelStr.Text = "Model #:";
            // 
            // modelString
            // 
            this.modelString.AutoSize = true;
            this.modelString.BackColor = System.Drawing.Color.Transparent;
            this.modelString.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modelString.ForeColor = System.Drawing.Color.Black;
            this.modelString.Location = new System.Drawing.Point(348, 60);
            this.modelString.Name = "modelString";
            this.modelString.Size = new System.Drawing.Size(56, 16);
            this.modelString.TabIndex = 11;
            this.modelString.Text = "version";
            // 
            // serialNumVal
            // 
            this.serialNumVal.AutoSize = true;
            this.serialNumVal.BackColor = System.Drawing.Color.Transparent;
            this.serialNumVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serialNumVal.ForeColor = System.Drawing.Color.Black;
            this.serialNumVal.Location = new System.Drawing.Point(348, 83);
            this.serialNumVal.Name = "serialNumVal";
            this.serialNumVal.Size = new System.Drawing.Size(48, 16);
            this.serialNumVal.TabIndex = 13;
            this.serialNumVal.Text = "12345";
            // 
            // serialNumLbl
            // 
            this.serialNumLbl.AutoSize = true;
            this.serialNumLbl.BackColor = System.Drawing.Color.Transparent;
            this.serialNumLbl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serialNumLbl.ForeColor = System.Drawing.Color.Black;
            this.serialNumLbl.Location = new System.Drawing.Point(272, 83);
            this.serialNumLbl.Name = "serialNumLbl";
            this.serialNumLbl.Size = new System.Drawing.Size(71, 16);
            this.serialNumLbl.TabIndex = 12;
            this.serialNumLbl.Text = "SerNum#:";
            // 
            // maxNumPointsLbl
            // 
            this.maxNumPointsLbl.AutoSize = true;
            this.maxNumPointsLbl.BackColor = System.Drawing.Color.Transparent;
            this.maxNumPointsLbl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxNumPointsLbl.ForeColor = System.Drawing.Color.Black;
            this.maxNumPointsLbl.Location = new System.Drawing.Point(34, 131);
            this.maxNumPointsLbl.Name = "maxNumPointsLbl";
            this.maxNumPointsLbl.Size = new System.Drawing.Size(173, 16);
            this.maxNumPointsLbl.TabIndex = 14;
            this.maxNumPointsLbl.Text = "Max. Num Points Allowed:";
            // 
            // maxNumPointsVal
            // 
            this.maxNumPointsVal.AutoSize = true;
            this.maxNumPointsVal.BackColor = System.Drawing.Color.Transparent;
            this.maxNumPointsVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxNumPointsVal.ForeColor = System.Drawing.Color.Black;
            this.maxNumPointsVal.Location = new System.Drawing.Point(202, 131);
            this.maxNumPointsVal.Name = "maxNumPointsVal";
            this.maxNumPointsVal.Size = new System.Drawing.Size(36, 16);
            this.maxNumPointsVal.TabIndex = 15;
            this.maxNumPointsVal.Text = "25 K";
            // 
            // lblRegisteredMark
            // 
            this.lblRegisteredMark.AutoSize = true;
            this.lblRegisteredMark.BackColor = System.Drawing.Color.Transparent;
            this.lblRegisteredMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegisteredMark.Location = new System.Drawing.Point(135, 19);
            this.lblRegisteredMark.Name = "lblRegisteredMark";
            this.lblRegisteredMark.Size = new System.Drawing.Size(0, 13);
            this.lblRegisteredMark.TabIndex = 16;
            // 
            // identifier
            // 
            this.identifier.AutoSize = true;
            this.identifier.BackColor = System.Drawing.Color.Transparent;
            this.identifier.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.identifier.ForeColor = System.Drawing.Color.Black;
            this.identifier.Location = new System.Drawing.Point(34, 106);
            this.identifier.Name = "identifier";
            this.identifier.Size = new System.Drawing.Size(173, 16);
            this.identifier.TabIndex = 17;
            this.identifier.Text = "Max. Num Points Allowed:";
            // 
            // AboutDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(451, 307);
            this.Name = "AboutDlg";
            this.ShowIcon = false;
            this.Text = "About VectorStar";
            this.Load += new System.EventHandler(this.AboutDlg_Load);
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
