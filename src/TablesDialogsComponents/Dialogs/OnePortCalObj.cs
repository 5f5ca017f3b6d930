/*
 * Holds per-port calibration settings for a one-port cal dialog. OnePortCalObjCollection builds
 * one OnePortCalObj for each port from FIRST_PORT through the given maximum, and exposes them by
 * port number and in port order. Each OnePortCalObj stores that port's cal-kit connector IDs,
 * connector sex and load choices, plus references to its ComboBox, CheckBox and GroupBox. Those
 * control references start null unless passed in, so a dialog must attach them with SetComboBoxObj
 * before code such as OnePortMicrostrip.updateConnectorInfo reads StandardSel or TestPortCheckBox.
 */
using System.Collections;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing.Calibration;
using AC_MiddleTierPublic;
using System.Windows.Forms;
using System.Collections.Generic;
namespace SolriFen.TablesDialogsComponents.Dialogs
{
    class OnePortCalObjCollection: IOnePortCalObjCollection
    {
        /// <summary>
        /// Ports are created in ascending enum order and maxPort is inclusive. A maxPort below
        /// FIRST_PORT leaves the collection empty.
        /// </summary>
        public OnePortCalObjCollection(PortNumberEnum maxPort) {
            coll = null;
            coll = new List<IOnePortCalObj>();
            for (PortNumberEnum i = PortNumberEnum.FIRST_PORT;
                i <= maxPort; i++)
            {
                IOnePortCalObj t = new OnePortCalObj(i);
                coll.Add(t);
            }
        }
        List<IOnePortCalObj> coll;
        public int Count {
            get { return coll.Count; }
        }

        /// <summary>
        /// Casts the port enum straight to a list index, so it finds the right object only when the
        /// enum's integer value equals the position the object was added at. A value outside
        /// 0..Count-1 throws ArgumentOutOfRangeException from List.
        /// </summary>
        public IOnePortCalObj this[PortNumberEnum key]
        {
            get
            {
                return coll[(int)key];
            }
            set
            {
                coll[(int)key] = value;
            }
        }
        /// <summary>
        /// Yields the port objects in creation order, which is ascending port order.
        /// </summary>
        public IEnumerator<IOnePortCalObj> GetEnumerator()
        {
            return coll.GetEnumerator();
        }
    }
    class OnePortCalObj:IOnePortCalObj,IRFCalObj
    {
        /// <summary>
        /// sSSTId has no initializer, so it starts at its enum's default value. The SOLX and SSLT
        /// IDs start at STANDARD_5016 and UNDEFINED until a selection handler decodes a choice.
        /// </summary>
        protected CalKitConst.SSSTConnectorId sSSTId;      // through connect id
        protected CalKitConst.SOLXConnectorId sOLXId = CalKitConst.SOLXConnectorId.STANDARD_5016;     // open short load xtend id
        protected CalKitConst.SSLTConnectorId sSLTId = CalKitConst.SSLTConnectorId.UNDEFINED;      // short sliding load thru id,
        protected ConnectorSex connectorSex = ConnectorSex.Pin;
        protected PortNumberEnum portSelection = PortNumberEnum.FIRST_PORT;
        ComboBox stdSel=null;
        CheckBox testPortCheckBox=null;
        LoadSelection loadSelection = LoadSelection.Sliding_Load;
        LoadType loadType = LoadType.Broadband_Load;
        GroupBox gr = null;
        public OnePortCalObj(PortNumberEnum p, ComboBox stdSelection) {
            PortSelection = p;
            StandardSel = stdSelection;
        }
        /// <summary>
        /// Leaves every control reference null, so SetComboBoxObj must run before anything
        /// dereferences them.
        /// </summary>
        public OnePortCalObj(PortNumberEnum p) {
            PortSelection = p;
        }
        public CalKitConst.SOLXConnectorId SOLXId
        {
            get { return sOLXId; }
            set { sOLXId = value; }
        }

        public CalKitConst.SSLTConnectorId SSLTId
        {
            get { return sSLTId; }
            set { sSLTId = value; }
        }

        public CalKitConst.SSSTConnectorId SSSTId
        {
            get { return sSSTId; }
            set { sSSTId = value; }
        }

        public ConnectorSex ConnectorSex
        {
            get { return connectorSex; }
            set { connectorSex = value; }
        }

        public PortNumberEnum PortSelection
        {
            get { return portSelection; }
            set { portSelection = value; }
        }

        public ComboBox StandardSel
        {
            get { return stdSel; }
            set { stdSel = value; }
        }
        public CheckBox TestPortCheckBox
        {
            get { return testPortCheckBox; }
            set { testPortCheckBox = value; }
        }
        /// <summary>
        /// Returns display text with a trailing space. A port outside the four listed cases falls
        /// back to the Test Port 1 text. OnePortMicrostrip copies this string onto the port's check
        /// box.
        /// </summary>
        public string Label
        {
            get
            {
                string s = "Test Port 1 ";
                switch (PortSelection)
                {
                    case PortNumberEnum.FIRST_PORT:
                        s = "Test Port 1 ";
                        break;
                    case PortNumberEnum.SECOND_PORT:
                        s = "Test Port 2 ";
                        break;
                    case PortNumberEnum.THIRD_PORT:
                        s = "Test Port 3 ";
                        break;
                    case PortNumberEnum.FOURTH_PORT:
                        s = "Test Port 4 ";
                        break;
                }
                return s;
            }
        }
        public LoadType LoadType
        {
            get
            {
                return loadType;
            }
            set
            {
                loadType = value;
            }
        }
        public LoadSelection LoadSelection
        {
            get
            {
                return loadSelection;
            }
            set
            {
                loadSelection = value;
            }
        }
        public GroupBox TestPortGroupBox
        {
            get { return gr; }
            set { gr = value; }
        }
        /// <summary>
        /// Each overload replaces only the controls it takes; references it does not take keep
        /// whatever was set before.
        /// </summary>
        public void SetComboBoxObj(ComboBox stdSelection, CheckBox ch)
        {
            StandardSel = stdSelection;
            TestPortCheckBox = ch;
        }
        public void SetComboBoxObj(ComboBox stdSelection, GroupBox gr)
        {
            stdSel = stdSelection;
            TestPortGroupBox = gr;
        }
        public void SetComboBoxObj(ComboBox stdSelection,CheckBox ch,GroupBox gr)
        {
            StandardSel = stdSelection;
            TestPortCheckBox = ch;
            TestPortGroupBox = gr;
        }
    }
}
