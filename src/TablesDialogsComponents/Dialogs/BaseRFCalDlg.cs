/*
 * Base class for RF calibration dialogs. It keeps the calibrator and its calibration method, line
 * type, calibration type and load type in static fields, so every instance of this class and its
 * subclasses shares them. When a dialog becomes visible and Channels is set, it fetches the active
 * channel's RF calibrator, copies the calibrator's four settings into the shared fields, and
 * subscribes to its change events. When the dialog is hidden, it unsubscribes those handlers. Each
 * handler casts its event args to ThreeParamEventArgs of the matching enum and stores ParamValue,
 * which keeps the labels that NameOfDialog builds in step with the calibrator.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing;
using AC_CommonInterfaces.Logging;
using AC_MiddleTier.Instruments;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Base dialog for the RF calibration dialogs.
    /// </summary>
    public class BaseRFCalDlg : BaseDialogControl
    {
        #region Private Attributes
        // set variable to the natwork analyser object and a few others
        private static IRFCalibrator calibrator = null;
        // the variables above are static because they are easier to store here than ovreloading all of the function calls with extra parameters

        private static AC_MiddleTierPublic.MTEnum.CalMethod 
                    calMethod = AC_MiddleTierPublic.MTEnum.CalMethod.CalNotSet;
        /// <summary>
        /// Line type starts as Coaxial, while the method, calibration type and load type start at
        /// their not-set values. Because the field is static, a write from any dialog is seen by
        /// all of them.
        /// </summary>
        private static AC_MiddleTierPublic.MTEnum.LineType lineType = AC_MiddleTierPublic.MTEnum.LineType.Coaxial; // default value

        private static AC_MiddleTierPublic.MTEnum.CalType calType = AC_MiddleTierPublic.MTEnum.CalType.NotSet;
        private static AC_MiddleTierPublic.MTEnum.LoadType loadType = AC_MiddleTierPublic.MTEnum.LoadType.NonSelectedAsAbsLd;
        /// <summary>
        /// Unlike the settings above, the title is per instance.
        /// </summary>
        private string dialogTitle = "";
        #endregion


        #region Public Attributes
        public string DialogTitle
        {
            get { return dialogTitle; }
            set { dialogTitle = value; }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose only disposes it if
        /// something else sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public BaseRFCalDlg()
        {
            // The layout sizes toolStripContainer and scrollablePanel, which this class does not
            // declare, so they come from BaseDialogControl.
            InitializeComponent();
        }
        #endregion

        #region Protected / Public Methods
        /// <summary>
        /// Gets or sets the load type.
        /// </summary>
        /// <value>The load type.</value>
        protected virtual LoadType LoadType
        {
            get { return BaseRFCalDlg.loadType; }
            // Unlike the other setters, this one assigns without first comparing against the
            // current value.
            set
            {
                BaseRFCalDlg.loadType = value;
            }
        }
        /// <summary>
        /// Subscribes or unsubscribes the calibrator events depending on visibility
        /// </summary>
        /// <param name="e"></param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // SubscribeEvents dereferences Channels.ActiveChannel, so it is skipped entirely until
            // Channels is available.
            if (Channels != null)
            {
                // Showing the dialog passes true and subscribes; hiding it passes false and
                // unsubscribes. This keeps handlers attached only while the dialog is on screen.
                SubscribeEvents(this.Visible);
            }
        }

        /// <summary>
        /// Updates to local version of frequent used variables
        /// </summary>
        protected void updateBaseLocalVariables()
        {
            // applicationlevel
            this.CurrentApp = Channels.ActiveChannel.CurrentApplication;

            // postprocessingOBject
            this.CalMethod = MTCalibrator.CalMethod;
            // Values are written through the virtual properties, so subclass overrides observe
            // every refresh.
            this.LineType = MTCalibrator.LineType;
            this.CalType = MTCalibrator.CalType;
            this.LoadType = MTCalibrator.LoadType;
        }

        /// <summary>
        /// Subcribe events
        /// </summary>
        /// <param name="subscribe">true = subscribe, false = unsubscribe</param>
        protected virtual void SubscribeEvents(bool subscribe)
        {
            // The calibrator is re-read on every call, before either branch runs. Unsubscribing
            // therefore acts on the calibrator the active channel holds at hide time.
            MTCalibrator = Channels.ActiveChannel.TransmisionReflection.RFCalibrator;

            if (subscribe)
            {
                // The shared fields are filled from the calibrator before any handler is attached,
                // so they start from current values rather than defaults.
                updateBaseLocalVariables();

                MTCalibrator.LineTypeEvent += new EventHandler(calibrator_LineTypeEvent);
                MTCalibrator.CalMethodEvent += new EventHandler(calibrator_CalMethodEvent);
                MTCalibrator.CalTypeEvent += new EventHandler(calibrator_CalTypeEvent);
                MTCalibrator.LoadTypeEvent += new EventHandler(MTCalibrator_LoadTypeEvent);
            }
            else
            {
                // Removing a freshly created delegate works because delegates compare equal when
                // their method and target match.
                MTCalibrator.LineTypeEvent -= new EventHandler(calibrator_LineTypeEvent);
                MTCalibrator.CalMethodEvent -= new EventHandler(calibrator_CalMethodEvent);
                MTCalibrator.CalTypeEvent -= new EventHandler(calibrator_CalTypeEvent);
                MTCalibrator.LoadTypeEvent -= new EventHandler(MTCalibrator_LoadTypeEvent);
            }
        }

        /// <summary>
        /// Builds the dialog name suffix from the cal method and line type
        /// </summary>
        /// <returns></returns>
        protected string NameOfDialog()
        {
            // For example, CalMethod SOLT with LineType Microstrip gives " (SOLT/R, Microstrip)".
            // CalNotSet with Coaxial gives " (, Coaxial)" because the method label is empty.
            return " (" + getCalMethodLabel() + ", " + getLineTypeLabel() + ")";
        }

        protected string getCalMethodLabel()
        {
            string name = "";

            // MainLine and SOLT share the label "SOLT/R", and SST maps to "SSST". Any value
            // without a case, such as CalNotSet, returns the empty string.
            switch (CalMethod)
            {
                case AC_MiddleTierPublic.MTEnum.CalMethod.MainLine:
                case AC_MiddleTierPublic.MTEnum.CalMethod.SOLT:
                    name = "SOLT/R";
                    break;
                case AC_MiddleTierPublic.MTEnum.CalMethod.SSLT:
                    name = "SSLT";
                    break;
                case AC_MiddleTierPublic.MTEnum.CalMethod.SST:
                    name = "SSST";
                    break;
            }

            return name;
        }

        private string getLineTypeLabel()
        {
            string name = "";

            // A line type without a case leaves the label empty.
            switch (LineType)
            {
                case AC_MiddleTierPublic.MTEnum.LineType.Coaxial:
                    name = "Coaxial";
                    break;
                case AC_MiddleTierPublic.MTEnum.LineType.NonDispersive:
                    name = "Non-Dispersive";
                    break;
                case AC_MiddleTierPublic.MTEnum.LineType.Microstrip:
                    name = "Microstrip";
                    break;
                case AC_MiddleTierPublic.MTEnum.LineType.Waveguide:
                    name = "Waveguide";
                    break;
            }
            return name;
        }

        /// <summary>
        /// Load type event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MTCalibrator_LoadTypeEvent(object sender, EventArgs e)
        {
            // This is a direct cast, so it throws InvalidCastException if the event is raised with
            // any other EventArgs type.
            ThreeParamEventArgs<LoadType> args = (ThreeParamEventArgs<LoadType>)e;

            this.LoadType = args.ParamValue;
        }

        /// <summary>
        /// Update caltype
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void calibrator_CalTypeEvent(object sender, EventArgs e)
        {
            // The value lands in the static field through the virtual property, so every open
            // dialog sees the new calibration type.
            ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.CalType> args = (ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.CalType>)e;

            this.CalType = args.ParamValue;
        }

        /// <summary>
        /// Update calmethod
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void calibrator_CalMethodEvent(object sender, EventArgs e)
        {
            // Same cast pattern as the other handlers: the event args must be ThreeParamEventArgs
            // of CalMethod.
            ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.CalMethod> args = (ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.CalMethod>)e;

            this.CalMethod = args.ParamValue;
        }

        /// <summary>
        /// Update linetype
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void calibrator_LineTypeEvent(object sender, EventArgs e)
        {
            ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.LineType> args = (ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.LineType>)e;
            // The line type changes the suffix that NameOfDialog returns the next time it is
            // called.
            this.LineType = args.ParamValue;
        }
        #endregion

        #region Protected / Public Methods / Attributes
        /// <summary>
        /// Gets or sets the type of the calibration method.
        /// </summary>
        /// <value>The type of the calibration method.</value>
        protected virtual AC_MiddleTierPublic.MTEnum.CalMethod CalMethod
        {
            get { return BaseRFCalDlg.calMethod; }
            set
            {
                // Assignment is skipped when the value is unchanged; either way, the field ends up
                // holding the value.
                if (BaseRFCalDlg.calMethod != value)
                {
                    BaseRFCalDlg.calMethod = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of the line.
        /// </summary>
        /// <value>The type of the line.</value>
        protected virtual AC_MiddleTierPublic.MTEnum.LineType LineType
        {
            get { return BaseRFCalDlg.lineType; }
            set
            {
                if (BaseRFCalDlg.lineType != value)
                {
                    BaseRFCalDlg.lineType = value;
                }
            }
        }
        #endregion

        #region Protected Attributes
        /// <summary>
        /// Gets or sets the calibrator attribute.
        /// </summary>
        /// <value>The calibrator.</value>
        protected IRFCalibrator MTCalibrator
        {
            // The calibrator is shared, so it is whichever one the most recent SubscribeEvents
            // call on any instance fetched.
            get { return BaseRFCalDlg.calibrator; }
            set { BaseRFCalDlg.calibrator = value; }
        }

        /// <summary>
        /// Determines if thru or reflection s-parameter is been select
        /// </summary>
        protected virtual AC_MiddleTierPublic.MTEnum.CalType CalType
        {
            // Reads the shared field, which holds the calibrator's value once the dialog has been
            // shown.
            get { return BaseRFCalDlg.calType; }
            set
            {
                if (BaseRFCalDlg.calType != value)
                {
                    BaseRFCalDlg.calType = value;
                }
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Only managed components are released when disposing is true; the base class disposal
        /// always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is suspended on the container, its content panel and the form, then resumed
        /// in reverse order, so the size settings are applied in a single layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Size = new System.Drawing.Size(451, 373);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(451, 373);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(451, 398);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // BaseRFCalDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 398);
            this.DialogName = "FlexibleCalDlg";
            this.Name = "BaseRFCalDlg";
            this.ShowIcon = false;
            this.Text = "Base RF Cal Dlg";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
