using System.Drawing;
using SolriFen.MenuComponents;
using AC_MiddleTierPublic;
using System.Windows.Forms;

namespace SolriFen.MenuComponents.Menus
{
    public partial class TraceMenu
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TraceMenu));

            // Setup the sub R Menu Items.
            this.traceMaxFunc = new SolriFen.MenuComponents.SubRMenuItem();
            this.traceMaxFuncSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.traceNextFunc = new SolriFen.MenuComponents.SubRMenuItem();
            this.traceNextFuncSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tracePrevFunc = new SolriFen.MenuComponents.SubRMenuItem();
            this.tracePrevFuncSeparator = new System.Windows.Forms.ToolStripSeparator();

            // Setup Trace Group Separator. 
            this.traceGroupSeparator = new SolriFen.MenuComponents.GroupSeparator();

            // Allocate Trace Sub Item. 
            this.allocateTraceSub = new SolriFen.MenuComponents.SubRMenuItem();
            this.allocateTraceSubSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.traceFormatSubSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.viewTracesSubSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.perTraceGroupSeparator = new SolriFen.MenuComponents.GroupSeparator();
            this.startPerTraceGroupSeparator = new SolriFen.MenuComponents.GroupSeparator();

            // Setup Limit Lines sub item. 
            this.traceLimitSub = new SolriFen.MenuComponents.SubRMenuItem();
            this.traceLimitSubSeparator = new System.Windows.Forms.ToolStripSeparator();

            // Setup Numeric R Menu Items.
            this.numTracesPE = new SolriFen.MenuComponents.NumericRMenuItem();
            this.numTracesPESeparator = new System.Windows.Forms.ToolStripSeparator();

            // Setup the Trace Operation Sub
            this.traceOperationSub = new SolriFen.MenuComponents.SubRMenuItem();
            this.traceOperationSubSeparator = new System.Windows.Forms.ToolStripSeparator();

            // Setup the Selection R MenuItems
            this.traceFormatSub = new SolriFen.MenuComponents.SelectionRMenuItem();
            this.viewTraceSub = new SolriFen.MenuComponents.SelectionRMenuItem();

            // Suspend all the layouts.
            this.rMenuStrip.SuspendLayout();
            this.scrollablePanel1.SuspendLayout();
            this.SuspendLayout();

            this.menuTitleStrip.MenuTitle = "Trace";
            resources.ApplyResources(this.menuTitleStrip, "menuTitleStrip");

            // 
            // rMenuStrip
            // 
            this.rMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.traceMaxFunc,
                this.traceMaxFuncSeparator,
                this.traceNextFunc,
                this.traceNextFuncSeparator,
                this.tracePrevFunc,
                this.tracePrevFuncSeparator,
                this.traceGroupSeparator,
                this.numTracesPE,
                this.numTracesPESeparator,
                this.allocateTraceSub,
                this.allocateTraceSubSeparator,
                this.startPerTraceGroupSeparator,
                this.traceFormatSub,
                this.traceFormatSubSeparator,
                this.viewTraceSub,
                this.viewTracesSubSeparator,
                this.traceLimitSub,
                this.traceLimitSubSeparator,
                this.traceOperationSub,
                this.traceOperationSubSeparator,
                this.perTraceGroupSeparator});
            resources.ApplyResources(this.rMenuStrip, "rMenuStrip");

            resources.ApplyResources(this.menuReturnStrip1, "menuReturnStrip1");

            resources.ApplyResources(this.scrollablePanel1, "scrollablePanel1");

            // 
            // traceMaxFunc
            // 
            this.traceMaxFunc.ActiveItem = false;
            resources.ApplyResources(this.traceMaxFunc, "traceMaxFunc");
            this.traceMaxFunc.HasAssociatedTable = false;
            this.traceMaxFunc.Name = "traceMaxFunc";
            this.traceMaxFunc.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.traceMaxFunc.ParamLabel = "Trace Max";
            this.traceMaxFunc.RadioGroupName = null;
            this.traceMaxFunc.RadioSelected = false;
            this.traceMaxFunc.Rollover = false;
            this.traceMaxFunc.ShowChecked = false;
            this.traceMaxFunc.ShowHasSubMenu = false;
            this.traceMaxFunc.ShowRadio = true;
            this.traceMaxFunc.SubMenuName = null;
            this.traceMaxFunc.TableName = null;
            this.traceMaxFunc.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.traceMaxFunc.Click += new System.EventHandler(traceMaxFunc_Click);

            // 
            // traceMaxFuncSeparator
            // 
            this.traceMaxFuncSeparator.Name = "traceMaxFuncSeparator";
            resources.ApplyResources(this.traceMaxFuncSeparator, "traceMaxFuncSeparator");

            // 
            // traceNextFunc
            // 
            this.traceNextFunc.ActiveItem = false;
            resources.ApplyResources(this.traceNextFunc, "traceNextFunc");
            this.traceNextFunc.HasAssociatedTable = false;
            this.traceNextFunc.Name = "traceNextFunc";
            this.traceNextFunc.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.traceNextFunc.ParamLabel = "Trace Next";
            this.traceNextFunc.RadioGroupName = null;
            this.traceNextFunc.RadioSelected = false;
            this.traceNextFunc.Rollover = false;
            this.traceNextFunc.ShowChecked = false;
            this.traceNextFunc.ShowHasSubMenu = false;
            this.traceNextFunc.ShowRadio = true;
            this.traceNextFunc.SubMenuName = null;
            this.traceNextFunc.TableName = null;
            this.traceNextFunc.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.traceNextFunc.Click += new System.EventHandler(traceNextFunc_Click);

            // 
            // traceNextFuncSeparator
            // 
            this.traceNextFuncSeparator.Name = "traceNextFuncSeparator";
            resources.ApplyResources(this.traceNextFuncSeparator, "traceNextFuncSeparator");

            // 
            // tracePrevFunc
            // 
            this.tracePrevFunc.ActiveItem = false;
            resources.ApplyResources(this.tracePrevFunc, "tracePrevFunc");
            this.tracePrevFunc.HasAssociatedTable = false;
            this.tracePrevFunc.Name = "tracePrevFunc";
            this.tracePrevFunc.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tracePrevFunc.ParamLabel = "Trace Previous";
            this.tracePrevFunc.RadioGroupName = null;
            this.tracePrevFunc.RadioSelected = false;
            this.tracePrevFunc.Rollover = false;
            this.tracePrevFunc.ShowChecked = false;
            this.tracePrevFunc.ShowHasSubMenu = false;
            this.tracePrevFunc.ShowRadio = true;
            this.tracePrevFunc.SubMenuName = null;
            this.tracePrevFunc.TableName = null;
            this.tracePrevFunc.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tracePrevFunc.Click += new System.EventHandler(tracePrevFunc_Click);

            // 
            // tracePrevFuncSeparator
            // 
            this.tracePrevFuncSeparator.Name = "tracePrevFuncSeparator";
            resources.ApplyResources(this.tracePrevFuncSeparator, "tracePrevFuncSeparator");

            // 
            // traceGroupSeparator
            // 
            this.traceGroupSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.traceGroupSeparator.Name = "traceGroupSeparator";
            resources.ApplyResources(this.traceGroupSeparator, "traceGroupSeparator");

            // 
            // allocateTraceSub
            // 
            this.allocateTraceSub.ActiveItem = false;
            resources.ApplyResources(this.allocateTraceSub, "allocateTraceSub");
            this.allocateTraceSub.HasAssociatedTable = false;
            this.allocateTraceSub.Name = "allocateTraceSub";
            this.allocateTraceSub.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.allocateTraceSub.ParamLabel = "Trace Layout";
            this.allocateTraceSub.RadioGroupName = null;
            this.allocateTraceSub.RadioSelected = false;
            this.allocateTraceSub.Rollover = false;
            this.allocateTraceSub.ShowChecked = false;
            this.allocateTraceSub.ShowHasSubMenu = true;
            this.allocateTraceSub.ShowRadio = true;
            this.allocateTraceSub.SubMenuName = "TraceLayoutMenu";
            this.allocateTraceSub.TableName = null;
            this.allocateTraceSub.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;

            // 
            // allocateTraceSubSeparator
            // 
            this.allocateTraceSubSeparator.Name = "allocateTraceSubSeparator";
            resources.ApplyResources(this.allocateTraceSubSeparator, "allocateTraceSubSeparator");

            // 
            // traceFormatSubSeparator
            // 
            this.traceFormatSubSeparator.Name = "traceFormatSubSeparator";
            resources.ApplyResources(this.traceFormatSubSeparator, "traceFormatSubSeparator");

            // 
            // viewTracesSubSeparator
            // 
            this.viewTracesSubSeparator.Name = "viewTracesSubSeparator";
            resources.ApplyResources(this.viewTracesSubSeparator, "viewTracesSubSeparator");

            // 
            // perTraceGroupSeparator
            // 
            this.perTraceGroupSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.perTraceGroupSeparator.Name = "perTraceGroupSeparator";
            resources.ApplyResources(this.perTraceGroupSeparator, "perTraceGroupSeparator");

            // 
            // startPerTraceGroupSeparator
            // 
            this.startPerTraceGroupSeparator.LineColor = System.Drawing.Color.DarkBlue;
            this.startPerTraceGroupSeparator.Name = "startPerTraceGroupSeparator";
            resources.ApplyResources(this.startPerTraceGroupSeparator, "startPerTraceGroupSeparator");

            // 
            // traceLimitSub
            // 
            this.traceLimitSub.ActiveItem = false;
            resources.ApplyResources(this.traceLimitSub, "traceLimitSub");
            this.traceLimitSub.HasAssociatedTable = false;
            this.traceLimitSub.Name = "traceLimitSub";
            this.traceLimitSub.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.traceLimitSub.ParamLabel = "Limit Lines";
            this.traceLimitSub.RadioGroupName = null;
            this.traceLimitSub.RadioSelected = false;
            this.traceLimitSub.Rollover = false;
            this.traceLimitSub.ShowChecked = false;
            this.traceLimitSub.ShowHasSubMenu = true;
            this.traceLimitSub.ShowRadio = true;
            this.traceLimitSub.SubMenuName = "LimitMenu";
            this.traceLimitSub.TableName = null;
            this.traceLimitSub.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;

            // 
            // traceLimitSubSeparator
            // 
            this.traceLimitSubSeparator.Name = "traceLimitSubSeparator";
            resources.ApplyResources(this.traceLimitSubSeparator, "traceLimitSubSeparator");

            // 
            // numTracesPE
            // 
            this.numTracesPE.ActiveItem = false;
            resources.ApplyResources(this.numTracesPE, "numTracesPE");
            this.numTracesPE.DecimalPlaces = 0;
            this.numTracesPE.DecimalPlacesStr = "N0";
            this.numTracesPE.DielectricVal = ((double)(1.000649));
            this.numTracesPE.DNumericVal = ((double)(1));
            this.numTracesPE.HasAssociatedTable = false;
            this.numTracesPE.LabelTrailingString = "";
            this.numTracesPE.LargeIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});

            this.numTracesPE.MaximumVal = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numTracesPE.MinimumVal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTracesPE.Name = "numTracesPE";
            this.numTracesPE.NumericVal = new decimal(new int[] {
            1000,
            0,
            0,
            196608});
            this.numTracesPE.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.numTracesPE.ParamLabel = "# of Traces";
            this.numTracesPE.ParamLabelVal = "";
            this.numTracesPE.PreceedingString = "";
            this.numTracesPE.RadioGroupName = null;
            this.numTracesPE.RadioSelected = false;
            this.numTracesPE.Rollover = false;
            this.numTracesPE.ShowChecked = false;
            this.numTracesPE.ShowHasSubMenu = false;
            this.numTracesPE.ShowRadio = true;
            this.numTracesPE.SmallIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTracesPE.SubMenuName = null;
            this.numTracesPE.TableName = null;
            this.numTracesPE.TerminatorPrefix = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.Equals;
            this.numTracesPE.TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Int;
            this.numTracesPE.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.numTracesPE.TrailingString = "";
            this.numTracesPE.NumericValueChanged += new System.EventHandler(numTracesPE_NumericValueChanged);

            // 
            // numTracesPESeparator
            // 
            this.numTracesPESeparator.Name = "numTracesPESeparator";
            resources.ApplyResources(this.numTracesPESeparator, "numTracesPESeparator");

            // 
            // traceOperationSub
            // 
            this.traceOperationSub.ActiveItem = false;
            resources.ApplyResources(this.traceOperationSub, "traceOperationSub");
            this.traceOperationSub.HasAssociatedTable = false;
            this.traceOperationSub.Name = "traceOperationSub";
            this.traceOperationSub.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.traceOperationSub.ParamLabel = "Trace Operation";
            this.traceOperationSub.RadioGroupName = null;
            this.traceOperationSub.RadioSelected = false;
            this.traceOperationSub.Rollover = false;
            this.traceOperationSub.ShowChecked = false;
            this.traceOperationSub.ShowHasSubMenu = true;
            this.traceOperationSub.ShowRadio = true;
            this.traceOperationSub.SubMenuName = "TraceMathMenu";
            this.traceOperationSub.TableName = null;
            this.traceOperationSub.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;

            // 
            // traceOperationSubSeparator
            // 
            this.traceOperationSubSeparator.Name = "traceOperationSubSeparator";
            resources.ApplyResources(this.traceOperationSubSeparator, "traceOperationSubSeparator");

            // 
            // traceFormatSub
            // 
            this.traceFormatSub.ActiveItem = false;
            resources.ApplyResources(this.traceFormatSub, "traceFormatSub");
            this.traceFormatSub.HasAssociatedTable = false;
            this.traceFormatSub.Name = "traceFormatSub";
            this.traceFormatSub.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.traceFormatSub.ParamLabel = "Trace Format";
            this.traceFormatSub.RadioGroupName = null;
            this.traceFormatSub.RadioSelected = false;
            this.traceFormatSub.Rollover = false;
            this.traceFormatSub.Selection = "LogMag";
            this.traceFormatSub.ShowChecked = false;
            this.traceFormatSub.ShowHasSubMenu = true;
            this.traceFormatSub.ShowRadio = true;
            this.traceFormatSub.SubMenuName = "TraceFormatMenu";
            this.traceFormatSub.TableName = null;
            this.traceFormatSub.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;

            // 
            // viewTraceSub
            // 
            this.viewTraceSub.ActiveItem = false;
            resources.ApplyResources(this.viewTraceSub, "viewTraceSub");
            this.viewTraceSub.HasAssociatedTable = false;
            this.viewTraceSub.Name = "viewTraceSub";
            this.viewTraceSub.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.viewTraceSub.ParamLabel = "View Trace";
            this.viewTraceSub.RadioGroupName = null;
            this.viewTraceSub.RadioSelected = false;
            this.viewTraceSub.Rollover = false;
            this.viewTraceSub.Selection = "Data";
            this.viewTraceSub.ShowChecked = false;
            this.viewTraceSub.ShowHasSubMenu = true;
            this.viewTraceSub.ShowRadio = true;
            this.viewTraceSub.SubMenuName = "ViewTraceMenu";
            this.viewTraceSub.TableName = null;
            this.viewTraceSub.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;

            // 
            // TraceMenu
            // 
            resources.ApplyResources(this, "$this");
            this.KeyCode = SolriFen.GUIEnum.FrontPanelKeys.Trace;
            this.MenuName = "TraceMenu";
            this.Name = "TraceMenu";
            this.Title = "Trace";

            // Resume layouts.
            this.rMenuStrip.ResumeLayout(false);
            this.scrollablePanel1.ResumeLayout(false);
            this.scrollablePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private SolriFen.MenuComponents.SubRMenuItem traceMaxFunc;
        private System.Windows.Forms.ToolStripSeparator traceMaxFuncSeparator;
        private SolriFen.MenuComponents.SubRMenuItem traceNextFunc;
        private System.Windows.Forms.ToolStripSeparator traceNextFuncSeparator;
        private SolriFen.MenuComponents.SubRMenuItem tracePrevFunc;
        private System.Windows.Forms.ToolStripSeparator tracePrevFuncSeparator;
        private SolriFen.MenuComponents.GroupSeparator traceGroupSeparator;
        private SolriFen.MenuComponents.SubRMenuItem allocateTraceSub;
        private System.Windows.Forms.ToolStripSeparator allocateTraceSubSeparator;
        private SolriFen.MenuComponents.GroupSeparator startPerTraceGroupSeparator;
        private System.Windows.Forms.ToolStripSeparator traceFormatSubSeparator;
        private System.Windows.Forms.ToolStripSeparator viewTracesSubSeparator;
        private SolriFen.MenuComponents.GroupSeparator perTraceGroupSeparator;
        private SolriFen.MenuComponents.SubRMenuItem traceLimitSub;
        private System.Windows.Forms.ToolStripSeparator traceLimitSubSeparator;
        private SolriFen.MenuComponents.NumericRMenuItem numTracesPE;
        private System.Windows.Forms.ToolStripSeparator numTracesPESeparator;
        private SolriFen.MenuComponents.SubRMenuItem traceOperationSub;
        private System.Windows.Forms.ToolStripSeparator traceOperationSubSeparator;
        private SolriFen.MenuComponents.SelectionRMenuItem traceFormatSub;
        private SolriFen.MenuComponents.SelectionRMenuItem viewTraceSub;
    }
}
