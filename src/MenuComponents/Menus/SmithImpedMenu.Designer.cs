using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using SolriFen.Events;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.MenuComponents.Menus {
    public class SmithImpedMenu : BaseMenuControl {
        #region Private Members
        private MTEnum.GraphTypeEnum graphType;

        private SubRMenuItem smithLinPhaseSel;
        private ToolStripSeparator smithLinPhaseSelSeparator;
        private SubRMenuItem smithLogPhaseSel;
        private ToolStripSeparator smithLogPhaseSelSeparator;
        private SubRMenuItem smithRealImagSel;
        private ToolStripSeparator smithRealImagSelSeparator;
        private GroupSeparator selectionGrpSeparator;
        private GUIEnum.SmithType smithType = GUIEnum.SmithType.Impedance;

        private NumericRMenuItem traceImpedancePE;
        private ToolStripSeparator traceImpedancePESeparator;
        private float traceImpedance = 50f;

        private SubRMenuItem smithImpedanceSel;
        private ToolStripSeparator smithImpedanceSelSeparator;
        private MenuLabel readoutLO;
        private ToolStripSeparator readoutLOSeparator;
        private MenuLabel traceImpedanceLO;
        private ToolStripSeparator traceImpedanceLOSeparator;
        private NumericRMenuItem traceImpedanceReactivePE;
        private float traceImpedanceReactive = 0f;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        public SmithImpedMenu() {
            InitializeComponent();
            this.Title = "Smith Imped.";
            this.smithType = GUIEnum.SmithType.RealImag;
            smithRealImagSel.RadioSelected = true;
            selectionGrpSeparator.Visible = false;
            traceImpedancePE.Visible = false;
            traceImpedancePESeparator.Visible = false;
            traceImpedanceLO.Visible = false;
            traceImpedanceLOSeparator.Visible = false;
            traceImpedanceReactivePE.Visible = false;
        }
        #endregion
        #region Private Functions

        private AC_MiddleTierPublic.MTEnum.GraphTypeEnum GraphType {
            get { return this.graphType; }
            set {
                this.graphType = value;
                CheckForSmith(value);
            }
        }
        private float TraceImpedance {
            get { return this.traceImpedance; }
            set {
                this.traceImpedance = value;
                this.traceImpedancePE.DNumericVal = value;
            }
        }
        private float TraceImpedanceReactive {
            get { return this.traceImpedanceReactive; }
            set {
                this.traceImpedanceReactive = value;
                this.traceImpedanceReactivePE.DNumericVal = value;
            }
        }

        private void CheckForSmith(AC_MiddleTierPublic.MTEnum.GraphTypeEnum graph) {
            switch (graph) {
                case MTEnum.GraphTypeEnum.SmithLinMag:
                    this.smithType = GUIEnum.SmithType.LinPhase;
                    smithLinPhaseSel.ActiveItem = true;
                    break;
                case MTEnum.GraphTypeEnum.SmithLogMag:
                    this.smithType = GUIEnum.SmithType.LogPhase;
                    smithLogPhaseSel.ActiveItem = true;
                    break;
                case MTEnum.GraphTypeEnum.Smith:
                    this.smithType = GUIEnum.SmithType.RealImag;
                    smithRealImagSel.ActiveItem = true;
                    break;
                case MTEnum.GraphTypeEnum.SmithZ:
                    this.smithType = GUIEnum.SmithType.Impedance;
                    smithImpedanceSel.ActiveItem = true;
                    break;
                default:
                    break;
            }
        }

        private MTEnum.GraphTypeEnum ConvertSmithToGraph(GUIEnum.SmithType type) {
            MTEnum.GraphTypeEnum rtn;
            switch (type) {
                case GUIEnum.SmithType.LinPhase:
                    rtn = MTEnum.GraphTypeEnum.SmithLinMag;
                    break;
                case GUIEnum.SmithType.LogPhase:
                    rtn = MTEnum.GraphTypeEnum.SmithLogMag;
                    break;
                case GUIEnum.SmithType.Impedance:
                    rtn = MTEnum.GraphTypeEnum.SmithZ;
                    break;
                default:
                    rtn = MTEnum.GraphTypeEnum.Smith;
                    break;
            }

            return rtn;
        }
        #endregion
        #region Event handlers
        protected override void HandleSubClick(BaseRMenuItem item) {
            if (item is SubRMenuItem && item.IsRadio) {
                try {
                    MTEnum.GraphTypeEnum curGraphType = ConvertSmithToGraph(smithType);
                    switch (item.Name) {
                        case "smithLinPhaseSel":
                            curGraphType = MTEnum.GraphTypeEnum.SmithLinMag;
                            break;
                        case "smithLogPhaseSel":
                            curGraphType = MTEnum.GraphTypeEnum.SmithLogMag;
                            break;
                        case "smithRealImagSel":
                            curGraphType = MTEnum.GraphTypeEnum.Smith;
                            break;
                        case "smithImpedanceSel":
                            curGraphType = MTEnum.GraphTypeEnum.SmithZ;
                            break;
                    }
                    if (curGraphType != this.graphType) {
                        ActiveTrace.GraphType = curGraphType;
                    }
                }
                catch (Exception xcp) {
                    Console.WriteLine(xcp.Message);
                }
                finally {
                    SendCommit = true;
                    ReturnToPrevMenu();
                }
            } else base.HandleSubClick(item);
        }
        protected override void updateLocalVariables() {
            this.GraphType = ActiveTrace.GraphType;
            base.updateLocalVariables();
        }

        protected override void SubscribeEvents(bool subscribe) {
            base.SubscribeEvents(subscribe);
            if (subscribe) {
                ActiveTrace.GraphTypeEvent                  += new EventHandler<ThreeParamEventArgs<MTEnum.GraphTypeEnum>>(ActiveTrace_GraphTypeEvent);
                this.updateLocalVariables();
            } else {
                ActiveTrace.GraphTypeEvent                  -= new EventHandler<ThreeParamEventArgs<MTEnum.GraphTypeEnum>>(ActiveTrace_GraphTypeEvent);
            }
        }

        private void ActiveTrace_GraphTypeEvent(object sender, ThreeParamEventArgs<MTEnum.GraphTypeEnum> e) {
            this.GraphType = e.ParamValue;
        }
        private void ActiveTrace_TraceImpedanceChangeEvent(object sender, ThreeParamEventArgs<float> e) {
            this.TraceImpedance = e.ParamValue;
        }
        private void ActiveTrace_TraceImpedanceReactiveChangeEvent(object sender, ThreeParamEventArgs<float> e) {
            this.TraceImpedanceReactive = e.ParamValue;
        }
        private void traceImpedancePE_NumericValueChanged(object sender, System.EventArgs e) {
            try {
                NumericItemEvent a = (SolriFen.Events.NumericItemEvent)e;
                ActiveTrace.TraceImpedance = (float)a.NumericVal;
            }
            catch (Exception xcp) {
                Console.WriteLine(xcp.Message);
            }
            finally {
                this.SendCommit = true;
            }
        }
        private void traceImpedanceReactivePE_NumericValueChanged(object sender, System.EventArgs e) {
            try {
                NumericItemEvent a = (NumericItemEvent)e;
                ActiveTrace.TraceImpedanceReactiveTerm = (float)a.NumericVal;
            } catch (Exception xcp) {
                Console.WriteLine(xcp.Message);
            } finally {
                this.SendCommit = true;
            }
        }
        #endregion
      
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.smithLinPhaseSel = new SolriFen.MenuComponents.SubRMenuItem();
            this.smithLinPhaseSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.smithLogPhaseSel = new SolriFen.MenuComponents.SubRMenuItem();
            this.smithLogPhaseSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.smithRealImagSel = new SolriFen.MenuComponents.SubRMenuItem();
            this.smithRealImagSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.selectionGrpSeparator = new SolriFen.MenuComponents.GroupSeparator();
            this.traceImpedancePE = new SolriFen.MenuComponents.NumericRMenuItem();
            this.traceImpedancePESeparator = new System.Windows.Forms.ToolStripSeparator();
            this.smithImpedanceSel = new SolriFen.MenuComponents.SubRMenuItem();
            this.smithImpedanceSelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.readoutLO = new SolriFen.MenuComponents.MenuLabel();
            this.readoutLOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.traceImpedanceLO = new SolriFen.MenuComponents.MenuLabel();
            this.traceImpedanceLOSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.traceImpedanceReactivePE = new SolriFen.MenuComponents.NumericRMenuItem();
            this.rMenuStrip.SuspendLayout();
            this.scrollablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuTitleStrip
            // 
            this.menuTitleStrip.MenuTitle = "Smith Imped.";
            this.menuTitleStrip.Size = new System.Drawing.Size(198, 41);
            // 
            // rMenuStrip
            // 
            this.rMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readoutLO,
            this.readoutLOSeparator,
            this.smithLinPhaseSel,
            this.smithLinPhaseSelSeparator,
            this.smithLogPhaseSel,
            this.smithLogPhaseSelSeparator,
            this.smithRealImagSel,
            this.smithRealImagSelSeparator,
            this.smithImpedanceSel,
            this.smithImpedanceSelSeparator,
            this.selectionGrpSeparator,
            this.traceImpedanceLO,
            this.traceImpedanceLOSeparator,
            this.traceImpedancePE,
            this.traceImpedanceReactivePE,
            this.traceImpedancePESeparator});
            this.rMenuStrip.Size = new System.Drawing.Size(198, 460);
            // 
            // menuReturnStrip1
            // 
            this.menuReturnStrip1.Size = new System.Drawing.Size(198, 32);
            // 
            // scrollablePanel1
            // 
            this.scrollablePanel1.Size = new System.Drawing.Size(198, 602);
            // 
            // smithLinPhaseSel
            // 
            this.smithLinPhaseSel.ActiveItem = false;
            this.smithLinPhaseSel.AutoSize = false;
            this.smithLinPhaseSel.HasAssociatedTable = false;
            this.smithLinPhaseSel.IsRadio = true;
            this.smithLinPhaseSel.Name = "smithLinPhaseSel";
            this.smithLinPhaseSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.smithLinPhaseSel.ParamLabel = "Lin/Phase";
            this.smithLinPhaseSel.RadioGroupName = "SmithSelection";
            this.smithLinPhaseSel.RadioSelected = false;
            this.smithLinPhaseSel.Rollover = false;
            this.smithLinPhaseSel.ShowChecked = false;
            this.smithLinPhaseSel.ShowHasSubMenu = false;
            this.smithLinPhaseSel.ShowRadio = true;
            this.smithLinPhaseSel.Size = new System.Drawing.Size(198, 58);
            this.smithLinPhaseSel.SubMenuName = null;
            this.smithLinPhaseSel.TableName = null;
            this.smithLinPhaseSel.Text = "Lin/Phase";
            this.smithLinPhaseSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // smithLinPhaseSelSeparator
            // 
            this.smithLinPhaseSelSeparator.Name = "smithLinPhaseSelSeparator";
            this.smithLinPhaseSelSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // smithLogPhaseSel
            // 
            this.smithLogPhaseSel.ActiveItem = false;
            this.smithLogPhaseSel.AutoSize = false;
            this.smithLogPhaseSel.HasAssociatedTable = false;
            this.smithLogPhaseSel.IsRadio = true;
            this.smithLogPhaseSel.Name = "smithLogPhaseSel";
            this.smithLogPhaseSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.smithLogPhaseSel.ParamLabel = "Log/Phase";
            this.smithLogPhaseSel.RadioGroupName = "SmithSelection";
            this.smithLogPhaseSel.RadioSelected = false;
            this.smithLogPhaseSel.Rollover = false;
            this.smithLogPhaseSel.ShowChecked = false;
            this.smithLogPhaseSel.ShowHasSubMenu = false;
            this.smithLogPhaseSel.ShowRadio = true;
            this.smithLogPhaseSel.Size = new System.Drawing.Size(198, 58);
            this.smithLogPhaseSel.SubMenuName = null;
            this.smithLogPhaseSel.TableName = null;
            this.smithLogPhaseSel.Text = "Log/Phase";
            this.smithLogPhaseSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // smithLogPhaseSelSeparator
            // 
            this.smithLogPhaseSelSeparator.Name = "smithLogPhaseSelSeparator";
            this.smithLogPhaseSelSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // smithRealImagSel
            // 
            this.smithRealImagSel.ActiveItem = false;
            this.smithRealImagSel.AutoSize = false;
            this.smithRealImagSel.HasAssociatedTable = false;
            this.smithRealImagSel.IsRadio = true;
            this.smithRealImagSel.Name = "smithRealImagSel";
            this.smithRealImagSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.smithRealImagSel.ParamLabel = "Real/Imag";
            this.smithRealImagSel.RadioGroupName = "SmithSelection";
            this.smithRealImagSel.RadioSelected = false;
            this.smithRealImagSel.Rollover = false;
            this.smithRealImagSel.ShowChecked = false;
            this.smithRealImagSel.ShowHasSubMenu = false;
            this.smithRealImagSel.ShowRadio = true;
            this.smithRealImagSel.Size = new System.Drawing.Size(198, 58);
            this.smithRealImagSel.SubMenuName = null;
            this.smithRealImagSel.TableName = null;
            this.smithRealImagSel.Text = "Real/Imag";
            this.smithRealImagSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // smithRealImagSelSeparator
            // 
            this.smithRealImagSelSeparator.Name = "smithRealImagSelSeparator";
            this.smithRealImagSelSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // selectionGrpSeparator
            // 
            this.selectionGrpSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.selectionGrpSeparator.Name = "selectionGrpSeparator";
            this.selectionGrpSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // traceImpedancePE
            // 
            this.traceImpedancePE.ActiveItem = false;
            this.traceImpedancePE.AutoSize = false;
            this.traceImpedancePE.DecimalPlaces = 3;
            this.traceImpedancePE.DecimalPlacesStr = "N3";
            this.traceImpedancePE.DielectricVal = 1.000649D;
            this.traceImpedancePE.DNumericVal = 0;
            this.traceImpedancePE.HasAssociatedTable = false;
            this.traceImpedancePE.LabelTrailingString = "";
            this.traceImpedancePE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.traceImpedancePE.MaximumVal = new decimal(new int[] {
            8000000,
            0,
            0,
            0});
            this.traceImpedancePE.MinimumVal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.traceImpedancePE.Name = "traceImpedancePE";
            this.traceImpedancePE.NumericVal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.traceImpedancePE.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.traceImpedancePE.ParamLabel = "Resistive Term";
            this.traceImpedancePE.ParamLabelVal = "";
            this.traceImpedancePE.PreceedingString = "";
            this.traceImpedancePE.RadioGroupName = null;
            this.traceImpedancePE.RadioSelected = false;
            this.traceImpedancePE.Rollover = false;
            this.traceImpedancePE.ShowChecked = false;
            this.traceImpedancePE.ShowHasSubMenu = false;
            this.traceImpedancePE.ShowRadio = true;
            this.traceImpedancePE.Size = new System.Drawing.Size(198, 58);
            this.traceImpedancePE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.traceImpedancePE.SubMenuName = null;
            this.traceImpedancePE.TableName = null;
            this.traceImpedancePE.TerminatorPrefix = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.ohms;
            this.traceImpedancePE.TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Impedance;
            this.traceImpedancePE.Text = "Resistive Term";
            this.traceImpedancePE.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.traceImpedancePE.TrailingString = "";
            this.traceImpedancePE.NumericValueChanged += new System.EventHandler(this.traceImpedancePE_NumericValueChanged);
            // 
            // traceImpedancePESeparator
            // 
            this.traceImpedancePESeparator.Name = "traceImpedancePESeparator";
            this.traceImpedancePESeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // smithImpedanceSel
            // 
            this.smithImpedanceSel.ActiveItem = false;
            this.smithImpedanceSel.AutoSize = false;
            this.smithImpedanceSel.HasAssociatedTable = false;
            this.smithImpedanceSel.IsRadio = true;
            this.smithImpedanceSel.Name = "smithImpedanceSel";
            this.smithImpedanceSel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.smithImpedanceSel.ParamLabel = "Impedance";
            this.smithImpedanceSel.RadioGroupName = "SmithSelection";
            this.smithImpedanceSel.RadioSelected = true;
            this.smithImpedanceSel.Rollover = false;
            this.smithImpedanceSel.ShowChecked = false;
            this.smithImpedanceSel.ShowHasSubMenu = false;
            this.smithImpedanceSel.ShowRadio = true;
            this.smithImpedanceSel.Size = new System.Drawing.Size(198, 58);
            this.smithImpedanceSel.SubMenuName = null;
            this.smithImpedanceSel.TableName = null;
            this.smithImpedanceSel.Text = "Impedance";
            this.smithImpedanceSel.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // smithImpedanceSelSeparator
            // 
            this.smithImpedanceSelSeparator.Name = "smithImpedanceSelSeparator";
            this.smithImpedanceSelSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // readoutLO
            // 
            this.readoutLO.AutoSize = false;
            this.readoutLO.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readoutLO.ForeColor = System.Drawing.Color.Blue;
            this.readoutLO.Name = "readoutLO";
            this.readoutLO.ParamLabel = "--Readout Style--";
            this.readoutLO.Size = new System.Drawing.Size(196, 19);
            this.readoutLO.Text = "--Readout Style--";
            // 
            // readoutLOSeparator
            // 
            this.readoutLOSeparator.Name = "readoutLOSeparator";
            this.readoutLOSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // traceImpedanceLO
            // 
            this.traceImpedanceLO.AutoSize = false;
            this.traceImpedanceLO.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.traceImpedanceLO.ForeColor = System.Drawing.Color.Blue;
            this.traceImpedanceLO.Name = "traceImpedanceLO";
            this.traceImpedanceLO.ParamLabel = "--Trace Impedance--";
            this.traceImpedanceLO.Size = new System.Drawing.Size(196, 19);
            this.traceImpedanceLO.Text = "--Trace Impedance--";
            // 
            // traceImpedanceLOSeparator
            // 
            this.traceImpedanceLOSeparator.Name = "traceImpedanceLOSeparator";
            this.traceImpedanceLOSeparator.Size = new System.Drawing.Size(196, 6);
            // 
            // traceImpedanceReactivePE
            // 
            this.traceImpedanceReactivePE.ActiveItem = false;
            this.traceImpedanceReactivePE.AutoSize = false;
            this.traceImpedanceReactivePE.DecimalPlaces = 3;
            this.traceImpedanceReactivePE.DecimalPlacesStr = "N3";
            this.traceImpedanceReactivePE.DielectricVal = 1.000649D;
            this.traceImpedanceReactivePE.DNumericVal = 0;
            this.traceImpedanceReactivePE.HasAssociatedTable = false;
            this.traceImpedanceReactivePE.LabelTrailingString = "";
            this.traceImpedanceReactivePE.LargeIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.traceImpedanceReactivePE.MaximumVal = new decimal(new int[] {
            8000000,
            0,
            0,
            0});
            this.traceImpedanceReactivePE.MinimumVal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.traceImpedanceReactivePE.Name = "traceImpedanceReactivePE";
            this.traceImpedanceReactivePE.NumericVal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.traceImpedanceReactivePE.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.traceImpedanceReactivePE.ParamLabel = "Reactive Term (j)";
            this.traceImpedanceReactivePE.ParamLabelVal = null;
            this.traceImpedanceReactivePE.PreceedingString = "";
            this.traceImpedanceReactivePE.RadioGroupName = null;
            this.traceImpedanceReactivePE.RadioSelected = false;
            this.traceImpedanceReactivePE.Rollover = false;
            this.traceImpedanceReactivePE.ShowChecked = false;
            this.traceImpedanceReactivePE.ShowHasSubMenu = false;
            this.traceImpedanceReactivePE.ShowRadio = true;
            this.traceImpedanceReactivePE.Size = new System.Drawing.Size(198, 58);
            this.traceImpedanceReactivePE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.traceImpedanceReactivePE.SubMenuName = null;
            this.traceImpedanceReactivePE.TableName = null;
            this.traceImpedanceReactivePE.TerminatorPrefix = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.ohms;
            this.traceImpedanceReactivePE.TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Impedance;
            this.traceImpedanceReactivePE.Text = "Reactive Term (j)";
            this.traceImpedanceReactivePE.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.traceImpedanceReactivePE.TrailingString = "";
            this.traceImpedanceReactivePE.NumericValueChanged += new System.EventHandler(this.traceImpedanceReactivePE_NumericValueChanged);
            // 
            // SmithImpedMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.MenuName = "SmithImpedMenu";
            this.Name = "SmithImpedMenu";
            this.Size = new System.Drawing.Size(200, 678);
            this.Title = "Smith Imped.";
            this.rMenuStrip.ResumeLayout(false);
            this.scrollablePanel1.ResumeLayout(false);
            this.scrollablePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
