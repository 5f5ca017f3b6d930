/*
 * Provides a base dialog for calibration kits that mirrors the active channel's RF calibrator
 * method and line type, and checks connector labels. When the dialog becomes visible,
 * SubscribeEvents copies the calibrator's current method and line type into static fields shared
 * by every instance. It also attaches handlers that keep those fields updated, and hiding the
 * dialog detaches them. IsLabelBlank and IsLabelDuplicated are protected checks that show their
 * own error box when they return true. The duplicate check builds a connector list from the shared
 * calibrator, which this class sets only in SubscribeEvents.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using AC_MiddleTierPublic.PostProcessing;
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public class BaseCalKitDialogControl : BaseDialogControl
    {
        /// <summary>
        /// These three fields are static, so every dialog derived from this class shares one
        /// method, line type and calibrator. Showing a dialog reads them from the calibrator.
        /// </summary>
        private static AC_MiddleTierPublic.MTEnum.CalMethod calMethod = AC_MiddleTierPublic.MTEnum.CalMethod.SOLT;
        private static AC_MiddleTierPublic.MTEnum.LineType lineType = AC_MiddleTierPublic.MTEnum.LineType.CPW;
        private static IRFCalibrator calibrator;
        /// <summary>
        /// Per-instance record of the calibrator this dialog attached its handlers to;
        /// unsubscribing uses it rather than the static calibrator, which another dialog may have
        /// replaced meanwhile, and clearing it makes a second unsubscribe do nothing.
        /// </summary>
        private IRFCalibrator subscribedCalibrator;
        private ConnectorList Connector;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose only
        /// forwards to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BaseCalKitDialogControl()
            : base()
        {
            InitializeComponent();

            Connector = this.m_Connector;
        }

        /// <summary>
        /// The setter writes the static field, so a change made through one dialog is seen by every
        /// other; because the property is virtual, the writes from SubscribeEvents and the
        /// calibrator handlers go through any override.
        /// </summary>
        public virtual AC_MiddleTierPublic.MTEnum.CalMethod CalMethod
        {
            get
            {
                return calMethod;
            }
            set
            {
                if (calMethod != value)
                {
                    calMethod = value;
                }
            }
        }

        /// <summary>
        /// Same shared, change-only write as CalMethod, applied to the line type.
        /// </summary>
        public virtual AC_MiddleTierPublic.MTEnum.LineType LineType
        {
            get
            {
                return lineType;
            }
            set
            {
                if (lineType != value)
                {
                    lineType = value;
                }
            }
        }

        /// <summary>
        /// Backed by the static calibrator field, so reading it before any dialog has subscribed
        /// gives null.
        /// </summary>
        protected IRFCalibrator MTCalibrator
        {
            get
            {
                return calibrator;
            }
            set
            {
                calibrator = value;
            }
        }

        protected virtual void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                MTCalibrator = Channels.ActiveChannel.TransmisionReflection.RFCalibrator;
                // The dialog starts from the calibrator's present method and line type, then
                // follows their change events.
                this.CalMethod = MTCalibrator.CalMethod;
                this.LineType = MTCalibrator.LineType;
                MTCalibrator.LineTypeEvent += new EventHandler(calibrator_LineTypeEvent);
                MTCalibrator.CalMethodEvent += new EventHandler(calibrator_CalMethodEvent);
                subscribedCalibrator = MTCalibrator;
            }
            else
            {
                // Removing a newly created delegate works because delegates compare equal by
                // target and method. This detaches from the calibrator this dialog subscribed to.
                if (subscribedCalibrator != null)
                {
                    subscribedCalibrator.LineTypeEvent -= new EventHandler(calibrator_LineTypeEvent);
                    subscribedCalibrator.CalMethodEvent -= new EventHandler(calibrator_CalMethodEvent);
                    subscribedCalibrator = null;
                }
            }
        }

        /// <summary>
        /// Takes the new method from the event's ParamValue; event args of any other type make the
        /// cast throw InvalidCastException.
        /// </summary>
        private void calibrator_CalMethodEvent(object sender, EventArgs e)
        {
            AC_MiddleTierPublic.ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.CalMethod> args =
                (AC_MiddleTierPublic.ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.CalMethod>)e;

            this.CalMethod = args.ParamValue;
        }

        /// <summary>
        /// Mirrors calibrator_CalMethodEvent for line-type changes.
        /// </summary>
        private void calibrator_LineTypeEvent(object sender, EventArgs e)
        {
            AC_MiddleTierPublic.ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.LineType> args =
                (AC_MiddleTierPublic.ThreeParamEventArgs<AC_MiddleTierPublic.MTEnum.LineType>)e;

            this.LineType = args.ParamValue;
        }

        //setup/unsetup the events
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base handler runs first; while Channels is still null during loading no
            // subscription happens, so a dialog shown at that point keeps whatever shared values
            // it already had.
            base.OnVisibleChanged(e);

            //during load sequence, we access null references
            if (Channels == null)
            {
                return;
            }

            // Becoming visible subscribes and becoming hidden unsubscribes, which ties the handler
            // lifetime to visibility.
            SubscribeEvents(this.Visible);
        
        }

        /// <summary>
        /// Builds the connector-type list for the shared calibrator, line type and method, and
        /// reports whether label matches an entry exactly; the comparison is ordinal and
        /// case-sensitive, so with an entry "SMA" the label "sma" is not a duplicate.
        /// </summary>
        protected virtual bool IsLabelDuplicated(string label)
        {
            bool retVal = false;

            //if TRL, need to check against Thru and Line only
            if (this.LineType == AC_MiddleTierPublic.MTEnum.LineType.CPW)
            {
                saveCalKitConnectorList savedList = new saveCalKitConnectorList();

                savedList.MTCalibrator = this.MTCalibrator;
                savedList.LineType = this.LineType;
                savedList.CalMethod = this.CalMethod;
                // getCorrectConnectorType is called only after the calibrator, line type and
                // method are set, and the loop then reads ConnectorType.
                savedList.getCorrectConnectorType();

                for (int i = 0; i < savedList.ConnectorType.Length; ++i)
                {
                    if (label == savedList.ConnectorType[i])
                    {
                        retVal = true;
                        break;
                    }
                }
            }
            else
            {
                ConnectorList list = this.m_Connector;

                list.MTCalibrator = this.MTCalibrator;
                list.LineType = this.LineType;
                list.CalMethod = this.CalMethod;
                list.getCorrectConnectorType();

                for (int i = 0; i < list.ConnectorType.Length; ++i)
                {
                    if (label == list.ConnectorType[i])
                    {
                        retVal = true;
                        break;
                    }
                }
            }

            // The error box is shown here, so callers need only the return value.
            if (retVal == true)
            {
                MessageBox.Show(this, "Connector label already exsits.",
                    "Invalid Label", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return retVal;
        }

        /// <summary>
        /// Only the empty string counts as blank; null and whitespace such as " " return false with
        /// no message.
        /// </summary>
        protected virtual bool IsLabelBlank(string label)
        {
            bool retVal;

            if (label == "")
            {
                MessageBox.Show(this, "Blank label is not allowed.", "Invalid Label", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                retVal = true;
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }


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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Size = new System.Drawing.Size(451, 240);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(451, 240);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(451, 265);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // BaseCalKitDialogControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);  
            this.ClientSize = new System.Drawing.Size(451, 265);
            this.Name = "BaseCalKitDialogControl";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
