/*
 * A dialog keeps the kit, connector sex and sliding-load choice of each test port in port objects.
 * Each port object is tied to a kit list, an optional check box or group box, and a sliding-load
 * list. A subclass lays out its controls and must call CreatePorts before any port property, label
 * update or refresh runs, since all of them index CollObj. On subscribe, SubscribeEvents and
 * updateThisForm copy the calibrator into the controls, and choosing a kit runs decodeCoax to
 * write the decoded id back to its port object. Apply copies everything into the calibrator
 * through updateMTVariables, under the parameters of the current cal method only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.PostProcessing;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// What the coaxial cal setup dialogs share: a calibration kit, connector sex and sliding-load
    /// choice for each test port, the reference impedance, the load type and the thru direction.
    /// Showing the dialog loads them from the calibrator of the active channel; Apply sends them
    /// back, into the kit settings of the current cal method.
    /// </summary>
    public class PortCalSetupDlg : BaseRFCalDialogControl2
    {
        /// <summary>
        /// Shared by all ports; updateThisForm gives it the calibrator, line type and cal method
        /// before updateConnectorInfo builds the kit lists from it.
        /// </summary>
        protected ConnectorList Connector;
        /// <summary>
        /// Null until CreatePorts runs; any port property, Port call or refresh before then throws
        /// NullReferenceException.
        /// </summary>
        protected IOnePortCalObjCollection CollObj;
        protected NumericUpDown refImpedancePE;
        protected Label refImpedanceLabel;
        protected ComboBox standardSel;
        protected ComboBox standardSel2;
        protected ComboBox standardSel3;
        protected ComboBox standardSel4;
        protected Button applyButton;
        protected Button cancelButton;
        protected ComboBox loadTypeSel;
        protected ComboBox directionSel;
        /// <summary>
        /// One sliding-load list per port, indexed by the port's enum value; its fixed length of
        /// four caps CreatePorts at four ports.
        /// </summary>
        private readonly ComboBox[] loadSelectionSel = new ComboBox[4];
        private readonly DirectionSel direction = new DirectionSel();
        private readonly loadSel loadSelections = new loadSel();

        public PortCalSetupDlg()
        {
            InitializeComponent();
            // Taken after InitializeComponent, so subclasses and every method below reach the
            // connector through this field.
            Connector = m_Connector;
        }

        #region ports
        /// <summary>
        /// Each property forwards to the port object at index 0 to 3, so it reads or changes that
        /// port's state, not the calibrator; updateMTVariables is what copies it on.
        /// </summary>
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SOLXConnectorId SOLXId { get { return Port(0).SOLXId; } set { Port(0).SOLXId = value; } }
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SOLXConnectorId SOLX2Id { get { return Port(1).SOLXId; } set { Port(1).SOLXId = value; } }
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SOLXConnectorId SOLX3Id { get { return Port(2).SOLXId; } set { Port(2).SOLXId = value; } }
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SOLXConnectorId SOLX4Id { get { return Port(3).SOLXId; } set { Port(3).SOLXId = value; } }
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SSLTConnectorId SSLTId { get { return Port(0).SSLTId; } set { Port(0).SSLTId = value; } }
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SSLTConnectorId SSLT2Id { get { return Port(1).SSLTId; } set { Port(1).SSLTId = value; } }
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SSLTConnectorId SSLT3Id { get { return Port(2).SSLTId; } set { Port(2).SSLTId = value; } }
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SSLTConnectorId SSLT4Id { get { return Port(3).SSLTId; } set { Port(3).SSLTId = value; } }
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SSSTConnectorId SSSTId { get { return Port(0).SSSTId; } set { Port(0).SSSTId = value; } }
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SSSTConnectorId SSST2Id { get { return Port(1).SSSTId; } set { Port(1).SSSTId = value; } }
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SSSTConnectorId SSST3Id { get { return Port(2).SSSTId; } set { Port(2).SSSTId = value; } }
        public AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst.SSSTConnectorId SSST4Id { get { return Port(3).SSSTId; } set { Port(3).SSSTId = value; } }
        public MTEnum.ConnectorSex ConnectorSex { get { return Port(0).ConnectorSex; } set { Port(0).ConnectorSex = value; } }
        public MTEnum.ConnectorSex Connector2Sex { get { return Port(1).ConnectorSex; } set { Port(1).ConnectorSex = value; } }
        public MTEnum.ConnectorSex Connector3Sex { get { return Port(2).ConnectorSex; } set { Port(2).ConnectorSex = value; } }
        public MTEnum.ConnectorSex Connector4Sex { get { return Port(3).ConnectorSex; } set { Port(3).ConnectorSex = value; } }

        private IOnePortCalObj Port(int index)
        {
            // The index is cast straight to the enum, so index 0 names the member with value 0.
            return CollObj[(MTEnum.PortNumberEnum)index];
        }

        /// <summary>
        /// Makes the port objects: port n uses standardSel n, the load-selection list of its
        /// sliding-load panel, and the check box or group box that carries its label.
        /// </summary>
        protected void CreatePorts(int count, CheckBox[] checkBoxes, GroupBox[] groupBoxes, Panel[] bbLoadPanels)
        {
            // The collection is given count - 1, for four ports the enum value 3.
            CollObj = new OnePortCalObjCollection((MTEnum.PortNumberEnum)(count - 1));
            ComboBox[] selections = { standardSel, standardSel2, standardSel3, standardSel4 };
            for (int i = 0; i < count; i++)
            {
                // A null checkBoxes or groupBoxes array gives every port null for that control;
                // bbLoadPanels is indexed directly and may not be null.
                CollObj[(MTEnum.PortNumberEnum)i].SetComboBoxObj(selections[i], checkBoxes == null ? null : checkBoxes[i], groupBoxes == null ? null : groupBoxes[i]);
                loadSelectionSel[i] = new ComboBox();
                loadSelectionSel[i].DropDownStyle = ComboBoxStyle.DropDownList;
                // updateThisForm and updateMTVariables treat index 0 of this list as Fixed and
                // index 1 as Slide, so the list must keep that order.
                loadSelectionSel[i].Items.AddRange(loadSelections.LoadSelList());
                loadSelectionSel[i].Location = new Point(5, 5);
                loadSelectionSel[i].Name = "loadSelection" + (i + 1) + "Sel";
                loadSelectionSel[i].Size = new Size(90, 21);
                bbLoadPanels[i].Controls.Add(loadSelectionSel[i]);
            }
        }

        /// <summary>Lays out a port's group: its kit list, with its sliding-load panel beside it.</summary>
        protected static void LayOutPort(GroupBox port, int number, ComboBox selection, Panel bbLoad, string bbLoadName, Point location, Size size)
        {
            // The sliding-load panel always goes to (190,12) at 100 by 32, whatever the group's
            // size. The "Test Port n" text is replaced by updateTestPortConnectorLabel when the
            // port has a group box and no check box.
            bbLoad.Location = new Point(190, 12);
            bbLoad.Name = bbLoadName;
            bbLoad.Size = new Size(100, 32);
            port.Controls.Add(selection);
            port.Controls.Add(bbLoad);
            port.Location = location;
            port.Size = size;
            port.Text = "Test Port " + number;
        }

        protected void updateTestPort1ConnectorLabel() { updateTestPortConnectorLabel(Port(0)); }
        protected void updateTestPort2ConnectorLabel() { updateTestPortConnectorLabel(Port(1)); }
        protected void updateTestPort3ConnectorLabel() { updateTestPortConnectorLabel(Port(2)); }
        protected void updateTestPort4ConnectorLabel() { updateTestPortConnectorLabel(Port(3)); }

        /// <summary>
        /// The port's label followed by the label of its kit.
        /// </summary>
        protected virtual void updateTestPortConnectorLabel(IOnePortCalObj r)
        {
            // A check box takes the text in preference to a group box; with neither, the text is
            // built but shown nowhere.
            string text = r.Label + Connector.GetCoaxConnectorLabel(r, CalMethod);
            if (r.TestPortCheckBox != null)
                r.TestPortCheckBox.Text = text;
            else if (r.TestPortGroupBox != null)
                r.TestPortGroupBox.Text = text;
        }
        #endregion

        /// <summary>Showing loads the calibrator's load type and direction, which every setup shows, then the rest.</summary>
        protected override void SubscribeEvents(bool subscribe)
        {
            // Unsubscribing only runs the base; the controls are loaded only when subscribing.
            base.SubscribeEvents(subscribe);
            if (subscribe)
            {
                // Loaded by index, not text. The cast matches only if loadTypeSel lists
                // MTEnum.LoadType in Enum.GetNames order and the enum's values run 0, 1, 2 without
                // gaps, since GetNames sorts by value.
                loadTypeSel.SelectedIndex = (int)MTCalibrator.LoadType;
                // The direction is matched by the text EncodeByCalType returns, unlike the load
                // type.
                directionSel.Text = direction.EncodeByCalType(MTCalibrator.CalType);
                updateThisForm();
            }
        }

        /// <summary>
        /// Loads the calibrator's setup: reference impedance and, for the current cal method, each
        /// port's kit, sex and load selection, and whether the port takes part.
        /// </summary>
        protected virtual void updateThisForm()
        {
            // These three must be set before updateConnectorInfo calls getCorrectConnectorType,
            // which works from them.
            Connector.MTCalibrator = MTCalibrator;
            Connector.LineType = LineType;
            Connector.CalMethod = CalMethod;
            // The control accepts 1 to 1000, so a calibrator value outside that range makes this
            // setter throw ArgumentOutOfRangeException. A value of 50, for example, shows as
            // 50.000.
            refImpedancePE.Value = Convert.ToDecimal(MTCalibrator.RefImpedance);
            foreach (IOnePortCalObj p in CollObj)
            {
                MTEnum.PortNumberEnum port = p.PortSelection;
                // All three kit ids are loaded whatever the cal method is, but sex and load
                // selection come only from the current method's parameters through Params.
                p.SOLXId = MTCalibrator.SolxParams.ConnectorId[port];
                p.SSLTId = MTCalibrator.SSLTParams.ConnectorId[port];
                p.SSSTId = MTCalibrator.SSSTParams.ConnectorId[port];
                p.ConnectorSex = Params(port).sex;
                p.LoadSelection = Params(port).loadSelection;
                // Fixed selects index 0 and any other value selects index 1, so Slide shows as the
                // second entry.
                loadSelectionSel[(int)port].SelectedIndex = p.LoadSelection == MTEnum.LoadSelection.Fixed ? 0 : 1;
                // Ports without a check box keep their use in the calibration unchanged, here and
                // in updateMTVariables.
                if (p.TestPortCheckBox != null)
                    p.TestPortCheckBox.Checked = MTCalibrator.IsPortUsedInCal[port];
            }
            updateConnectorInfo();
        }

        private (MTEnum.ConnectorSex sex, MTEnum.LoadSelection loadSelection) Params(MTEnum.PortNumberEnum port)
        {
            // SSLT and SSST have their own parameters; SOLT, SOLR and every other method read the
            // SOLX ones.
            switch (CalMethod)
            {
                case MTEnum.CalMethod.SSLT:
                    return (MTCalibrator.SSLTParams.ConnectorSex[port], MTCalibrator.SSLTParams.LoadSelection[port]);
                case MTEnum.CalMethod.SSST:
                    return (MTCalibrator.SSSTParams.ConnectorSex[port], MTCalibrator.SSSTParams.LoadSelection[port]);
                default:
                    return (MTCalibrator.SolxParams.ConnectorSex[port], MTCalibrator.SolxParams.LoadSelection[port]);
            }
        }

        /// <summary>
        /// Fills each port's kit list for the line type and cal method and selects its kit.
        /// </summary>
        protected virtual void updateConnectorInfo()
        {
            Connector.getCorrectConnectorType();
            foreach (IOnePortCalObj p in CollObj)
            {
                p.StandardSel.Items.Clear();
                p.StandardSel.Items.AddRange(Connector.ConnectorType);
                // Items.Clear leaves nothing selected, and this Text picks the entry whose text
                // matches. When that changes the selection, the list's SelectedIndexChanged
                // handler runs decodeCoax for the port.
                p.StandardSel.Text = Connector.EncodeCoaxConnector(p, CalMethod);
                updateTestPortConnectorLabel(p);
            }
        }

        /// <summary>
        /// Only SOLT, SOLR, SSLT and SSST update a kit id, each from the selected index. Under any
        /// other method the ids stay as they were, yet sex and label are still refreshed.
        /// </summary>
        private void decodeCoax(IOnePortCalObj p)
        {
            switch (CalMethod)
            {
                case MTEnum.CalMethod.SOLT:
                case MTEnum.CalMethod.SOLR:
                    p.SOLXId = Connector.DecodeCoaxSOLX(p.StandardSel.SelectedIndex);
                    break;
                case MTEnum.CalMethod.SSLT:
                    p.SSLTId = Connector.DecodeCoaxSSL(p.StandardSel.SelectedIndex);
                    break;
                case MTEnum.CalMethod.SSST:
                    p.SSSTId = Connector.DecodeCoaxSSS(p.StandardSel.SelectedIndex);
                    break;
            }
            // The sex is read from Connector after the decode call rather than from the port.
            p.ConnectorSex = Connector.ConnectorSex;
            updateTestPortConnectorLabel(p);
        }

        /// <summary>
        /// Wired in InitializeComponent; each calls Port, so a selection change before CreatePorts
        /// throws.
        /// </summary>
        protected virtual void standardSel_SelectedIndexChanged(object sender, EventArgs e) { decodeCoax(Port(0)); }
        protected virtual void standardSel2_SelectedIndexChanged(object sender, EventArgs e) { decodeCoax(Port(1)); }
        protected virtual void standardSel3_SelectedIndexChanged(object sender, EventArgs e) { decodeCoax(Port(2)); }
        protected virtual void standardSel4_SelectedIndexChanged(object sender, EventArgs e) { decodeCoax(Port(3)); }

        /// <summary>
        /// Sends the setup to the calibrator: line type, cal method, load type, direction and
        /// reference impedance, and each port's kit, sex, load selection and use.
        /// </summary>
        protected virtual void updateMTVariables()
        {
            try
            {
                // Line type and cal method are sent first, before the rest of the setup.
                MTCalibrator.LineType = LineType;
                MTCalibrator.CalMethod = CalMethod;
                // With no load type selected the index is -1, and the cast stores -1 without
                // throwing.
                MTCalibrator.LoadType = (MTEnum.LoadType)loadTypeSel.SelectedIndex;
                // With no direction chosen, the calibrator keeps its cal type.
                if (directionSel.SelectedIndex >= 0)
                    MTCalibrator.CalType = direction.DecodeTranDir(directionSel.SelectedIndex);
                MTCalibrator.RefImpedance = Convert.ToDouble(refImpedancePE.Value);
                // Only the current method's parameters are written, so switching methods leaves
                // the kit settings of the others as they were.
                foreach (IOnePortCalObj p in CollObj)
                {
                    MTEnum.PortNumberEnum port = p.PortSelection;
                    // Index 0 is Fixed and anything else, including -1 with nothing selected, is
                    // Slide.
                    MTEnum.LoadSelection loadSelection = loadSelectionSel[(int)port].SelectedIndex == 0 ? MTEnum.LoadSelection.Fixed : MTEnum.LoadSelection.Slide;
                    switch (CalMethod)
                    {
                        case MTEnum.CalMethod.SSLT:
                            MTCalibrator.SSLTParams.ConnectorId[port] = p.SSLTId;
                            MTCalibrator.SSLTParams.ConnectorSex[port] = p.ConnectorSex;
                            MTCalibrator.SSLTParams.LoadSelection[port] = loadSelection;
                            break;
                        case MTEnum.CalMethod.SSST:
                            MTCalibrator.SSSTParams.ConnectorId[port] = p.SSSTId;
                            MTCalibrator.SSSTParams.ConnectorSex[port] = p.ConnectorSex;
                            MTCalibrator.SSSTParams.LoadSelection[port] = loadSelection;
                            break;
                        default:
                            MTCalibrator.SolxParams.ConnectorId[port] = p.SOLXId;
                            MTCalibrator.SolxParams.ConnectorSex[port] = p.ConnectorSex;
                            MTCalibrator.SolxParams.LoadSelection[port] = loadSelection;
                            break;
                    }
                    if (p.TestPortCheckBox != null)
                        MTCalibrator.IsPortUsedInCal[port] = p.TestPortCheckBox.Checked;
                }
            }
            catch (Exception ex)
            {
                // The first exception skips every later write. For example, a failure on port 2
                // leaves line type, method and port 1 sent and ports 2 to 4 untouched.
                WriteErrorToEventLog("Error in updating the cal setup: " + ex.Message);
            }
            finally
            {
                // Set even when a write failed, so the commit follows a partial update.
                SendCommit = true;
            }
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            updateMTVariables();
            // Set after updateMTVariables, which catches its own errors, so the result is OK even
            // when the update was cut short.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closes without calling updateMTVariables, so nothing reaches the calibrator; Esc
            // runs this too through CancelButton.
            Close();
        }

        /// <summary>
        /// Builds only the controls every setup shares. It adds just the impedance field and the
        /// two buttons to scrollablePanel; the kit, load-type and direction lists are left for
        /// subclasses to place. BeginInit defers the NumericUpDown's range check until EndInit, so
        /// the default of 50 is set along with the 1 to 1000 limits. Enter triggers applyButton
        /// through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.refImpedancePE = new NumericUpDown();
            this.refImpedanceLabel = new Label();
            this.standardSel = new ComboBox();
            this.standardSel2 = new ComboBox();
            this.standardSel3 = new ComboBox();
            this.standardSel4 = new ComboBox();
            this.applyButton = new Button();
            this.cancelButton = new Button();
            this.loadTypeSel = new ComboBox();
            this.directionSel = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).BeginInit();
            this.scrollablePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // refImpedanceLabel
            // 
            this.refImpedanceLabel.Location = new Point(28, 20);
            this.refImpedanceLabel.Name = "refImpedanceLabel";
            this.refImpedanceLabel.Size = new Size(120, 20);
            this.refImpedanceLabel.Text = "Ref Impedance (" + AC_MiddleTierPublic.Utilities.Terminator.GreekOmega + ")";
            // 
            // refImpedancePE
            // 
            this.refImpedancePE.DecimalPlaces = 3;
            this.refImpedancePE.Location = new Point(150, 18);
            this.refImpedancePE.Maximum = 1000;
            this.refImpedancePE.Minimum = 1;
            this.refImpedancePE.Name = "refImpedancePE";
            this.refImpedancePE.Size = new Size(90, 20);
            this.refImpedancePE.Value = 50;
            // 
            // standardSel, standardSel2, standardSel3, standardSel4
            // 
            ComboBox[] selections = { this.standardSel, this.standardSel2, this.standardSel3, this.standardSel4 };
            EventHandler[] handlers = { this.standardSel_SelectedIndexChanged, this.standardSel2_SelectedIndexChanged, this.standardSel3_SelectedIndexChanged, this.standardSel4_SelectedIndexChanged };
            for (int i = 0; i < selections.Length; i++)
            {
                selections[i].DropDownStyle = ComboBoxStyle.DropDownList;
                selections[i].Location = new Point(10, 20);
                selections[i].Name = i == 0 ? "standardSel" : "standardSel" + (i + 1);
                selections[i].Size = new Size(170, 21);
                selections[i].SelectedIndexChanged += handlers[i];
            }
            // 
            // loadTypeSel
            // 
            this.loadTypeSel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.loadTypeSel.Items.AddRange(Enum.GetNames(typeof(MTEnum.LoadType)));
            this.loadTypeSel.Location = new Point(15, 20);
            this.loadTypeSel.Name = "loadTypeSel";
            this.loadTypeSel.Size = new Size(170, 21);
            // 
            // directionSel
            // 
            this.directionSel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.directionSel.Items.AddRange(direction.TransDirSel());
            this.directionSel.Location = new Point(15, 20);
            this.directionSel.Name = "directionSel";
            this.directionSel.Size = new Size(170, 21);
            // 
            // applyButton
            // 
            this.applyButton.Location = new Point(379, 653);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new Size(75, 23);
            this.applyButton.Text = "OK";
            this.applyButton.Click += new EventHandler(this.applyButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new Point(460, 653);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Controls.Add(this.refImpedanceLabel);
            this.scrollablePanel.Controls.Add(this.refImpedancePE);
            this.scrollablePanel.Controls.Add(this.applyButton);
            this.scrollablePanel.Controls.Add(this.cancelButton);
            // 
            // PortCalSetupDlg
            // 
            this.AcceptButton = this.applyButton;
            this.CancelButton = this.cancelButton;
            this.Name = "PortCalSetupDlg";
            ((System.ComponentModel.ISupportInitialize)(this.refImpedancePE)).EndInit();
            this.scrollablePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
