/*
 * Shows the active trace's limit segments in a grid, one row per segment, and writes cell edits
 * back to that trace's limit controller. SubscribeEvents(true) picks a column layout from the
 * trace's graph type, reloads every row, and then listens for segment updates, active trace
 * changes and graph type changes. Each of those handlers is re-run on the control's thread through
 * BeginInvoke. Cells hold text made of a number, a space and unit text: the Assign methods format
 * controller values into that text and ConvertToBaseUnits parses it back. Entering a cell sets up
 * the shared msender item for that column, and msender's value changes are written into the
 * current cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolriFen.StateControllers;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.Utilities;
using static AC_MiddleTierPublic.Utilities.Terminator;

namespace SolriFen.TablesDialogsComponents.Tables
{
    public partial class LimitLineTable : BaseTableControl
    {
      //enumeration of graphTypes
      private enum tableGraphType { Circular, SingeRect, DoubleRect };

        /// <summary>
        /// Grid column positions follow the order of the columns added in InitializeComponent: 0
        /// blank, 1 type, 2 X1, 3 X2, 4 Y1, 5 Y2, 6 X offset, 7 Y offset, 8 radius, 9 Y1 Sub, 10 Y2
        /// Sub, 11 Y Sub Offset. Most of this class uses these indices as literals, so reordering
        /// the columns in the designer changes the meaning of every switch on a column index.
        /// </summary>
        const int XOFFSET_COLUMN_INDEX = 6;
        const int YOFFSET_COLUMN_INDEX = 7;

        /// <summary>
        /// Wraps the limitController field, and some methods read that field directly, which is the
        /// same object. Only SubscribeEvents(true) and TraceCollection_ActiveTraceChangeEvent set
        /// it, so it is null until the table has been subscribed once.
        /// </summary>
        private ILimitController LimitController
        {
            get { return limitController; }
            set { limitController = value; }
        }

        /// <summary>
        /// Receives the prefix chosen by each UnitConversion.ConvertToCurrentUnit call in the
        /// Assign methods, and the next step reads it to build the unit text. Its value only has
        /// meaning between those two steps.
        /// </summary>
        private TerminatorPrefix code;
        /// <summary>
        /// Holds the converted display number from the latest AssignFreqDataFromMTtoCells call;
        /// each call overwrites it.
        /// </summary>
        public double DoubleVal = 0;
        /// <summary>
        /// Starts true and becomes false after the first CopyRow. While it is true, the Paste menu
        /// item stays disabled.
        /// </summary>
        private bool IsClipBoardEmpty;
        /// <summary>
        /// Set to true around reloads from the controller, so the cell writes a reload makes are
        /// not sent back through limitLineDataGridView_CellValueChanged as edits. It must return to
        /// false afterwards, or user edits stop reaching the controller.
        /// </summary>
        private bool doNotUpdateMT = false;
        /// <summary>
        /// Set by updateTableFormat. updateOneRowData uses it to decide which columns to fill, and
        /// limitLineDataGridView_CellValueChanged uses it to pick the write-back method.
        /// </summary>
        private tableGraphType tableType;
        /// <summary>
        /// Column count read in updateTableFormat. The code here only hides columns, so this count
        /// includes the hidden ones, and CopyRow and PasteRow move all twelve cells of a row.
        /// </summary>
        int numColumn;
        /// <summary>
        /// Number of rows held by the last copy. The Paste menu item is enabled only when the
        /// current selection has exactly this many rows.
        /// </summary>
        int numSelRowToCopy = 0;
        /// <summary>
        /// Copied cell text indexed as [copied row, column]; CopyRow fills it and PasteRow reads
        /// it.
        /// </summary>
        string[,] tempStringArray;
        private ILimitController limitController;
        /// <summary>The trace whose graph type event the table is attached to while shown.</summary>
        private ITrace graphTypeTrace;
        /// <summary>
        /// One numeric item shared by every editable cell. activeTextBoxToolStrip sets its unit,
        /// range and start value for the entered cell, and msender_NumericValueChanged writes its
        /// new value into whichever cell is current.
        /// </summary>
        SolriFen.MenuComponents.NumericRMenuItem msender = new SolriFen.MenuComponents.NumericRMenuItem();
        /// <summary>
        /// Parts of the last cell text that was split. ConvertToBaseUnits, UpdateTextBox and the
        /// initilaze methods each overwrite it, so its contents are valid only inside the method
        /// that did the split.
        /// </summary>
        public string[] ValueWTerm = new string[2];
        /// <summary>
        /// Separator between the number and the unit text in every cell value.
        /// </summary>
        char splitter = ' ';

        /// <summary>
        /// Selector instances kept for decoding unit text in ConvertToBaseUnits, GetTerSelOnTerType
        /// and the initilaze methods. GetTerminatorSelObj and GetTerminatorSelObjOnTerminatorType
        /// create fresh selectors instead.
        /// </summary>
        FreqTerminatorSel freqTermSel = new FreqTerminatorSel();
        TimeTerminatorSel timeTermSel = new TimeTerminatorSel();
        AbsolutePowerTerminatorSel absolutePowerTermSel = new AbsolutePowerTerminatorSel();
        RelativePowerTerminatorSel powerTermSel = new RelativePowerTerminatorSel();
        UnitLessTerminatorSel unitlessTermSel = new UnitLessTerminatorSel();
        AngleTerminatorSel angleTermSel = new AngleTerminatorSel();
        OhmTerminatorSel ohmTermSel = new OhmTerminatorSel();
        DistanceTerminatorSel distanceTermSel = new DistanceTerminatorSel();

        public LimitLineTable()
        {
            try
            {
                // InitializeComponent must run first because it sets the designer minimums of 0 or
                // 1. The lines that follow replace those minimums with -100000000000, so these
                // columns accept negative values.
                InitializeComponent();
                IsClipBoardEmpty = true;
                limitLineDataGridView.RowHeadersWidth = 50;
                xOffsetCol.MinimumVal = -100000000000;
                yOffsetCol.MinimumVal = -100000000000;
                x1Column.MinimumVal = -100000000000;
                x2Column.MinimumVal = -100000000000;
                y1Column.MinimumVal = -100000000000;
                y2Column.MinimumVal = -100000000000;
                y1SubCol.MinimumVal = -100000000000;
                y2SubCol.MinimumVal = -100000000000;
                ySubOffsetCol.MinimumVal = -100000000000;
                // Replaces the ShowCloseButton = true set in InitializeComponent.
                am.ShowCloseButton = false;
            }
            catch (Exception ex)
            {
                // A failure here is logged, and the control keeps whatever setup finished before
                // the exception.
                WriteErrorToEventLog("LimitLineTable: " + ex.Message);
            }
        }

        protected override void SubscribeEvents(bool subscribe)
        {
            // A call with false needs an earlier call with true, because LimitController and
            // graphTypeTrace are first set in that branch and the removals below dereference them.
            base.SubscribeEvents(subscribe);

            if (subscribe)
            {
                // Subscribing resolves the active channel's application and trace. Unsubscribing
                // removes the handlers from those, which TraceCollection_ActiveTraceChangeEvent
                // moves on to each new active trace.
                CurrentApp = Channels.ActiveChannel.CurrentApplication;
                // The controller and the trace are both read from the same ActiveTrace, so the
                // segment handlers and the graph type handler follow one trace.
                LimitController = CurrentApp.TraceCollection.ActiveTrace.LimitController;
                graphTypeTrace = CurrentApp.TraceCollection.ActiveTrace;
                // The flag covers updateLocalVariables below, whose cell writes would otherwise go
                // back to the controller as edits. updateTableFormat runs first so tableType is
                // set before any row is filled.
                doNotUpdateMT = true;
                updateTableFormat();
                // mIsPresetDone is used once: when it is set, every column is widened, and the
                // flag is cleared so later subscriptions leave the widths as they are.
                if (mIsPresetDone)
                {
                    AdjustWidthofGridViewColumns();
                    mIsPresetDone = false;
                }
                updateLocalVariables(true);
                doNotUpdateMT = false;
                // Handlers are attached only after the reload, so events raised while the rows are
                // rebuilt are not handled here. Each subscribe adds every handler once, so calls
                // with true and false must alternate, or the handlers run more than once.
                msender.NumericValueChanged += new System.EventHandler(this.msender_NumericValueChanged);
                LimitController.LimitSegmentUpdated += new EventHandler<ThreeParamEventArgs<ILimitSegment>>(LimitController_LimitSegmentUpdated);
                LimitController.LimitSegmentUpdateAllEvent += new EventHandler<ThreeParamEventArgs<ILimitSegment>>(LimitController_LimitSegmentUpdateAllEvent);
                CurrentApp.TraceCollection.ActiveTraceChangeEvent += new EventHandler(TraceCollection_ActiveTraceChangeEvent);
                graphTypeTrace.GraphTypeEvent += new EventHandler<ThreeParamEventArgs<MTEnum.GraphTypeEnum>>(ActiveTrace_GraphTypeEvent);
                
            }
            else
            {
                // A new delegate removes the one added earlier because delegates compare equal
                // when they wrap the same method on the same instance.
                msender.NumericValueChanged -= new System.EventHandler(this.msender_NumericValueChanged);
                LimitController.LimitSegmentUpdated -= new EventHandler<ThreeParamEventArgs<ILimitSegment>>(LimitController_LimitSegmentUpdated);
                LimitController.LimitSegmentUpdateAllEvent -= new EventHandler<ThreeParamEventArgs<ILimitSegment>>(LimitController_LimitSegmentUpdateAllEvent);
                CurrentApp.TraceCollection.ActiveTraceChangeEvent -= new EventHandler(TraceCollection_ActiveTraceChangeEvent);
                // The removal uses the trace stored last. After an active trace change, that is
                // the trace TraceCollection_ActiveTraceChangeEvent stored, not the one that was
                // first subscribed.
                graphTypeTrace.GraphTypeEvent -= new EventHandler<ThreeParamEventArgs<MTEnum.GraphTypeEnum>>(ActiveTrace_GraphTypeEvent);
                
            }
        }

        private void AdjustWidthofGridViewColumns()
        {
            // Sets all twelve columns to 100 pixels, including the hidden ones and the two-pixel
            // blank column 0.
            foreach (DataGridViewColumn col in limitLineDataGridView.Columns)
            {
                col.Width = 100;
            }
        }
    
        private void TimeDomain_DomainTypeChangedEvent(object sender, ThreeParamEventArgs<MTEnum.TDModeEnum> e)
        {
        }

        // Delegate declaration.
        private delegate void ActiveTraceGraphTypeInvoke(object sender, ThreeParamEventArgs<MTEnum.GraphTypeEnum> e);

        // Delegate declaration.
        private delegate void TraceCollectionActiveTraceChangeInvoke(object sender, EventArgs e);

        // Delegate declaration.
        private delegate void LimitSegmentUpdateInvoke(object sender, ThreeParamEventArgs<ILimitSegment> e);

        // Delegate declaration.
        private delegate void LimitSegmentUpdateAllInvoke(object sender, ThreeParamEventArgs<ILimitSegment> e);

        private void msender_NumericValueChanged(object sender, EventArgs e)
        {
            // The cast expects msender to raise this event with a
            // SolriFen.Events.NumericItemEvent; any other EventArgs type throws
            // InvalidCastException here.
            SolriFen.Events.NumericItemEvent numericE = (SolriFen.Events.NumericItemEvent)e;
            TerminatorPrefix prefix = TerminatorPrefix.NoPrefix;
            // One call converts the base-unit value into a display number and picks its prefix.
            // The prefix and unit names are then looked up in Terminator's string tables by their
            // enum values.
            decimal retVal = UnitConversion.ConvertToCurrentUnit(numericE.NumericVal, msender.TerminatorType, out prefix);
            String newValue = Convert.ToDouble(retVal).ToString() + " " + Terminator.TerminatorPrefixString[(int)prefix] + Terminator.TerminatorTypeString[(int)(msender.TerminatorType)];
            // This write raises CellValueChanged, which sends the new value to the limit
            // controller through the UpdateMT methods unless doNotUpdateMT is set.
            limitLineDataGridView.CurrentCell.Value = newValue;
            // Parses the text just written, so msender's number and prefix match the cell.
            UpdateTextBox(limitLineDataGridView.CurrentCell.Value.ToString(), "");
            //clear the place in the offset.
            if (limitLineDataGridView.CurrentCell.ColumnIndex == XOFFSET_COLUMN_INDEX
                || limitLineDataGridView.CurrentCell.ColumnIndex == YOFFSET_COLUMN_INDEX)
            {
                // Emptying an offset cell raises CellValueChanged a second time with "", which
                // ConvertToBaseUnits turns into 0. So the offset is applied once, and the second
                // pass adds 0 to the X or Y pair it moved.
                limitLineDataGridView.CurrentCell.Value = String.Empty;
            }
        }

        /// <summary>
        /// A graph type change can alter the layout and the unit of every column, so this handler
        /// unsubscribes and subscribes again. That reruns updateTableFormat and a full reload. Off
        /// the control's thread, the call is queued with BeginInvoke and the handler returns before
        /// any reload happens.
        /// </summary>
        private void ActiveTrace_GraphTypeEvent(object sender, ThreeParamEventArgs<MTEnum.GraphTypeEnum> e)
        {
            // Invokeing thread safe controls, in this case this control
            if (InvokeRequired)
            {
                // Creating instance of delegae
                ActiveTraceGraphTypeInvoke invoke = new ActiveTraceGraphTypeInvoke(ActiveTrace_GraphTypeEvent);

                Object[] args = {sender, e};

                // BeginInvoke does not wait. This handler runs again later on the control's thread
                // with the same sender and arguments, where InvokeRequired is false.
                BeginInvoke(invoke, args);
            }
            else
            {
                // Unsubscribing first keeps each handler attached only once after the subscribe
                // that follows.
                SubscribeEvents(false);
                SubscribeEvents(true);
            }
        }

        /// <summary>
        /// Rewrites the rows already in the grid without removing or adding any, so a segment past
        /// the current row count stays hidden until a full update. The flag stops the rewritten
        /// cells from being sent back to the controller.
        /// </summary>
        private void LimitController_LimitSegmentUpdated(object sender, ThreeParamEventArgs<ILimitSegment> e)
        {
            // Invokeing thread safe controls, in this case this control
            if (InvokeRequired)
            {
                // Creating instance of delegae
                LimitSegmentUpdateInvoke invoke = new LimitSegmentUpdateInvoke(LimitController_LimitSegmentUpdated);

                Object[] args = { sender, e };

                BeginInvoke(invoke, args);
            }
            else
            {
                doNotUpdateMT = true;
                updateLocalVariables(false);
                doNotUpdateMT = false;
            }
        }

        /// <summary>
        /// Removes and re-adds every row, so the row count matches the controller's Count again,
        /// and the flag keeps those writes local.
        /// </summary>
        private void LimitController_LimitSegmentUpdateAllEvent(object sender, ThreeParamEventArgs<ILimitSegment> e)
        {
            // Invokeing thread safe controls, in this case this control
            if (InvokeRequired)
            {
                // Creating instance of delegae
                LimitSegmentUpdateAllInvoke invoke = new LimitSegmentUpdateAllInvoke(LimitController_LimitSegmentUpdateAllEvent);

                Object[] args = { sender, e };

                BeginInvoke(invoke, args);
            }
            else
            {
                doNotUpdateMT = true;
                updateLocalVariables(true);
                doNotUpdateMT = false;
            }
        }

        private void TraceCollection_ActiveTraceChangeEvent(object sender, EventArgs e)
        {
            // Invokeing thread safe controls, in this case this control
            if (InvokeRequired)
            {
                // Creating instance of delegae
                TraceCollectionActiveTraceChangeInvoke invoke = new TraceCollectionActiveTraceChangeInvoke(TraceCollection_ActiveTraceChangeEvent);

                Object[] args = { sender, e };

                BeginInvoke(invoke, args);
            }
            else
            {
                // The new active trace has its own limit controller, so the reference, its
                // segment and graph type handlers, the layout and all rows are reloaded.
                LimitController.LimitSegmentUpdated -= new EventHandler<ThreeParamEventArgs<ILimitSegment>>(LimitController_LimitSegmentUpdated);
                LimitController.LimitSegmentUpdateAllEvent -= new EventHandler<ThreeParamEventArgs<ILimitSegment>>(LimitController_LimitSegmentUpdateAllEvent);
                graphTypeTrace.GraphTypeEvent -= new EventHandler<ThreeParamEventArgs<MTEnum.GraphTypeEnum>>(ActiveTrace_GraphTypeEvent);
                // The old controller's and old trace's handlers are removed before these fields
                // are replaced. Removing them afterwards would detach from the new objects and
                // leave the old ones still calling this table.
                LimitController = CurrentApp.TraceCollection.ActiveTrace.LimitController;
                graphTypeTrace = CurrentApp.TraceCollection.ActiveTrace;
                LimitController.LimitSegmentUpdated += new EventHandler<ThreeParamEventArgs<ILimitSegment>>(LimitController_LimitSegmentUpdated);
                LimitController.LimitSegmentUpdateAllEvent += new EventHandler<ThreeParamEventArgs<ILimitSegment>>(LimitController_LimitSegmentUpdateAllEvent);
                graphTypeTrace.GraphTypeEvent += new EventHandler<ThreeParamEventArgs<MTEnum.GraphTypeEnum>>(ActiveTrace_GraphTypeEvent);
                // updateTableFormat only changes column visibility and writes no cell values, so
                // it can run before doNotUpdateMT is set. It must come before the reload so
                // tableType matches the new trace.
                updateTableFormat();
                doNotUpdateMT = true;
                updateLocalVariables(true);
                doNotUpdateMT = false;
            }
        }

        /// <summary>
        /// Refills the grid from LimitController. With IsAllListUpdate true, it removes every row,
        /// adds one row per segment, fills them and makes column 2 of the last row current. With
        /// false, it only rewrites the rows already there. For example, with Count 3 and a full
        /// update, three rows are added, the loop ends with i at 3, and the current cell becomes
        /// row 2, column 2.
        /// </summary>
        private void updateLocalVariables(bool IsAllListUpdate)
        {
            try
            {
                //remove all Rows first
                if (IsAllListUpdate)
                {
                    // This loop only counts RowCount passes. Each pass removes row 0, so i is
                    // never used as the removal index.
                    for (int i = limitLineDataGridView.RowCount - 1; i >= 0; i--)
                    {
                        limitLineDataGridView.Rows.RemoveAt(0);
                    }
                }

                //insert new Rows form the list
                if (LimitController.Count != 0)
                {
                    //limit seg is not empty, insert rows and assgin values from MiddleTier
                    //add the cells into the row of data

                    if (IsAllListUpdate)
                        limitLineDataGridView.Rows.Add(LimitController.Count);

                    // Declared outside the loop because the full update uses its final value,
                    // which equals Count, to find the last row.
                    int i;
                    for (i = 0; i < LimitController.Count; i++)
                    {
                        //check the count of row witha actual rownCount due to previous race condition threads
                        if (limitLineDataGridView.RowCount > i)
                            updateOneRowData(i);
                    }
                    // Reached only when Count is above zero, so i - 1 is a valid row index. An
                    // empty controller leaves the grid empty and skips this step.
                    if (IsAllListUpdate)
                        limitLineDataGridView.CurrentCell = limitLineDataGridView.Rows[i - 1].Cells[2];
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the refill at that row and is logged; rows written before it
                // keep their new values.
                WriteErrorToEventLog(ex.Message);
            }
        }
         
        /// <summary>
        /// Writes segment i of the controller into grid row i. The header gets the 1-based number,
        /// column 1 gets the test type as one of the combo's three item strings, and the remaining
        /// columns depend on tableType. Each write raises CellValueChanged, so callers set
        /// doNotUpdateMT first.
        /// </summary>
        private void updateOneRowData(int i)
        {
			// Returns without writing for an index that has no grid row.
			if (i >= limitLineDataGridView.RowCount)
                return;

            // inserting the contents of the cells
            limitLineDataGridView.Rows[i].HeaderCell.Value = Convert.ToString(i + 1);
            // A TestType outside these three cases leaves column 1 unchanged.
            switch (LimitController.LimitCollection[i].TestType)
            {
                case MTEnum.LimitTestType.Upper:
                    limitLineDataGridView.Rows[i].Cells[1].Value = "Upper";
                    break;
                case MTEnum.LimitTestType.Lower:
                    limitLineDataGridView.Rows[i].Cells[1].Value = "Lower";
                    break;
                case MTEnum.LimitTestType.Off:
                    limitLineDataGridView.Rows[i].Cells[1].Value = "Off";
                    break;
            }
            switch (tableType)
            {
                case tableGraphType.Circular:
                    // The circular layout shows only the radius, written as a raw number with no
                    // unit text.
                    limitLineDataGridView.Rows[i].Cells[8].Value = LimitController.LimitCollection[i].CircleRadius;
                    break;
                case tableGraphType.DoubleRect:
                    // X values use the X axis unit from GetTerminatorType, and Y values use the
                    // graph's unit. The offset cells are emptied so they start blank for the next
                    // offset entry.
                    AssignFreqDataFromMTtoCells(i, 2, LimitController.LimitCollection[i].X1, GetTerminatorType());
                    AssignFreqDataFromMTtoCells(i, 3, LimitController.LimitCollection[i].X2, GetTerminatorType());
                    AssignPowerDataFromMTtoCells(i, 4, LimitController.LimitCollection[i].Y1, GetTerminatorTypeByGraphType());
                    AssignPowerDataFromMTtoCells(i, 5, LimitController.LimitCollection[i].Y2, GetTerminatorTypeByGraphType());
                    limitLineDataGridView.Rows[i].Cells[6].Value = string.Empty;
                    limitLineDataGridView.Rows[i].Cells[7].Value = string.Empty;

                    // The sub columns come from LowerTraceLimitCollection at the same index and
                    // use the second graph's unit. This layout therefore needs that collection to
                    // have at least as many segments as LimitCollection.
                    AssignPowerDataFromMTtoCells(i, 9, LimitController.LowerTraceLimitCollection[i].Y1, GetTerminatorTypeByGraphType(false));
                    AssignPowerDataFromMTtoCells(i, 10, LimitController.LowerTraceLimitCollection[i].Y2, GetTerminatorTypeByGraphType(false));
                    limitLineDataGridView.Rows[i].Cells[11].Value = string.Empty;
                    break;
                case tableGraphType.SingeRect:
                default:
                    // Same as the double layout without the sub columns. Any tableType value not
                    // named above also ends up here.
                    AssignFreqDataFromMTtoCells(i, 2, LimitController.LimitCollection[i].X1, GetTerminatorType());
                    AssignFreqDataFromMTtoCells(i, 3, LimitController.LimitCollection[i].X2, GetTerminatorType());
                    AssignPowerDataFromMTtoCells(i, 4, LimitController.LimitCollection[i].Y1, GetTerminatorTypeByGraphType());
                    AssignPowerDataFromMTtoCells(i, 5, LimitController.LimitCollection[i].Y2, GetTerminatorTypeByGraphType());
                    limitLineDataGridView.Rows[i].Cells[6].Value = string.Empty;
                    limitLineDataGridView.Rows[i].Cells[7].Value = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Unit of the X columns. A segment sweep gives DBm; a time-axis trace gives Time, or
        /// Distance when the limit controller reports a distance axis; anything else gives Freq.
        /// GetTerminatorSelObj, initilazeTexBoxToolStripForFreq and initilazeButtonToolStripForFreq
        /// repeat these tests, so a change here has to be made there as well.
        /// </summary>
        private TerminatorType GetTerminatorType()
        {
            TerminatorType terminatorType = TerminatorType.Freq;
            if (CurrentApp.SweepType == MTEnum.SweepTypeEnum.Segment)
            {
                terminatorType = TerminatorType.DBm;
            }
            else if (CurrentApp.TraceCollection.ActiveTrace.IsInTimeAxis)
            {
                terminatorType = TerminatorType.Time;

                if (limitController.IsDistanceAxis)
                    terminatorType = TerminatorType.Distance;
            }
            return terminatorType;
        }

        /// <summary>
        /// Short form for the first, or only, graph of the active trace.
        /// </summary>
        private TerminatorType GetTerminatorTypeByGraphType()
        {
            return GetTerminatorTypeByGraphType(true);
        }

        /// <summary>
        /// Unit of the Y columns, taken from the active trace's graph type. bIsFirstGraph matters
        /// only for LogMag_Phase_Smith (Db, then Angle) and PolarMag_Phase_Smith (Unitless, then
        /// Angle); the other double-rectangle types give one unit for both parts. Any graph type
        /// not listed gets DBm.
        /// </summary>
        private TerminatorType GetTerminatorTypeByGraphType(bool bIsFirstGraph)
        {
            TerminatorType terminatorType = TerminatorType.DBm;
            switch (CurrentApp.TraceCollection.ActiveTrace.GraphType)
            {
                case MTEnum.GraphTypeEnum.LogMag_Phase_Smith:
                    if (bIsFirstGraph)
                        terminatorType = TerminatorType.Db;
                    else
                        terminatorType = TerminatorType.Angle;
                    break;
                case MTEnum.GraphTypeEnum.PolarMag_Phase_Smith:
                    if (bIsFirstGraph)
                        terminatorType = TerminatorType.Unitless;
                    else
                        terminatorType = TerminatorType.Angle;
                    break;
                case MTEnum.GraphTypeEnum.Smith:
                case MTEnum.GraphTypeEnum.SWR:
                case MTEnum.GraphTypeEnum.Real:
                case MTEnum.GraphTypeEnum.Imaginary:
                case MTEnum.GraphTypeEnum.RealImaginary:
                    terminatorType = TerminatorType.Unitless;
                    break;
                case MTEnum.GraphTypeEnum.LogMag: // log-mag
                    terminatorType = TerminatorType.Db;
                    break;
                case MTEnum.GraphTypeEnum.GroupDelay:
                    terminatorType = TerminatorType.Time;
                    break;
                case MTEnum.GraphTypeEnum.Phase:
                    terminatorType = TerminatorType.Angle;
                    break;
                case MTEnum.GraphTypeEnum.ImpedanceReal:
                case MTEnum.GraphTypeEnum.ImpedanceImag:
                case MTEnum.GraphTypeEnum.ImpedanceMag:
                case MTEnum.GraphTypeEnum.R_X_GD:
                    terminatorType = TerminatorType.Ohm;
                    break;
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Smith:
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Smith_Complex:
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Phase_Smith:
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Smith_OutofBand:
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Phase_Smith_OutofBand:
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Smith_Complex_OutofBand:
                case MTEnum.GraphTypeEnum.NPoint_Smith:
                case MTEnum.GraphTypeEnum.NPoint_SmithR:
                case MTEnum.GraphTypeEnum.NPoint_SmithG:
                case MTEnum.GraphTypeEnum.NPoint_LogMgPhase:
                    terminatorType = TerminatorType.Unitless;
                    break;
                case MTEnum.GraphTypeEnum.PolarMagnitude:
                case MTEnum.GraphTypeEnum.Polar:
                case MTEnum.GraphTypeEnum.NPoint_Real_Imag:
                case MTEnum.GraphTypeEnum.NPoint_Polar:
                default:
                    terminatorType = TerminatorType.DBm;
                    break;
            }
            return terminatorType;
        }

        /// <summary>
        /// Selector used to write the unit text of the X columns. It is chosen by the same tests as
        /// GetTerminatorType, and a new object is created on each call.
        /// </summary>
        private BaseTerminatorSel GetTerminatorSelObj()
        {
            BaseTerminatorSel terSelobj = new FreqTerminatorSel();
            if (CurrentApp.SweepType == MTEnum.SweepTypeEnum.Segment)
            {
                terSelobj = new AbsolutePowerTerminatorSel();
            }
            else if (CurrentApp.TraceCollection.ActiveTrace.IsInTimeAxis)
            {
                if (LimitController.IsDistanceAxis)
                    terSelobj = new DistanceTerminatorSel();
                else
                    terSelobj = new TimeTerminatorSel();
            }
            return terSelobj;
        }

        /// <summary>
        /// Maps a unit type to a new selector for encoding. Unlisted types get the absolute power
        /// selector, whereas GetTerSelOnTerType falls back to the frequency one.
        /// </summary>
        private BaseTerminatorSel GetTerminatorSelObjOnTerminatorType(TerminatorType terminatorType)
        {
            BaseTerminatorSel terSelobj = null;
            switch (terminatorType)
            {
                case TerminatorType.Freq:
                    terSelobj = new FreqTerminatorSel();
                    break;
                case TerminatorType.DBm:
                    terSelobj = new AbsolutePowerTerminatorSel();
                    break;
                case TerminatorType.Db:
                    terSelobj = new RelativePowerTerminatorSel();
                    break;
                case TerminatorType.Angle:
                    terSelobj = new AngleTerminatorSel();
                    break;
                case TerminatorType.Ohm:
                    terSelobj = new OhmTerminatorSel();
                    break;
                case TerminatorType.Unitless:
                    terSelobj = new UnitLessTerminatorSel();
                    break;
                case TerminatorType.Time:
                    terSelobj = new TimeTerminatorSel();
                    break;
                case TerminatorType.Distance:
                    terSelobj = new DistanceTerminatorSel();
                    break;
                default:
                    terSelobj = new AbsolutePowerTerminatorSel();
                    break;
            }
            return terSelobj;
        }

        /// <summary>
        /// Converts a base-unit value into a display number plus prefix and writes "number unit"
        /// into the cell. For columns 2 and 3, the number first goes through
        /// GetFreqValWithFreqBlankingCheck. The unit text comes from GetTerminatorSelObj, not from
        /// the terminatorType argument, so the two agree when the caller passes GetTerminatorType,
        /// as updateOneRowData does.
        /// </summary>
        private void AssignFreqDataFromMTtoCells(int nRowIndex, int nColumnIndex, double newMTValue, TerminatorType terminatorType)
        {
            // The double goes through decimal for UnitConversion and back. The chosen prefix lands
            // in the code field for the encoding step below.
            DoubleVal = Convert.ToDouble(UnitConversion.ConvertToCurrentUnit(Convert.ToDecimal(newMTValue), terminatorType, out code));
            if ((nColumnIndex == 2) || (nColumnIndex == 3))
            {
                limitLineDataGridView.Rows[nRowIndex].Cells[nColumnIndex].Value = GetFreqValWithFreqBlankingCheck(DoubleVal) + " " + GetTerminatorSelObj().encodeTerminator(code);
            }
            else
            {
                limitLineDataGridView.Rows[nRowIndex].Cells[nColumnIndex].Value = DoubleVal + " " + GetTerminatorSelObj().encodeTerminator(code);
            }
        }

        /// <summary>
        /// Y values arrive as float and are widened to decimal for the conversion. Unlike the X
        /// writer, this method takes its unit text from the terminatorType argument.
        /// </summary>
        private void AssignPowerDataFromMTtoCells(int nRowIndex, int nColumnIndex, float newMTValue, TerminatorType terminatorType)
        {
            decimal dTemp = UnitConversion.ConvertToCurrentUnit(Convert.ToDecimal(newMTValue), terminatorType, out code);
            limitLineDataGridView.Rows[nRowIndex].Cells[nColumnIndex].Value = dTemp + " " + GetTerminatorSelObjOnTerminatorType(terminatorType).encodeTerminator(code);
        }

        // Changing header names, removing/adding columns according to graph type
        private void updateTableFormat()
        {
            // Graph types map to layouts. The four-port and N-point types get the radius-only
            // circular layout; LogMag_Phase_Smith, PolarMag_Phase_Smith, RealImaginary and R_X_GD
            // get the double-rectangle layout with sub columns; all others get the
            // single-rectangle layout. tableType must be set here before any row is filled.
            switch (CurrentApp.TraceCollection.ActiveTrace.GraphType)
            {
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Smith:
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Smith_Complex:
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Phase_Smith:
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Smith_OutofBand:
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Phase_Smith_OutofBand:        
                case MTEnum.GraphTypeEnum.Logmag_4Ports_Smith_Complex_OutofBand:        
                case MTEnum.GraphTypeEnum.NPoint_Smith:
                case MTEnum.GraphTypeEnum.NPoint_SmithR:
                case MTEnum.GraphTypeEnum.NPoint_SmithG:
                case MTEnum.GraphTypeEnum.NPoint_LogMgPhase:
                case MTEnum.GraphTypeEnum.NPoint_Real_Imag:
                case MTEnum.GraphTypeEnum.NPoint_Polar:
                    tableType = tableGraphType.Circular;
                    SetCircularTable();
                    break;
                case MTEnum.GraphTypeEnum.LogMag_Phase_Smith:
                case MTEnum.GraphTypeEnum.PolarMag_Phase_Smith:
                case MTEnum.GraphTypeEnum.RealImaginary:
                case MTEnum.GraphTypeEnum.R_X_GD:
                    tableType = tableGraphType.DoubleRect;
                    SetDoubleRectTable();
                    break;
                default:
                    tableType = tableGraphType.SingeRect;
                    SetSingleRectTable();
                    break;
            }
            // Read after the layout change. The count includes hidden columns, because the layouts
            // only toggle Visible.
            numColumn = limitLineDataGridView.ColumnCount;
        }

        /// <summary>
        /// Only visibility changes; columns 0 and 1 are visible in every layout.
        /// </summary>
        private void SetCircularTable()
        {
            x1Column.Visible = false;
            x2Column.Visible = false;
            y1Column.Visible = false;
            y2Column.Visible = false;
            xOffsetCol.Visible = false;
            yOffsetCol.Visible = false;
            y1SubCol.Visible = false;
            y2SubCol.Visible = false;
            ySubOffsetCol.Visible = false;
            radiusCol.Visible = true;
        }

        private void SetSingleRectTable()
        {
            x1Column.Visible = true;
            x2Column.Visible = true;
            y1Column.Visible = true;
            y2Column.Visible = true;
            xOffsetCol.Visible = true;
            yOffsetCol.Visible = true;
            y1SubCol.Visible = false;
            y2SubCol.Visible = false;
            ySubOffsetCol.Visible = false;
            radiusCol.Visible = false;
        }

        private void SetDoubleRectTable()
        {
            x1Column.Visible = true;
            x2Column.Visible = true;
            y1Column.Visible = true;
            y2Column.Visible = true;
            xOffsetCol.Visible = true;
            yOffsetCol.Visible = true;
            y1SubCol.Visible = true;
            y2SubCol.Visible = true;
            ySubOffsetCol.Visible = true;
            radiusCol.Visible = false;
        }

        // Displaying context menu strip
        private void limitLineDataGridView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // EndEdit commits any open cell edit first, so its CellValueChanged write-back
                // runs before a menu action works on the rows.
                limitLineDataGridView.EndEdit();
                if (e.Button == MouseButtons.Right)
                {
                    // Right-clicking a row outside the current selection selects only that row.
                    // Right-clicking inside a multi-row selection keeps it, so the menu actions
                    // apply to all of those rows.
                    if (!limitLineDataGridView.SelectedRows.Contains(limitLineDataGridView.Rows[e.RowIndex]))
                    {
                        limitLineDataGridView.ClearSelection();
                    }
                    limitLineDataGridView.Rows[e.RowIndex].Selected = true;

                    // Paste needs an earlier copy and a selection of the same size. For example,
                    // after copying two rows, right-clicking a row outside the selection leaves
                    // one row selected, so Paste is disabled.
                    if ((IsClipBoardEmpty == true) || (limitLineDataGridView.SelectedRows.Count != numSelRowToCopy))
                    {
                        pasteRowMenuItem.Enabled = false;
                    }
                    else
                    {
                        pasteRowMenuItem.Enabled = true;
                    }
                    // The mouse position is relative to the clicked header cell, so the header
                    // cell's place in the grid is added before the point is converted to screen
                    // coordinates.
                    Point rightClickLocation = new Point(e.X + getXOffset(e.ColumnIndex), e.Y + getYOffset(e.RowIndex));
                    this.rightClickMenuStrip.Show(this.PointToScreen(rightClickLocation));
                }
                // Runs for every mouse button. Clicking the last row's header disables Delete, and
                // clicking any other row's header enables it.
                if (e.RowIndex == (limitLineDataGridView.RowCount - 1))
                {
                    deleteRowMenuItem.Enabled = false;
                }
                else
                {
                    deleteRowMenuItem.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        private int getXOffset(int ColIndex)
        {
            // Row header cells begin at the grid's left edge, so the grid's Left is the only
            // horizontal offset.
            return limitLineDataGridView.Left;
        }

        private int getYOffset(int RowIndex)
        {
            // Adds the heights of all rows above RowIndex to the column header height and the
            // grid's Top. For example, with a Top of 0, a 23-pixel header and 22-pixel rows, row 2
            // gives 0 + 23 + 44 = 67.
            int tmpHeader = 0;
            for (int i = 0; i < RowIndex; i++)
            {
                tmpHeader = limitLineDataGridView.Rows[i].Height + tmpHeader;
            }
            return limitLineDataGridView.Top + limitLineDataGridView.ColumnHeadersHeight + tmpHeader;
        }

        // Function to decide, what to do according to submenu item clicked
        private void rightClickMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Dispatch uses each item's Name string, which InitializeComponent sets equal to
                // the field names. An item whose Name matches no case does nothing.
                switch (e.ClickedItem.Name)
                {
                    case "insertRowMenuItem":
                        insertRow();
                        break;
                    case "deleteRowMenuItem":
                        deleteRow();
                        break;
                    case "copyRowMenuItem":
                        CopyRow();
                        break;
                    case "pasteRowMenuItem":
                        PasteRow();
                        break;
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        // Sub function for inserting row
        public void insertRow()
        {
            // Inserts one new segment for each selected row, as a single block starting at the
            // topmost selected row; 100000 only seeds the minimum search. For example, with rows 3
            // and 5 selected, segments are added at 3 and then at 4. This method changes only the
            // controller, not the grid rows.
            int minRowIndex = 100000;
            int[] selRowIndex = new int[limitLineDataGridView.SelectedRows.Count];
            int selectedRowCount = limitLineDataGridView.SelectedRows.Count;
            for (int i = 0; i < limitLineDataGridView.SelectedRows.Count; i++)
            {
                selRowIndex[i] = limitLineDataGridView.SelectedRows[i].Index;
                // comparision to find the min value of index among the selected rows
                if (selRowIndex[i] < minRowIndex)
                {
                    minRowIndex = selRowIndex[i];
                }
            }
            try
            {
                if (limitLineDataGridView.SelectedRows != null)
                {
                    for (int i = 0; i < selectedRowCount; i++)
                    {
                        int insertIndex = minRowIndex + i;
                        {
                            // Each insert shifts later segments down by one, so minRowIndex + i
                            // keeps the new segments together in one block.
                            LimitController.AddLimitSegmentAt(insertIndex);
                        }
                    }
                    // Moves the current cell to column 2 of the row above the inserted block, or
                    // of row 0 when the block starts at the top.
                    limitLineDataGridView.CurrentCell = limitLineDataGridView.Rows[Math.Max(minRowIndex - 1, 0)].Cells[2];
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        // Sub function for deleting row
        public void deleteRow()
        {
            // With a selection, segments are deleted in ascending index order; with no selection,
            // the current row's segment is deleted. This method changes only the controller.
            int numSelRows = limitLineDataGridView.SelectedRows.Count;
            try
            {
                if (numSelRows > 0)
                {
                    int[] selRowIndex = new int[limitLineDataGridView.SelectedRows.Count];
                    for (int i = 0; i < limitLineDataGridView.SelectedRows.Count; i++)
                    {
                        selRowIndex[i] = limitLineDataGridView.SelectedRows[i].Index;
                    }
                    // Sorting ascending makes the shift correction in the loop below valid.
                    Array.Sort(selRowIndex);
                    if ((limitLineDataGridView.SelectedRows != null) && (numSelRows != 0))
                    {
                        // Important to keep in mind: while deleting row, always delete from the lowest index, else deleting is not possible or deletes entire row
                        //index of currently deleted row will subsequently decrease by 1. That is the reason why "const_delta" is used.
                        for (int const_delta = 0; const_delta < numSelRows; const_delta++)
                        {
                            // For example, selected rows 7, 2 and 5 sort to 2, 5 and 7, and are
                            // deleted at 2, 4 and 5, which are their positions after the earlier
                            // deletions.
                            int rowIndex = selRowIndex[const_delta] - const_delta;
                            LimitController.DeleteLimitSegmentAt(rowIndex);
                        }
                    }
                    // The current cell moves to column 2 of the row before the first deleted one,
                    // or of row 0.
                    limitLineDataGridView.CurrentCell = limitLineDataGridView.Rows[Math.Max(selRowIndex[0] - 1, 0)].Cells[2];
                }
                else
                {
                    if (limitLineDataGridView.CurrentRow != null)
                    {
                        LimitController.DeleteLimitSegmentAt(limitLineDataGridView.CurrentRow.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        // Sub function for copying row
        private void CopyRow()
        {
            try
            {
                // Copies the text of every column, hidden ones included, from each selected row in
                // SelectedRows order. PasteRow writes the rows back in the target selection's
                // SelectedRows order, so copied row i lands on the i-th selected row.
                numSelRowToCopy = limitLineDataGridView.SelectedRows.Count;
                tempStringArray = new string[numSelRowToCopy, numColumn];
                for (int i = 0; i < numSelRowToCopy; i++)
                {
                    for (int j = 0; j < numColumn; j++)
                    {
                        if (limitLineDataGridView.Rows[limitLineDataGridView.SelectedRows[i].Index].Cells[j].Value == null)
                        {
                            // A null cell is first set to "" in the grid itself. That write raises
                            // CellValueChanged, but the cells that updateOneRowData leaves null
                            // (column 0 and the columns its layout does not fill) have no
                            // write-back case in the UpdateMT methods.
                            limitLineDataGridView.Rows[limitLineDataGridView.SelectedRows[i].Index].Cells[j].Value = "";
                        }
                        tempStringArray[i, j] = limitLineDataGridView.Rows[limitLineDataGridView.SelectedRows[i].Index].Cells[j].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
            finally
            {
                // Set in finally, so the flag clears even when the copy stopped partway through.
                IsClipBoardEmpty = false;
            }
        }

        // Sub function for pasting row
        private void PasteRow()
        {
            try
            {
                // Each cell write raises CellValueChanged, so pasted values reach the controller
                // one column at a time, from column 0 upward, through the same UpdateMT methods as
                // typed edits. Column 1 sets the test type by parsing its text.
                int numSelRow = limitLineDataGridView.SelectedRows.Count;
                for (int i = 0; i < numSelRow; i++)
                {
                    for (int j = 0; j < numColumn; j++)
                    {
                        // Offset cells hold "" after each reload and after each offset entry, so
                        // pasting them adds 0 to the X and Y values.
                        limitLineDataGridView.Rows[limitLineDataGridView.SelectedRows[i].Index].Cells[j].Value = tempStringArray[i, j];
                    }
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
        }

        // Row index display functionalty
        private void limitLineDataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Numbers the row header from 1, matching updateOneRowData.
            limitLineDataGridView.Rows[e.Row.Index].HeaderCell.Value = Convert.ToString(e.Row.Index + 1);
        }

        // To update the changed values on Middle tier
        private void limitLineDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips writes made while doNotUpdateMT is set, and header cells with index -1. A null
            // cell value makes ToString throw; that is logged like any other failure, and
            // SendCommit is set in finally either way.
            if ((doNotUpdateMT == false) && (e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                try
                {
                    string cellValue = limitLineDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                    switch (tableType)
                    {
                        case tableGraphType.Circular:
                            UpdateMTCircular(e.ColumnIndex, e.RowIndex, cellValue);
                            break;
                        case tableGraphType.DoubleRect:
                            UpdateMTDoubleRect(e.ColumnIndex, e.RowIndex, cellValue);
                            break;
                        case tableGraphType.SingeRect:
                        default:
                            UpdateMTSingleRect(e.ColumnIndex, e.RowIndex, cellValue);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog(ex.Message);
                }
                finally
                {
                    SendCommit = true;
                }
            }
        }

        /// <summary>
        /// Writes one edited cell of the single-rectangle layout to LimitCollection. X columns are
        /// parsed in the X axis unit and Y columns in the graph's unit, with Y narrowed to float.
        /// Offset columns 6 and 7 store no offset: they add it to the row's X or Y pair, and the
        /// change events of those cells store the new values.
        /// </summary>
        private void UpdateMTSingleRect(int colIndex, int rowIndex, String newValue)
        {
            double totalOffsetX1 = 0, totalOffsetX2 = 0;
            switch (colIndex)
            {
                // Column 0 carries nothing. The type combo in column 1 writes through
                // SelectedIndexChanged; a pasted type, which no combo shows, is written here.
                case 0:
                    // Column 0 holds no segment data.
                    return;
                case 1:
                    LimitController.LimitCollection[rowIndex].TestType = (MTEnum.LimitTestType)Enum.Parse(typeof(MTEnum.LimitTestType), newValue);
                    break;
                case 2:
                    // ConvertToBaseUnits throws FormatException on text that is not a number. The
                    // caller logs it, and the segment keeps its old value.
                    LimitController.LimitCollection[rowIndex].X1 = ConvertToBaseUnits(newValue, GetTerminatorType());
                    break;
                case 3:
                    LimitController.LimitCollection[rowIndex].X2 = ConvertToBaseUnits(newValue, GetTerminatorType());
                    break;
                 
                case 4:
                    LimitController.LimitCollection[rowIndex].Y1 = Convert.ToSingle(ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType()));
                    break;
                case 5:
                    LimitController.LimitCollection[rowIndex].Y2 = Convert.ToSingle(ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType()));
                    break;
                 case 6:
                    // For example, X1 of 1000 and X2 of 2000 in base units with an offset of 50
                    // give 1050 and 2050. Each cell write raises CellValueChanged for column 2 or
                    // 3, which stores the result. No unit text is appended here, and
                    // ConvertToBaseUnits reads single-part text as a base-unit number.
                    totalOffsetX1 = ConvertToBaseUnits(limitLineDataGridView.Rows[rowIndex].Cells[2].Value.ToString(), GetTerminatorType()) + ConvertToBaseUnits(newValue, GetTerminatorType());
                    limitLineDataGridView.Rows[rowIndex].Cells[2].Value = GetFreqValWithFreqBlankingCheck(Convert.ToDouble(totalOffsetX1));
                    
                    totalOffsetX2 = ConvertToBaseUnits(limitLineDataGridView.Rows[rowIndex].Cells[3].Value.ToString(), GetTerminatorType()) + ConvertToBaseUnits(newValue, GetTerminatorType());
                    limitLineDataGridView.Rows[rowIndex].Cells[3].Value = GetFreqValWithFreqBlankingCheck(Convert.ToDouble(totalOffsetX2));
                    
                    doNotUpdateMT = true;
                    doNotUpdateMT = false;
                    break;
                case 7:
                    totalOffsetX1 = ConvertToBaseUnits(limitLineDataGridView.Rows[rowIndex].Cells[4].Value.ToString(), GetTerminatorTypeByGraphType()) + ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType());
                    // ConvertToCurrentUnits takes the unit name from msender.TerminatorType.
                    // activeTextBoxToolStrip set that for column 7 when the cell was entered, so
                    // the text carries the graph's unit when the offset came from msender.
                    limitLineDataGridView.Rows[rowIndex].Cells[4].Value = ConvertToCurrentUnits(totalOffsetX1, GetTerminatorTypeByGraphType());
                    
                    totalOffsetX2 = ConvertToBaseUnits(limitLineDataGridView.Rows[rowIndex].Cells[5].Value.ToString(), GetTerminatorTypeByGraphType()) + ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType());
                    limitLineDataGridView.Rows[rowIndex].Cells[5].Value = ConvertToCurrentUnits(totalOffsetX2, GetTerminatorTypeByGraphType());
                    
                    break;
            }
        }

        /// <summary>
        /// Double-rectangle version of UpdateMTSingleRect. X edits go to both LimitCollection and
        /// LowerTraceLimitCollection, so both parts share one span. Y1 and Y2 go to LimitCollection
        /// only. Columns 9 to 11 edit the lower collection's Y values in the second graph's unit.
        /// </summary>
        private void UpdateMTDoubleRect(int colIndex, int rowIndex, String newValue)
        {
            double totalOffsetX1 = 0, totalOffsetX2 = 0;
            switch (colIndex)
            {
                // Same rule as in the single-rectangle layout, and a pasted type is kept on the
                // lower-trace segment too, as the type combo does.
                case 0:
                    return;
                case 1:
                    LimitController.LimitCollection[rowIndex].TestType = (MTEnum.LimitTestType)Enum.Parse(typeof(MTEnum.LimitTestType), newValue);
                    // Copies the parsed type so both collections stay in step, as
                    // limitLineDataGridView_SelectedIndexChanged does.
                    LimitController.LowerTraceLimitCollection[rowIndex].TestType = LimitController.LimitCollection[rowIndex].TestType;
                    break;
                case 2:
                    LimitController.LimitCollection[rowIndex].X1 = ConvertToBaseUnits(newValue, GetTerminatorType());
                    LimitController.LowerTraceLimitCollection[rowIndex].X1 = ConvertToBaseUnits(newValue, GetTerminatorType());
                    break;
                case 3:
                    LimitController.LimitCollection[rowIndex].X2 = ConvertToBaseUnits(newValue, GetTerminatorType());
                    LimitController.LowerTraceLimitCollection[rowIndex].X2 = ConvertToBaseUnits(newValue, GetTerminatorType());
                    break;

                case 4:
                    LimitController.LimitCollection[rowIndex].Y1 = Convert.ToSingle(ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType()));
                    break;
                case 5:
                    LimitController.LimitCollection[rowIndex].Y2 = Convert.ToSingle(ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType()));
                    break;
                case 6:
                    // Both sums are computed before either cell is rewritten. The write to column
                    // 2 still raises its own change event before column 3 is written.
                    totalOffsetX1 = ConvertToBaseUnits(limitLineDataGridView.Rows[rowIndex].Cells[2].Value.ToString(), GetTerminatorType()) + ConvertToBaseUnits(newValue, GetTerminatorType());
                    totalOffsetX2 = ConvertToBaseUnits(limitLineDataGridView.Rows[rowIndex].Cells[3].Value.ToString(), GetTerminatorType()) + ConvertToBaseUnits(newValue, GetTerminatorType());
                    limitLineDataGridView.Rows[rowIndex].Cells[2].Value = GetFreqValWithFreqBlankingCheck(Convert.ToDouble(totalOffsetX1));
                    limitLineDataGridView.Rows[rowIndex].Cells[3].Value = GetFreqValWithFreqBlankingCheck(Convert.ToDouble(totalOffsetX2));
                    doNotUpdateMT = true;
                    doNotUpdateMT = false;
                    break;
                case 7:
                    totalOffsetX1 = ConvertToBaseUnits(limitLineDataGridView.Rows[rowIndex].Cells[4].Value.ToString(), GetTerminatorTypeByGraphType()) + ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType());
                    limitLineDataGridView.Rows[rowIndex].Cells[4].Value = ConvertToCurrentUnits(totalOffsetX1, GetTerminatorTypeByGraphType());
                    totalOffsetX2 = ConvertToBaseUnits(limitLineDataGridView.Rows[rowIndex].Cells[5].Value.ToString(), GetTerminatorTypeByGraphType()) + ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType());
                    limitLineDataGridView.Rows[rowIndex].Cells[5].Value = ConvertToCurrentUnits(totalOffsetX2, GetTerminatorTypeByGraphType());
                    break;
                case 9:
                    LimitController.LowerTraceLimitCollection[rowIndex].Y1 = Convert.ToSingle(ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType(false)));
                    break;
                case 10:
                    LimitController.LowerTraceLimitCollection[rowIndex].Y2 = Convert.ToSingle(ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType(false)));
                    break;
                case 11:
                    // The sub offset moves the lower collection's Y1 and Y2 cells the same way, in
                    // the unit from GetTerminatorTypeByGraphType(false). The unit text again comes
                    // from msender, which was set for column 11 when the cell was entered.
                    totalOffsetX1 = ConvertToBaseUnits(limitLineDataGridView.Rows[rowIndex].Cells[9].Value.ToString(), GetTerminatorTypeByGraphType(false)) + ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType(false));
                    limitLineDataGridView.Rows[rowIndex].Cells[9].Value = ConvertToCurrentUnits(totalOffsetX1, GetTerminatorTypeByGraphType(false));
                    totalOffsetX2 = ConvertToBaseUnits(limitLineDataGridView.Rows[rowIndex].Cells[10].Value.ToString(), GetTerminatorTypeByGraphType(false)) + ConvertToBaseUnits(newValue, GetTerminatorTypeByGraphType(false));
                    limitLineDataGridView.Rows[rowIndex].Cells[10].Value = ConvertToCurrentUnits(totalOffsetX2, GetTerminatorTypeByGraphType(false));
                    break;
            }
        }

        private void UpdateMTCircular(int colIndex, int rowIndex, String newValue)
        {
        }

        private void limitLineDataGridView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Handles the type combo's selection change. sender is cast to ComboBox, so the event
            // must come from the combo editing control, and only column 1 is acted on. Combo text
            // maps to a test type, and text other than the three items is treated as Upper. In the
            // double-rectangle layout, the lower collection gets the same type. SendCommit is set
            // even when nothing changed.
            try
            {
                // Row and column come from the current cell, not the event, which assumes the
                // combo is being edited in the current cell.
                int rowIndex = limitLineDataGridView.CurrentCell.RowIndex;
                int colIndex = limitLineDataGridView.CurrentCell.ColumnIndex;
                if (colIndex == 1)
                {
                    switch (tableType)
                    {
                        case tableGraphType.Circular:
                        case tableGraphType.SingeRect:
                            switch (((ComboBox)sender).Text)
                            {
                                case "Upper":
                                    LimitController.LimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Upper;
                                    break;
                                case "Lower":
                                    LimitController.LimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Lower;
                                    break;
                                case "Off":
                                    LimitController.LimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Off;
                                    break;
                                default:
                                    LimitController.LimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Upper;
                                    break;
                            }
                            break;
                        case tableGraphType.DoubleRect:
                            switch (((ComboBox)sender).Text)
                            {
                                case "Upper":
                                    LimitController.LimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Upper;
                                    LimitController.LowerTraceLimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Upper;
                                    break;
                                case "Lower":
                                    LimitController.LimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Lower;
                                    LimitController.LowerTraceLimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Lower;
                                    break;
                                case "Off":
                                    LimitController.LimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Off;
                                    LimitController.LowerTraceLimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Off;
                                    break;
                                default:
                                    LimitController.LimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Upper;
                                    LimitController.LowerTraceLimitCollection[rowIndex].TestType = MTEnum.LimitTestType.Upper;
                                    break;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog(ex.Message);
            }
            finally
            {
                SendCommit = true;
            }
        }

        private void limitLineDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a cell sets up msender for that column before any edit made through it.
            activeTextBoxToolStrip(e.RowIndex, e.ColumnIndex);
        }

        private void activeTextBoxToolStrip(int RowIndex, int ColIndex)
        {
            // Calls EnableTextToolStrip with false for the blank column, the row header, the type
            // column and unlisted columns such as radius column 8. For editable columns it calls
            // it with true and sets msender to the cell's unit, range and start value. A
            // FormatException from a non-numeric cell is swallowed, and am.Controller then keeps
            // its earlier value.
            try
            {
                if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
                {
                    // A cell containing the "XXXXXX" text gets am.NumericVal set to 0 between an
                    // enable call and a disable call, and no further setup.
                    if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value.ToString().Contains("XXXXXX"))
                    {
                        EnableTextToolStrip(true);
                        if (null != am)
                        {
                            am.NumericVal = 0;
                        }
                        EnableTextToolStrip(false);
                        return;
                    }
                }
                switch (ColIndex)
                {
                    case 0:
                    // Row Index column
                    case -1:
                        // Row Index requires no text box tool strip
                        EnableTextToolStrip(false);
                        break;
                    case 1:
                        //type field no textbox needed
                        EnableTextToolStrip(false);
                        break;
                    case 2:
                        //x1
                        EnableTextToolStrip(true);
                        // A null cell skips the setup but still gets the enable call, so msender
                        // keeps the settings from the previous cell.
                        if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
                        {
                            initilazeTexBoxToolStripForFreq(RowIndex, ColIndex, x1Column);
                        }
                        break;
                    case 3:
                        //x2
                        EnableTextToolStrip(true);
                        if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
                        {
                            initilazeTexBoxToolStripForFreq(RowIndex, ColIndex, x2Column);
                        }
                        break;
                    case 4:
                        //y1
                        EnableTextToolStrip(true);
                        if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
                        {
                            initilazeTexBoxToolStripForPower(RowIndex, ColIndex, y1Column, true);
                        }
                        break;
                    case 5:
                        //y2
                        EnableTextToolStrip(true);
                        if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
                        {
                            initilazeTexBoxToolStripForPower(RowIndex, ColIndex, y2Column, true);
                        }
                        break;
                    case 6:
                        //xoffset
                        EnableTextToolStrip(true);
                        // Offset columns take no start value from the cell; the initilazeButton
                        // methods start msender at 0.
                        if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
                        {
                            initilazeButtonToolStripForFreq(RowIndex, ColIndex, xOffsetCol);
                        }
                        break;
                    case 7:
                        EnableTextToolStrip(true);
                        if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
                        {
                            initilazeButtonToolStripForPower(RowIndex, ColIndex, yOffsetCol, true);
                        }
                        break;
                    case 9:
                        EnableTextToolStrip(true);
                        if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
                        {
                            initilazeTexBoxToolStripForPower(RowIndex, ColIndex, y1SubCol, false);
                        }
                        break;
                    case 10:
                        EnableTextToolStrip(true);
                        if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
                        {
                            initilazeTexBoxToolStripForPower(RowIndex, ColIndex, y2SubCol, false);
                        }
                        break;
                    case 11:
                        EnableTextToolStrip(true);
                        if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
                        {
                            initilazeButtonToolStripForPower(RowIndex, ColIndex, ySubOffsetCol, false);
                        }
                        break;
                    default:
                        EnableTextToolStrip(false);
                        break;
                }
            }
            catch (FormatException)
            {
            }
        }

        /// <summary>
        /// Splits the cell into a number and unit text. The prefix is decoded with the selector for
        /// the X axis unit, chosen by the same tests as GetTerminatorType, and the decimal places
        /// are set for that unit.
        /// </summary>
        private void initilazeTexBoxToolStripForFreq(int RowIndex, int ColIndex, CustomDataGridViewTextBoxColumn customDataGridViewTextBoxColumn)
        {
            ValueWTerm = limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value.ToString().Split(splitter);
            msender.NumericVal = Convert.ToDecimal(ValueWTerm[0]);
            // Find out terminators
            if (ValueWTerm.Length > 2)
            {
                // With three or more parts, the third part becomes the unit text. For example, "12
                // u" with two spaces splits into ["12", "", "u"].
                ValueWTerm[1] = ValueWTerm[2];
            }
            // Find out terminators

            if (CurrentApp.SweepType == MTEnum.SweepTypeEnum.Segment)
            {
                msender.TerminatorType = TerminatorType.DBm;
                msender.TerminatorPrefix = absolutePowerTermSel.decodeTerminator(ValueWTerm[1]);
                msender.DecimalPlaces = UnitConversion.GetMaxDecimalPerTerminatorType(TerminatorType.DBm);
            }
            else
            {
                if (CurrentApp.TraceCollection.ActiveTrace.IsInTimeAxis)
                {
                    if (limitController.IsDistanceAxis)
                    {
                        msender.TerminatorType = TerminatorType.Distance;
                        msender.TerminatorPrefix = distanceTermSel.decodeTerminator(ValueWTerm[1]);
                        msender.DecimalPlaces = UnitConversion.GetMaxDecimalPerTerminatorType(TerminatorType.Distance);
                    }
                    else
                    {
                        msender.TerminatorType = TerminatorType.Time;
                        msender.TerminatorPrefix = timeTermSel.decodeTerminator(ValueWTerm[1]);
                        msender.DecimalPlaces = UnitConversion.GetMaxDecimalPerTerminatorType(TerminatorType.Time);
                    }
                }
                else
                {
                    msender.TerminatorType = TerminatorType.Freq;
                    msender.TerminatorPrefix = freqTermSel.decodeTerminator(ValueWTerm[1]);
                    msender.DecimalPlaces = UnitConversion.GetMaxDecimalPerTerminatorType(TerminatorType.Freq);
                }
            }
            AssignCommonValuestoControl(RowIndex, ColIndex, customDataGridViewTextBoxColumn);
        }

        private BaseTerminatorSel GetTerSelOnTerType(TerminatorType terminatorType)
        {
            // Returns the shared selector for a unit type, defaulting to the frequency selector.
            // It is used when decoding prefixes for msender.
            BaseTerminatorSel terSelobj;

            switch (terminatorType)
            {
                case TerminatorType.Freq:
                    terSelobj = freqTermSel;
                    break;
                case TerminatorType.Distance:
                    terSelobj = distanceTermSel;
                    break;
                case TerminatorType.Time:
                    terSelobj = timeTermSel;
                    break;
                case TerminatorType.Db:
                    terSelobj = powerTermSel;
                    break;
                case TerminatorType.DBm:
                    terSelobj = absolutePowerTermSel;
                    break;
                case TerminatorType.Unitless:
                    terSelobj = unitlessTermSel;
                    break;
                case TerminatorType.Ohm:
                    terSelobj = ohmTermSel;
                    break;
                case TerminatorType.Angle:
                    terSelobj = angleTermSel;
                    break;
                default: /* Freq */
                    terSelobj = freqTermSel;
                    break;
            }
            return terSelobj;
        }

        private void initilazeTexBoxToolStrip(int RowIndex, int ColIndex, CustomDataGridViewTextBoxColumn customDataGridViewTextBoxColumn)
        // Calculating locations, sizes, terminator, label and list for text box tool strip
        {
            // Sets msender up for a plain number with no unit and no decimals.
            ValueWTerm = limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value.ToString().Split(splitter);
            msender.NumericVal = Convert.ToDecimal(ValueWTerm[0]);
            msender.TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.None;
            msender.TerminatorPrefix = AC_MiddleTierPublic.Utilities.Terminator.TerminatorPrefix.NoPrefix;
            msender.DecimalPlaces = 0;
            AssignCommonValuestoControl(RowIndex, ColIndex, customDataGridViewTextBoxColumn);
        }

        private void AssignCommonValuestoControl(int RowIndex, int ColIndex, CustomDataGridViewTextBoxColumn customDataGridViewTextBoxColumn)
        {
            // Copies the column's range and step sizes to msender and labels both with the column
            // header. msender is assigned to am.Controller last, after all of its settings are in
            // place.
            msender.MaximumVal = customDataGridViewTextBoxColumn.MaximumVal;
            msender.MinimumVal = customDataGridViewTextBoxColumn.MinimumVal;
            msender.SmallIncrement = customDataGridViewTextBoxColumn.SmallIncrement;
            msender.LargeIncrement = customDataGridViewTextBoxColumn.LargeIncrement;
            am.Label = limitLineDataGridView.Columns[ColIndex].HeaderText;
            msender.ParamLabel = limitLineDataGridView.Columns[ColIndex].HeaderText;
            am.Controller = msender;
        }

        private void initilazeTexBoxToolStripForNumeric(int RowIndex, int ColIndex, CustomDataGridViewTextBoxColumn customDataGridViewTextBoxColumn)
        {
            // Numeric variant: the cell text must be a bare number, and a null cell starts at 1.
            msender.TerminatorType = AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.None;
            msender.DecimalPlaces = 0;

            // Updating the initital value
            if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
            {
                msender.NumericVal = Convert.ToDecimal(limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value.ToString());
            }
            else
            {
                msender.NumericVal = 1;
            }
            AssignCommonValuestoControl(RowIndex, ColIndex, customDataGridViewTextBoxColumn);
        }

        private void initilazeTexBoxToolStripForPower(int RowIndex, int ColIndex, CustomDataGridViewTextBoxColumn customDataGridViewTextBoxColumn, bool isFirstpart)
        {
            // isFirstpart is false for sub columns 9 and 10, which gives them the second graph's
            // unit, as in the double-rectangle layout.
            ValueWTerm = limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value.ToString().Split(splitter);
            // Find out terminators
            if (ValueWTerm.Length > 2)
            {
                ValueWTerm[1] = ValueWTerm[2];
            }
            // Find out terminators

            msender.NumericVal = Convert.ToDecimal(ValueWTerm[0]);
            msender.TerminatorType = GetTerminatorTypeByGraphType(isFirstpart);
            // The decoding selector follows the unit chosen just above, so the prefix is read in
            // that unit's terms.
            msender.TerminatorPrefix = GetTerSelOnTerType(msender.TerminatorType).decodeTerminator(ValueWTerm[1]);
            msender.DecimalPlaces = UnitConversion.GetMaxDecimalPerTerminatorType(GetTerminatorTypeByGraphType(isFirstpart));

            AssignCommonValuestoControl(RowIndex, ColIndex, customDataGridViewTextBoxColumn);
        }

        private void initilazeButtonToolStripForFreq(int RowIndex, int ColIndex, CustomDataGridViewButtonColumn customDataGridViewButtonColumn)
        {
            // Offsets start from 0 with no prefix, because msender_NumericValueChanged empties the
            // offset cell after applying it. The unit follows the same X axis tests as
            // GetTerminatorType.
            msender.NumericVal = 0;
            msender.TerminatorPrefix = TerminatorPrefix.NoPrefix;

            if (CurrentApp.SweepType == MTEnum.SweepTypeEnum.Segment)
            {
                msender.TerminatorType = TerminatorType.DBm;
                msender.DecimalPlaces = UnitConversion.GetMaxDecimalPerTerminatorType(TerminatorType.DBm);
            }
            else
            {
                if (CurrentApp.TraceCollection.ActiveTrace.IsInTimeAxis)
                {
                    if (limitController.IsDistanceAxis)
                    {
                        msender.TerminatorType = TerminatorType.Distance;
                        msender.DecimalPlaces = UnitConversion.GetMaxDecimalPerTerminatorType(TerminatorType.Distance);

                    }
                    else
                    {
                        msender.TerminatorType = TerminatorType.Time;
                        msender.DecimalPlaces = UnitConversion.GetMaxDecimalPerTerminatorType(TerminatorType.Time);
                    }
                }
                else
                {
                    msender.TerminatorType = TerminatorType.Freq;
                    msender.DecimalPlaces = UnitConversion.GetMaxDecimalPerTerminatorType(TerminatorType.Freq);
                }
            }
            AssignCommonValuestoButtonControl(RowIndex, ColIndex, customDataGridViewButtonColumn);
        }

        private void initilazeButtonToolStripForPower(int RowIndex, int ColIndex, CustomDataGridViewButtonColumn customDataGridViewButtonColumn, bool isFirstpart)
        {
            // activeTextBoxToolStrip calls this only for non-null cells, so the start value there
            // is 0.
            if (limitLineDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
            {
                msender.NumericVal = 0;
            }
            else
            {
                msender.NumericVal = 1;
            }
            msender.TerminatorType = GetTerminatorTypeByGraphType(isFirstpart);
            msender.DecimalPlaces = UnitConversion.GetMaxDecimalPerTerminatorType(GetTerminatorTypeByGraphType(isFirstpart));
            AssignCommonValuestoButtonControl(RowIndex, ColIndex, customDataGridViewButtonColumn);
        }

        private void AssignCommonValuestoButtonControl(int RowIndex, int ColIndex, CustomDataGridViewButtonColumn customDataGridViewButtonColumn)
        {
            // Same as AssignCommonValuestoControl, for the offset button columns.
            msender.MaximumVal = customDataGridViewButtonColumn.MaximumVal;
            msender.MinimumVal = customDataGridViewButtonColumn.MinimumVal;
            msender.SmallIncrement = customDataGridViewButtonColumn.SmallIncrement;
            msender.LargeIncrement = customDataGridViewButtonColumn.LargeIncrement;
            am.Label = limitLineDataGridView.Columns[ColIndex].HeaderText;
            msender.ParamLabel = limitLineDataGridView.Columns[ColIndex].HeaderText;
            am.Controller = msender;
        }


        private double ConvertToBaseUnits(String strVal, TerminatorType terminatorType)
        {
            // Parses "number unit" text into a base-unit double. Empty text gives 0, and text with
            // no unit part is returned as the number itself. Otherwise the unit text is decoded
            // with the selector for terminatorType, and the number is scaled by
            // UnitConversion.ConvertToMKSUnitRtnDec. Types with no case, such as None, keep the
            // number as written. Convert.ToDecimal throws FormatException on text that is not a
            // number.
            decimal tempVal = 0;
            // Returns before splitting, so an offset cell emptied after use adds 0 when it is read
            // again.
            if (strVal == string.Empty) return 0;
            
            ValueWTerm = strVal.Split(splitter);
            if (ValueWTerm.Length > 0)
                tempVal = Convert.ToDecimal(ValueWTerm[0]);

            // Find out terminators
            if (ValueWTerm.Length > 2)
            {
                ValueWTerm[1] = ValueWTerm[2];
            }
            // Find out terminators

            if (ValueWTerm.Length > 1)
            {
                switch (terminatorType)
                {
                    case TerminatorType.Freq:
                        tempVal = UnitConversion.ConvertToMKSUnitRtnDec(freqTermSel.decodeTerminator(ValueWTerm[1]), tempVal, TerminatorType.Freq);
                        break;
                    case TerminatorType.Distance:
                        tempVal = UnitConversion.ConvertToMKSUnitRtnDec(distanceTermSel.decodeTerminator(ValueWTerm[1]), tempVal, TerminatorType.Distance);
                        break;
                    case TerminatorType.Time:
                        tempVal = UnitConversion.ConvertToMKSUnitRtnDec(timeTermSel.decodeTerminator(ValueWTerm[1]), tempVal, TerminatorType.Time);
                        break;
                    case TerminatorType.DBm:
                        tempVal = UnitConversion.ConvertToMKSUnitRtnDec(absolutePowerTermSel.decodeTerminator(ValueWTerm[1]), tempVal, TerminatorType.DBm);
                        break;
                    case TerminatorType.Db:
                        tempVal = UnitConversion.ConvertToMKSUnitRtnDec(powerTermSel.decodeTerminator(ValueWTerm[1]), tempVal, TerminatorType.Db);
                        break;
                    case TerminatorType.Angle:
                        tempVal = UnitConversion.ConvertToMKSUnitRtnDec(angleTermSel.decodeTerminator(ValueWTerm[1]), tempVal, TerminatorType.Angle);
                        break;
                    case TerminatorType.Ohm:
                        tempVal = UnitConversion.ConvertToMKSUnitRtnDec(ohmTermSel.decodeTerminator(ValueWTerm[1]), tempVal, TerminatorType.Ohm);
                        break;
                    case TerminatorType.Unitless:
                        tempVal = UnitConversion.ConvertToMKSUnitRtnDec(unitlessTermSel.decodeTerminator(ValueWTerm[1]), tempVal, TerminatorType.Unitless);
                        break;
                }
            }
		    return Convert.ToDouble(tempVal);
        }

        private string ConvertToCurrentUnits(double dValueinBaseUnits, TerminatorType terminatorType)
        {
            // Converts a base-unit value to display text of the form "number prefixunit". The
            // conversion uses terminatorType, but the unit name comes from msender.TerminatorType,
            // so callers depend on msender having been set for the same unit.
            decimal dTemp = 0;
            string strVal = dValueinBaseUnits.ToString();
            TerminatorPrefix prefix = TerminatorPrefix.NoPrefix;
            dTemp = UnitConversion.ConvertToCurrentUnit(Convert.ToDecimal(dValueinBaseUnits), terminatorType, out prefix);
            //set prefix
            strVal = Convert.ToDouble(dTemp) + " " + Terminator.TerminatorPrefixString[(int)prefix] + Terminator.TerminatorTypeString[(int)(msender.TerminatorType)];
            return strVal;
        }

        private void UpdateTextBox(String strValue, String strParamValOverride)
        {
            // Refreshes msender from cell text. It takes the number part, or 0 with a logged
            // message when that part is not a number. When unit text is present, the prefix is
            // decoded with the selector for msender's current unit. A non-empty
            // strParamValOverride replaces the label value. Empty text splits into one empty part,
            // which lands in the FormatException branch and gives 0.
            ValueWTerm = strValue.Split(splitter);
            if (ValueWTerm.Length > 1)
            {
                try
                {
                    msender.NumericVal = Convert.ToDecimal(ValueWTerm[0]);
                }
                catch (FormatException e)
                {
                    msender.NumericVal = 0;
                    WriteErrorToEventLog("LimitLineTable: " + e.Message);
                }
                msender.TerminatorPrefix = GetTerSelOnTerType(msender.TerminatorType).decodeTerminator(ValueWTerm[1]);
                if (strParamValOverride.Length > 0)
                    msender.ParamLabelVal = strParamValOverride;
                am.Controller = msender;
            }
            else if ( ValueWTerm.Length == 1 )
            {
                try
                {
                    msender.NumericVal = Convert.ToDecimal(ValueWTerm[0]);
                }
                catch (FormatException e)
                {
                    msender.NumericVal = 0;
                    WriteErrorToEventLog("LimitLineTable: " + e.Message);
                }
                if (strParamValOverride.Length > 0)
                    msender.ParamLabelVal = strParamValOverride;
                am.Controller = msender;
            }
        }

        // A generic function to update the min max values of freq
        private void ChangeMaxMinValues()
        {
            // Only X1's limits change here; X2 and the offset columns keep the ranges set in the
            // constructor.
            if (CurrentApp.TraceCollection.ActiveTrace.IsInTimeAxis)
            {
                x1Column.MaximumVal = 999.999M;
                x1Column.MinimumVal = -999.999M;
            }
            else
            {
                x1Column.MaximumVal = (decimal)70e9;
                x1Column.MinimumVal = 1;
            }
        }      
    }
}
