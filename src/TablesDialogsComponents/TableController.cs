/*
 * Hosts the instrument's editing tables as docked, overlapping child controls and keeps one of
 * them as the active table. The constructor builds the table controls that fit the analyzer model
 * reported by the object factory. It uses InitializeComponent for most models and
 * InitializeComponentForVesuvius for VectorStar and Krakatoa. InitializeController must then run
 * once, after Channels and SystemControl are set, to register those same tables in a name-keyed
 * dictionary, hand them the channel collection, and select LimitLineTable as the hidden active
 * table. After that, ChangeActiveTable swaps the shown table, FrequencyBlanking and KeyBoardFilter
 * are forwarded to registered tables, and TableVisible raises ShowTableEvent on each change.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SolriFen.SystemInterface;
using SolriFen.DisplayComponents;
using SolriFen.Utilities;
using SolriFen.AppComponents;
using SolriFen.AppComponents.Measurements;
using SolriFen.TablesDialogsComponents.Tables;
using SolriFen.TablesDialogsComponents.KrakatoaTables;
using SolriFen.DialogsForms;
using SolriFen.TablesDialogsComponents.VectorStarTables; 

namespace SolriFen.TablesDialogsComponents
{
	/// <summary>
	/// Every table control is docked to fill the same 597 by 150 area and starts hidden, so what
	/// the user sees depends on the Visible flags switched through the active-table methods.
	/// </summary>
	public class TableController : UserControl, ITableCollections
	{
        #region Events


        /// <summary>
        /// Raised by the TableVisible setter only when the value actually changes; the EventArgs
        /// passed is a OneParamEventArg&lt;bool&gt; carrying the new value, so handlers must cast
        /// to read it.
        /// </summary>
        public event EventHandler ShowTableEvent;


        #endregion
        #region Class Variables

        /// <summary>
        /// Copied into each registered table during CreateTables; assigning Channels afterwards
        /// updates only this field, not the tables.
        /// </summary>
        private AC_MiddleTierPublic.IChannelCollection channels;
        /// <summary>
        /// Maps registration names to tables; CreateTables uses Dictionary.Add, so each key can be
        /// registered once, and the same names are written into each table's Name.
        /// </summary>
        private Dictionary<string, ITable> tableCollections;
        private bool frequencyBlanking;
        private DisplayController displayController;
        /// <summary>
        /// Tracks the last value reported through ShowTableEvent; it does not read or change any
        /// table's Visible.
        /// </summary>
        private bool tableVisible;
        /// <summary>
        /// Static, so one system control is shared by every TableController instance; setting it on
        /// any instance changes what all of them return.
        /// </summary>
        private static AC_MiddleTierPublic.ISystemControl systemControl;
        /// <summary>
        /// Queried for the analyzer model in both construction and table registration; both phases
        /// must see the same model for the created and registered tables to line up.
        /// </summary>
        private AC_MiddleTier.IObjectFactory m_objectFactory;

		#endregion

        #region Class Variables

        /// <summary>
        /// Stays null until CreateTables selects LimitLineTable, so ChangeActiveTable and
        /// ChangeActiveTableVisible throw NullReferenceException if called earlier.
        /// </summary>
        ITable activeTable = null;
        /// <summary>
        /// A single space means no table is selected; the ActiveTableName setter skips the
        /// dictionary lookup for this value.
        /// </summary>
        string activeTableName = " ";
        #endregion


        #region ClassVariablesKrak
        /// <summary>
        /// Gates FrequencyBlanking forwarding, because before CreateTables the active name is still
        /// the single-space placeholder and looking it up would throw.
        /// </summary>
        bool tablesCreated = false;
        #endregion

        /// <summary>
        /// Only the tables matching the model and instrument type are constructed and the rest stay
        /// null, so every table CreateTables registers must also be built by the matching
        /// InitializeComponent method or its Name assignment throws.
        /// </summary>
        private SegmentedSweepSetupTable segmentedSweepSetupTable;
        private SegmentedSweepSetupTableVectorStar segmentedSweepSetupTableVectorStar;
        private SegmentedSweepSetupTableKrakatoa segmentedSweepSetupTableKrakatoa;
        private LimitLineTable limitLineTable;
        private MultiSouceTableKrakatoa multiSouceTableKrakatoa;
        private MultiSouceTable multiSouceTable;
        private AutoCalInstrucTable autoCalInstrucTable;
        private AutoCalInstrucTableVectorStar autoCalInstrucTableVectorStar;
        private AutoCalInstrucTableKrakatoa autoCalInstrucTableKrakatoa;
        private ProgramHardwareTable programHardwareTable;
        private ProgramHardwareTableKrakatoa programHardwareTableKrakatoa;

		#region Contructor
		// Required designer variable
        private System.ComponentModel.IContainer components = null;
        
        public TableController(AC_MiddleTier.IObjectFactory a_objectFactory)
		{

            m_objectFactory = a_objectFactory;
            tableCollections = new Dictionary<string, ITable>();

            tablesCreated = false;

            // VectorStar and Krakatoa get a trimmed, model-specific set of tables; every other
            // model gets the fixed set of five built by InitializeComponent.
            if ((m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.VectorStar) ||
                (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa))
            {
                // This flag must agree with the VesuviusT test in CreateTables; for example a
                // Krakatoa build with VesuviusT constructs ProgramHardwareTableKrakatoa here and
                // registers it there.
                bool isManufacturing = false;
                if (InstrumentType == GUIEnum.InstrumentType.VesuviusT)
                {
                    isManufacturing = true;
                }
                InitializeComponentForVesuvius(isManufacturing);
            }
            else
            {
                InitializeComponent();
            }            
		}

        #endregion


        #region Properties
        /// <summary>
        /// Read from the application settings on every access and cast to the enum, so later calls
        /// see a changed setting.
        /// </summary>
        private GUIEnum.InstrumentType InstrumentType
        {
            get { return (GUIEnum.InstrumentType)Properties.Settings.Default.InstrumentType; }
        }
        /// <summary>
        /// True for both Vesuvius and VesuviusT; VesuviusT is also the type this class treats as
        /// manufacturing.
        /// </summary>
        private bool IsVesuvius
        {
            get
            {
                bool vesuvius = false;
                if (InstrumentType == GUIEnum.InstrumentType.Vesuvius ||
                    InstrumentType == GUIEnum.InstrumentType.VesuviusT)
                    vesuvius = true;
                return vesuvius;
            }
        }
       
        private bool IsKrakatoa
        {
            get
            {
                bool krakatoa = true;
                return krakatoa;
            }
        }
        
        #endregion

        #region Create/Initialize Methods
        /// <summary>
        /// Must be called once after construction; a second call re-adds existing keys and
        /// Dictionary.Add throws ArgumentException.
        /// </summary>
        public void InitializeController()
        {
            CreateTables();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// The Tables are create in the order they need to be added to the controller object, Table collection.
        /// </summary>
        private void CreateTables()
        {
            bool processSpecialTables = true;

            if (processSpecialTables)
            {
                // Picks one auto-cal table per model, using the field that the matching
                // InitializeComponent method built; autoCalInstrucTableVectorStar, for instance,
                // exists only on the InitializeComponent path used by models other than VectorStar
                // and Krakatoa.
                if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
                {
                    tableCollections.Add("AutoCalInstrucTableKrakatoa", autoCalInstrucTableKrakatoa);
                    autoCalInstrucTableKrakatoa.Name = "AutoCalInstrucTableKrakatoa";
                    autoCalInstrucTableKrakatoa.Channels = Channels;
                }
                else if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.VectorStar)
                {
                    tableCollections.Add("AutoCalInstrucTable", autoCalInstrucTable);
                    autoCalInstrucTable.Name = "AutoCalInstrucTable";
                    autoCalInstrucTable.Channels = Channels;
                }
                else
                {
                    tableCollections.Add("AutoCalInstrucTableVectorStar", autoCalInstrucTableVectorStar);
                    autoCalInstrucTableVectorStar.Name = "AutoCalInstrucTableVectorStar";
                    autoCalInstrucTableVectorStar.Channels = Channels;
                }
            }

            //This Table is created for all NIVNA Models
            tableCollections.Add("LimitLineTable", limitLineTable);
            // Overwrites the designer-assigned name so each table's Name equals its dictionary
            // key.
            limitLineTable.Name = "LimitLineTable";
            limitLineTable.Channels = channels;
            
            
            //////////////////// Non manufacturing tables //////////////////////////
            if (m_objectFactory.GetNIVNAModel() != AC_MiddleTierPublic.MTEnum.NIVNAModel.VectorStar)
            {
                // Reached for Krakatoa and for models other than VectorStar, so a VectorStar build
                // without manufacturing holds only the auto-cal and limit-line tables.
                if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
                {
                    tableCollections.Add("SegmentedSweepSetupTableKrakatoa", segmentedSweepSetupTableKrakatoa);
                    segmentedSweepSetupTableKrakatoa.Name = "SegmentedSweepSetupTableKrakatoa";
                    segmentedSweepSetupTableKrakatoa.Channels = channels;

                    tableCollections.Add("MultiSourceTableKrakatoa", multiSouceTableKrakatoa);
                    multiSouceTableKrakatoa.Name = "MultiSourceTableKrakatoa";
                    multiSouceTableKrakatoa.Channels = channels;
                }
                else
                {
                    // Models other than VectorStar and Krakatoa register ProgramHardwareTable
                    // here, outside the manufacturing block; the VectorStar manufacturing branch
                    // below uses the same key, but the two paths never both run, so Add never sees
                    // it twice.
                    tableCollections.Add("ProgramHardwareTable", programHardwareTable);
                    programHardwareTable.Name = "ProgramHardwareTable";
                    programHardwareTable.Channels = channels;

                    tableCollections.Add("SegmentedSweepSetupTableVectorStar", segmentedSweepSetupTableVectorStar);
                    segmentedSweepSetupTableVectorStar.Name = "SegmentedSweepSetupTableVectorStar";
                    segmentedSweepSetupTableVectorStar.Channels = channels;

                    //Frequency Blanking
                    tableCollections.Add("MultiSourceTableVectorStar", multiSouceTable);
                    multiSouceTable.Name = "MultiSourceTableVectorStar";
                    multiSouceTable.Channels = channels;
                }
            }

            //////////////////// Manufacturing  //////////////////////////
            if (InstrumentType == GUIEnum.InstrumentType.VesuviusT)
            {
                // Only the VesuviusT instrument type adds these tables, and only for Krakatoa and
                // VectorStar; other models get nothing more here.
                if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
                {
                    tableCollections.Add("ProgramHardwareTableKrakatoa", programHardwareTableKrakatoa);
                    programHardwareTableKrakatoa.Name = "ProgramHardwareTableKrakatoa";
                    programHardwareTableKrakatoa.Channels = channels;
                }
                else if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.VectorStar)
                {
                    tableCollections.Add("ProgramHardwareTable", programHardwareTable);
                    programHardwareTable.Name = "ProgramHardwareTable";
                    programHardwareTable.Channels = channels;

                    tableCollections.Add("SegmentedSweepSetupTable", segmentedSweepSetupTable);
                    segmentedSweepSetupTable.Name = "SegmentedSweepSetupTable";
                    segmentedSweepSetupTable.Channels = channels;
                }
            }

            // LimitLineTable is selected first because it is the one table registered for every
            // model; the setter also sets activeTable so the next line can hide it.
            ActiveTableName = "LimitLineTable";
            // Hidden explicitly so no table shows until ChangeActiveTable or
            // ChangeActiveTableVisible is called.
            activeTable.Visible = false;

            // Set only after the active name is valid, so FrequencyBlanking can start forwarding
            // to the active table without a failed lookup.
            tablesCreated = true;

            // Only LimitLineTable receives the system control, read from the shared static field,
            // so SystemControl must be assigned before InitializeController for this table to get
            // the intended instance.
            tableCollections["LimitLineTable"].SystemControl = SystemControl;
            
        }

        /// <summary>
        /// Write-only: the filter is not stored, only pushed into the tables registered at that
        /// moment, so setting it before InitializeController reaches no table.
        /// </summary>
        public IFrontPanelKeyBoardFilter KeyBoardFilter
        {
            set
            {
                foreach (KeyValuePair<string, ITable> table in tableCollections)
                {
                    table.Value.KeyBoardFilter = value;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Setting a name that is not a registered key throws KeyNotFoundException after
        /// activeTableName has already changed, leaving activeTable on the previous table.
        /// </summary>
        internal string ActiveTableName
        {
            get { return activeTableName; }
            set
            {
                activeTableName = value; //Had To Move Above ITable Created
                if (value != " ")
                {
                    activeTable = tableCollections[value];
                }
            }
        }

        internal DisplayController DisplayController
        {
            set { displayController = value; }
            get { return displayController; }
        }


        /// <summary>
        /// The value is always stored here; once tables exist it is also pushed to the table named
        /// by ActiveTableName, and ChangeActiveTable reapplies it whenever another table becomes
        /// active.
        /// </summary>
        [DefaultValue(true)]
        public bool FrequencyBlanking
        {
            get { return frequencyBlanking; }
            set
            {
                frequencyBlanking = value;

                if (tablesCreated)
                    tableCollections[ActiveTableName].FrequencyBlanking = value;
            }
        }

        public AC_MiddleTierPublic.IChannelCollection Channels
        {
            set { channels = value; }
            get { return channels; }
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy, so callers that add or replace entries
        /// change what this controller looks up and activates.
        /// </summary>
        public IDictionary<string, ITable> TableCollection
        {
            get { return tableCollections; }
        }

        public int TableCount
        {
            get { return tableCollections.Count; }
        }

        public IEnumerator<ITable> GetEnumerator()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The key must be a string or the cast throws InvalidCastException; the setter adds or
        /// replaces an entry without setting its Name or Channels, unlike CreateTables.
        /// </summary>
        public ITable this[object key]
        {
            get { return tableCollections[(string)key]; }
            set { tableCollections[(string)key] = value; }
        }

        /// <summary>
        /// Order matters: the outgoing table is hidden before the name switch re-points
        /// activeTable, then the new table is shown and given the stored FrequencyBlanking.
        /// Example: switching from LimitLineTable to MultiSourceTableKrakatoa hides the limit-line
        /// table and shows the multi-source one. An unknown name throws after the old table is
        /// already hidden; Success is returned whenever no exception occurs.
        /// </summary>
        internal GUIEnum.PassFail ChangeActiveTable(string name)
        {
            activeTable.Visible = false;
            ActiveTableName = name;
            activeTable.Visible = true;
            activeTable.FrequencyBlanking = FrequencyBlanking;
            return GUIEnum.PassFail.Success;
        }

        internal GUIEnum.PassFail ChangeActiveTableVisible(bool isVisible)
        {
            // Setting the opposite value first means Visible goes through at least one real change
            // on every call, so VisibleChanged is raised even when isVisible already matches the
            // table's state.
            activeTable.Visible = !isVisible;
            activeTable.Visible = isVisible;

            return GUIEnum.PassFail.Success;
        }

        public bool TableVisible
        {
            get { return tableVisible; }
            set
            {
                // Only a real change updates the field and raises ShowTableEvent; for example,
                // false to true raises it once with true, and setting true again does nothing.
                if (value != tableVisible)
                {
                    tableVisible = value;
                    if (ShowTableEvent != null)
                    {
                        ShowTableEvent(this, new AC_MiddleTierPublic.OneParamEventArg<bool>(value));
                    }
                }
            }
        }

        public AC_MiddleTierPublic.ISystemControl SystemControl
        {
            set { systemControl = value; }
            get { return systemControl; }
        } 

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
        /// Used for models other than VectorStar and Krakatoa; builds the five tables that
        /// CreateTables registers on that path, each hidden and docked to fill. The Name values set
        /// here are later replaced by the dictionary keys, e.g. segmentedSweepSetupTableVectorStar
        /// ends up named SegmentedSweepSetupTableVectorStar.
        /// </summary>
        private void InitializeComponent()
        {

            this.multiSouceTable = new SolriFen.TablesDialogsComponents.Tables.MultiSouceTable();
            this.limitLineTable = new SolriFen.TablesDialogsComponents.Tables.LimitLineTable();
            this.segmentedSweepSetupTableVectorStar = new SolriFen.TablesDialogsComponents.VectorStarTables.SegmentedSweepSetupTableVectorStar();
            this.autoCalInstrucTableVectorStar = new SolriFen.TablesDialogsComponents.VectorStarTables.AutoCalInstrucTableVectorStar();
            this.programHardwareTable = new SolriFen.TablesDialogsComponents.Tables.ProgramHardwareTable();
            this.SuspendLayout();
            // 
            // multiSouceTable
            // 
            this.multiSouceTable.ActiveChannel = null;
            this.multiSouceTable.Channels = null;
            this.multiSouceTable.CurrentApp = null;
            this.multiSouceTable.DisplayController = null;
            this.multiSouceTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiSouceTable.FrequencyBlanking = false;
            this.multiSouceTable.Location = new System.Drawing.Point(0, 0);
            this.multiSouceTable.Name = "multiSouceTable";
            this.multiSouceTable.Size = new System.Drawing.Size(597, 150);
            this.multiSouceTable.SystemControl = null;
            this.multiSouceTable.TabIndex = 3;
            this.multiSouceTable.TableName = null;
            this.multiSouceTable.Visible = false;
            // 
            // limitLineTable
            // 
            this.limitLineTable.ActiveChannel = null;
            this.limitLineTable.Channels = null;
            this.limitLineTable.CurrentApp = null;
            this.limitLineTable.DisplayController = null;
            this.limitLineTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.limitLineTable.FrequencyBlanking = false;
            this.limitLineTable.Location = new System.Drawing.Point(0, 0);
            this.limitLineTable.Name = "limitLineTable";
            this.limitLineTable.Size = new System.Drawing.Size(597, 150);
            this.limitLineTable.SystemControl = null;
            this.limitLineTable.TabIndex = 1;
            this.limitLineTable.TableName = null;
            this.limitLineTable.Visible = false;
            // 
            // segmentedSweepSetupTableVectorStar
            // 
            this.segmentedSweepSetupTableVectorStar.ActiveChannel = null;
            this.segmentedSweepSetupTableVectorStar.Channels = null;
            this.segmentedSweepSetupTableVectorStar.CurrentApp = null;
            this.segmentedSweepSetupTableVectorStar.DisplayController = null;
            this.segmentedSweepSetupTableVectorStar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.segmentedSweepSetupTableVectorStar.FrequencyBlanking = false;
            this.segmentedSweepSetupTableVectorStar.Location = new System.Drawing.Point(0, 0);
            this.segmentedSweepSetupTableVectorStar.Name = "segmentedSweepSetupTable";
            this.segmentedSweepSetupTableVectorStar.SegSweepType = AC_MiddleTierPublic.MTEnum.SegSweepType.None;
            this.segmentedSweepSetupTableVectorStar.Size = new System.Drawing.Size(597, 150);
            this.segmentedSweepSetupTableVectorStar.SystemControl = null;
            this.segmentedSweepSetupTableVectorStar.TabIndex = 0;
            this.segmentedSweepSetupTableVectorStar.TableName = null;
            this.segmentedSweepSetupTableVectorStar.Visible = false;
            // 
            // autoCalInstrucTableVectorStar
            // 
            this.autoCalInstrucTableVectorStar.ActiveChannel = null;
            this.autoCalInstrucTableVectorStar.AutoScroll = true;
            this.autoCalInstrucTableVectorStar.BackColor = System.Drawing.SystemColors.Control;
            this.autoCalInstrucTableVectorStar.Channels = null;
            this.autoCalInstrucTableVectorStar.CurrentApp = null;
            this.autoCalInstrucTableVectorStar.DisplayController = null;
            this.autoCalInstrucTableVectorStar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoCalInstrucTableVectorStar.FrequencyBlanking = false;
            this.autoCalInstrucTableVectorStar.Location = new System.Drawing.Point(0, 0);
            this.autoCalInstrucTableVectorStar.Name = "autoCalInstrucTable";
            this.autoCalInstrucTableVectorStar.Size = new System.Drawing.Size(597, 150);
            this.autoCalInstrucTableVectorStar.SystemControl = null;
            this.autoCalInstrucTableVectorStar.TabIndex = 8;
            this.autoCalInstrucTableVectorStar.TableName = null;
            this.autoCalInstrucTableVectorStar.Visible = false;
            // 
            // programHardwareTable
            // 
            this.programHardwareTable.ActiveChannel = null;
            this.programHardwareTable.Channels = null;
            this.programHardwareTable.CurrentApp = null;
            this.programHardwareTable.DisplayController = null;
            this.programHardwareTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.programHardwareTable.FrequencyBlanking = false;
            this.programHardwareTable.HBSAAtten = new int[] {
        0,
        0,
        0,
        0};
            this.programHardwareTable.Location = new System.Drawing.Point(0, 0);
            this.programHardwareTable.Name = "programHardwareTable";
            this.programHardwareTable.ReadLatchAddress = AC_MiddleTierPublic.MTEnum.ReadLatchAddressEnum.HD_11_HD_18_R;
            this.programHardwareTable.Size = new System.Drawing.Size(597, 150);
            this.programHardwareTable.SystemControl = null;
            this.programHardwareTable.TabIndex = 10;
            this.programHardwareTable.TableName = null;
            this.programHardwareTable.Visible = false;
            this.programHardwareTable.WriteLatchAddress = AC_MiddleTierPublic.MTEnum.WriteLatchAddressEnum.HD_11_HD_18_W;
            // 
            // TableController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.programHardwareTable);
            this.Controls.Add(this.autoCalInstrucTableVectorStar);
            this.Controls.Add(this.multiSouceTable);
            this.Controls.Add(this.limitLineTable);
            this.Controls.Add(this.segmentedSweepSetupTableVectorStar);
            this.Name = "TableController";
            this.Size = new System.Drawing.Size(597, 150);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs in three passes guarded by the same model and manufacturing tests: construct,
        /// configure, then add to Controls. A table configured without being constructed in the
        /// first pass throws NullReferenceException, so the conditions must be changed together. It
        /// is only called for VectorStar and Krakatoa, which is why a plain else branch and an
        /// else-if-VectorStar branch select the same tables.
        /// </summary>
        private void InitializeComponentForVesuvius(bool isManufacturing)
        {
            this.limitLineTable = new SolriFen.TablesDialogsComponents.Tables.LimitLineTable();

            if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
            {
                this.multiSouceTableKrakatoa = new SolriFen.TablesDialogsComponents.KrakatoaTables.MultiSouceTableKrakatoa();
                this.segmentedSweepSetupTableKrakatoa = new SolriFen.TablesDialogsComponents.KrakatoaTables.SegmentedSweepSetupTableKrakatoa();
            }
                         
            if (isManufacturing)
            {
                if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
                {
                    this.programHardwareTableKrakatoa = new SolriFen.TablesDialogsComponents.KrakatoaTables.ProgramHardwareTableKrakatoa();
                }
                else
                {
                    this.segmentedSweepSetupTable = new SolriFen.TablesDialogsComponents.Tables.SegmentedSweepSetupTable();
                    this.programHardwareTable = new SolriFen.TablesDialogsComponents.Tables.ProgramHardwareTable();
                }
            }

            // The auto-cal table type differs per model; CreateTables registers the VectorStar one
            // under AutoCalInstrucTable and the Krakatoa one under AutoCalInstrucTableKrakatoa.
            if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.VectorStar)
                this.autoCalInstrucTable = new SolriFen.TablesDialogsComponents.Tables.AutoCalInstrucTable();
            else if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
                this.autoCalInstrucTableKrakatoa = new SolriFen.TablesDialogsComponents.KrakatoaTables.AutoCalInstrucTableKrakatoa();

            // Layout is suspended so the property changes and Controls.Add calls do not each
            // trigger a layout; ResumeLayout(false) ends the batch without forcing an immediate
            // layout pass.
            this.SuspendLayout();
            // 
            // limitLineTable
            // 
            this.limitLineTable.ActiveChannel = null;
            this.limitLineTable.Channels = null;
            this.limitLineTable.CurrentApp = null;
            this.limitLineTable.DisplayController = null;
            this.limitLineTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.limitLineTable.FrequencyBlanking = false;
            this.limitLineTable.Location = new System.Drawing.Point(0, 0);
            this.limitLineTable.Name = "limitLineTable";
            this.limitLineTable.Size = new System.Drawing.Size(597, 150);
            this.limitLineTable.SystemControl = null;
            this.limitLineTable.TabIndex = 1;
            this.limitLineTable.TableName = null;
            this.limitLineTable.Visible = false;


            // VesuviusT builds configure the manufacturing tables constructed above:
            // ProgramHardwareTableKrakatoa for Krakatoa, or ProgramHardwareTable plus
            // SegmentedSweepSetupTable for VectorStar.
            if (isManufacturing)
            {
                if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
                {
                    // 
                    // programHardwareTableKrakatoa
                    // 
                    this.programHardwareTableKrakatoa.ActiveChannel = null;
                    this.programHardwareTableKrakatoa.Channels = null;
                    this.programHardwareTableKrakatoa.CurrentApp = null;
                    this.programHardwareTableKrakatoa.DisplayController = null;
                    this.programHardwareTableKrakatoa.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.programHardwareTableKrakatoa.FrequencyBlanking = false;
                    this.programHardwareTableKrakatoa.HBSAAtten = new int[] {
        0,
        0,
        0,
        0};
                    this.programHardwareTableKrakatoa.Location = new System.Drawing.Point(0, 0);
                    this.programHardwareTableKrakatoa.Name = "programHardwareTableKrakatoa";
                    this.programHardwareTableKrakatoa.ReadLatchAddress = AC_MiddleTierPublic.MTEnum.ReadLatchAddressEnum.HD_11_HD_18_R;
                    this.programHardwareTableKrakatoa.Size = new System.Drawing.Size(597, 150);
                    this.programHardwareTableKrakatoa.SystemControl = null;
                    this.programHardwareTableKrakatoa.TabIndex = 10;
                    this.programHardwareTableKrakatoa.TableName = null;
                    this.programHardwareTableKrakatoa.Visible = false;
                    this.programHardwareTableKrakatoa.WriteLatchAddress = AC_MiddleTierPublic.MTEnum.WriteLatchAddressEnum.HD_11_HD_18_W;
                }
                else
                {
                    // 
                    // programHardwareTable
                    // 
                    this.programHardwareTable.ActiveChannel = null;
                    this.programHardwareTable.Channels = null;
                    this.programHardwareTable.CurrentApp = null;
                    this.programHardwareTable.DisplayController = null;
                    this.programHardwareTable.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.programHardwareTable.FrequencyBlanking = false;
                    this.programHardwareTable.HBSAAtten = new int[] {
        0,
        0,
        0,
        0};
                    this.programHardwareTable.Location = new System.Drawing.Point(0, 0);
                    this.programHardwareTable.Name = "programHardwareTable";
                    this.programHardwareTable.ReadLatchAddress = AC_MiddleTierPublic.MTEnum.ReadLatchAddressEnum.HD_11_HD_18_R;
                    this.programHardwareTable.Size = new System.Drawing.Size(597, 150);
                    this.programHardwareTable.SystemControl = null;
                    this.programHardwareTable.TabIndex = 10;
                    this.programHardwareTable.TableName = null;
                    this.programHardwareTable.Visible = false;
                    this.programHardwareTable.WriteLatchAddress = AC_MiddleTierPublic.MTEnum.WriteLatchAddressEnum.HD_11_HD_18_W;
                    // 
                    // segmentedSweepSetupTable
                    // 
                    this.segmentedSweepSetupTable.ActiveChannel = null;
                    this.segmentedSweepSetupTable.Channels = null;
                    this.segmentedSweepSetupTable.CurrentApp = null;
                    this.segmentedSweepSetupTable.DisplayController = null;
                    this.segmentedSweepSetupTable.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.segmentedSweepSetupTable.FrequencyBlanking = false;
                    this.segmentedSweepSetupTable.Location = new System.Drawing.Point(0, 0);
                    this.segmentedSweepSetupTable.Name = "segmentedSweepSetupTable";
                    this.segmentedSweepSetupTable.SegSweepType = AC_MiddleTierPublic.MTEnum.SegSweepType.None;
                    this.segmentedSweepSetupTable.Size = new System.Drawing.Size(597, 150);
                    this.segmentedSweepSetupTable.SystemControl = null;
                    this.segmentedSweepSetupTable.TabIndex = 0;
                    this.segmentedSweepSetupTable.TableName = null;
                    this.segmentedSweepSetupTable.Visible = false;
                }
            }

         
            // Krakatoa tables are configured whatever the manufacturing flag, because CreateTables
            // registers them on every Krakatoa build.
            if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
            {
                //  
                // multiSourceTableKrakatoa
                // 
                this.multiSouceTableKrakatoa.ActiveChannel = null;
                this.multiSouceTableKrakatoa.Channels = null;
                this.multiSouceTableKrakatoa.CurrentApp = null;
                this.multiSouceTableKrakatoa.DisplayController = null;
                this.multiSouceTableKrakatoa.Dock = System.Windows.Forms.DockStyle.Fill;
                this.multiSouceTableKrakatoa.FrequencyBlanking = false;
                this.multiSouceTableKrakatoa.Location = new System.Drawing.Point(0, 0);
                this.multiSouceTableKrakatoa.Name = "multiSouceTable";
                this.multiSouceTableKrakatoa.Size = new System.Drawing.Size(597, 150);
                this.multiSouceTableKrakatoa.SystemControl = null;
                this.multiSouceTableKrakatoa.TabIndex = 3;
                this.multiSouceTableKrakatoa.TableName = null;
                this.multiSouceTableKrakatoa.Visible = false;
                // 
                // autoCalInstrucTableKrakatoa
                // 
                this.autoCalInstrucTableKrakatoa.ActiveChannel = null;
                this.autoCalInstrucTableKrakatoa.AutoScroll = true;
                this.autoCalInstrucTableKrakatoa.BackColor = System.Drawing.SystemColors.Control;
                this.autoCalInstrucTableKrakatoa.Channels = null;
                this.autoCalInstrucTableKrakatoa.CurrentApp = null;
                this.autoCalInstrucTableKrakatoa.DisplayController = null;
                this.autoCalInstrucTableKrakatoa.Dock = System.Windows.Forms.DockStyle.Fill;
                this.autoCalInstrucTableKrakatoa.FrequencyBlanking = false;
                this.autoCalInstrucTableKrakatoa.Location = new System.Drawing.Point(0, 0);
                this.autoCalInstrucTableKrakatoa.Name = "autoCalInstrucTable";
                this.autoCalInstrucTableKrakatoa.Size = new System.Drawing.Size(597, 150);
                this.autoCalInstrucTableKrakatoa.SystemControl = null;
                this.autoCalInstrucTableKrakatoa.TabIndex = 8;
                this.autoCalInstrucTableKrakatoa.TableName = null;
                this.autoCalInstrucTableKrakatoa.Visible = false;
                //  
                // segmentedSweepSetupTableKrakatoa
                // 
                this.segmentedSweepSetupTableKrakatoa.ActiveChannel = null;
                this.segmentedSweepSetupTableKrakatoa.Channels = null;
                this.segmentedSweepSetupTableKrakatoa.CurrentApp = null;
                this.segmentedSweepSetupTableKrakatoa.DisplayController = null;
                this.segmentedSweepSetupTableKrakatoa.Dock = System.Windows.Forms.DockStyle.Fill;
                this.segmentedSweepSetupTableKrakatoa.FrequencyBlanking = false;
                this.segmentedSweepSetupTableKrakatoa.Location = new System.Drawing.Point(0, 0);
                this.segmentedSweepSetupTableKrakatoa.Name = "segmentedSweepSetupTable";
                this.segmentedSweepSetupTableKrakatoa.SegSweepType = AC_MiddleTierPublic.MTEnum.SegSweepType.None;
                this.segmentedSweepSetupTableKrakatoa.Size = new System.Drawing.Size(597, 150);
                this.segmentedSweepSetupTableKrakatoa.SystemControl = null;
                this.segmentedSweepSetupTableKrakatoa.TabIndex = 0;
                this.segmentedSweepSetupTableKrakatoa.TableName = null;
                this.segmentedSweepSetupTableKrakatoa.Visible = false;
            }

            if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.VectorStar)
            {
                //  
                // autoCalInstrucTable
                // 
                this.autoCalInstrucTable.ActiveChannel = null;
                this.autoCalInstrucTable.AutoScroll = true;
                this.autoCalInstrucTable.BackColor = System.Drawing.SystemColors.Control;
                this.autoCalInstrucTable.Channels = null;
                this.autoCalInstrucTable.CurrentApp = null;
                this.autoCalInstrucTable.DisplayController = null;
                this.autoCalInstrucTable.Dock = System.Windows.Forms.DockStyle.Fill;
                this.autoCalInstrucTable.FrequencyBlanking = false;
                this.autoCalInstrucTable.Location = new System.Drawing.Point(0, 0);
                this.autoCalInstrucTable.Name = "autoCalInstrucTable";
                this.autoCalInstrucTable.Size = new System.Drawing.Size(597, 150);
                this.autoCalInstrucTable.SystemControl = null;
                this.autoCalInstrucTable.TabIndex = 8;
                this.autoCalInstrucTable.TableName = null;
                this.autoCalInstrucTable.Visible = false;
            }
            // 
            // TableController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Controls added earlier sit lower in the z-order; since every table overlaps the same
            // area, the table set Visible decides which one shows.
            this.Controls.Add(this.limitLineTable);

            if (isManufacturing)
            {
                if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
                    this.Controls.Add(this.programHardwareTableKrakatoa);
                else if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.VectorStar)
                {
                    this.Controls.Add(this.segmentedSweepSetupTable);
                    this.Controls.Add(this.programHardwareTable);
                }
            }

            // Krakatoa always gets its segmented-sweep, multi-source and auto-cal tables, while
            // VectorStar gets only its auto-cal table here, matching the registrations in
            // CreateTables outside the manufacturing block.
            if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.Krakatoa)
            {
                this.Controls.Add(this.segmentedSweepSetupTableKrakatoa);
                this.Controls.Add(this.multiSouceTableKrakatoa);
                this.Controls.Add(this.autoCalInstrucTableKrakatoa);
            }
            else if (m_objectFactory.GetNIVNAModel() == AC_MiddleTierPublic.MTEnum.NIVNAModel.VectorStar)
            {
                this.Controls.Add(this.autoCalInstrucTable);
            }
            
            this.Name = "TableController";
            this.Size = new System.Drawing.Size(597, 150);
            this.ResumeLayout(false);

        }

        #endregion


        #endregion




    }
}
