using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AC_MiddleTierPublic.PostProcessing;
using AC_MiddleTierPublic;
using AC_EventLog;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
	public class BaseRFCalDialogControl2 : BaseDialogControl
	{
		private IRFCalibrator calibrator = null;
		private ConnectorList Connector;
		private MTEnum.CalMethod calMethod = MTEnum.CalMethod.Undefined;
		/// <summary>
		/// Coaxial and Absolute stay in effect only until the first subscribe reads the real values
		/// from the calibrator.
		/// </summary>
		private MTEnum.LineType lineType = MTEnum.LineType.Coaxial;
		private MTEnum.LoadType loadType = MTEnum.LoadType.Absolute;
		private System.ComponentModel.IContainer components = null;

		public BaseRFCalDialogControl2()
		{
			InitializeComponent();
            Connector = m_Connector;
        }

        /// <summary>
        /// load type status
        /// </summary>
        protected MTEnum.LoadType LoadType 
        {
            get { return loadType; }
            set {loadType = value; }
        }

        /// <summary>
        /// cal method. the derived classess should overwrite this here
        /// </summary>
        protected virtual MTEnum.CalMethod CalMethod
        {
            get { return calMethod; }
            set
            {
                if (calMethod != value)
                {
                    calMethod = value;
                }
            }
        }

        /// <summary>
        /// line type. since it's default is Coaxial, the derived classes shold overwrite this here
        /// </summary>
        protected virtual MTEnum.LineType LineType
        {
            get { return lineType; }
            set
            {
                if (lineType != value)
                {
                    lineType = value;
                }
            }
        }

		/// <summary>
		/// gets and sets the calibrator for this dialog
		/// </summary>
		protected IRFCalibrator MTCalibrator
		{
			get 
			{return calibrator;}
			set
			{
				calibrator = value;
			}
        }

        /// <summary>
        /// updates the local cal variables based on values from mt
        /// </summary>
        void updateBaseLocalVariables()
        {
            // These assignments go through the virtual properties, so a derived override sees the
            // initial values the same way it sees later events.
            CalMethod = MTCalibrator.CalMethod;
            LineType = MTCalibrator.LineType;
            LoadType = MTCalibrator.LoadType;

            CurrentApp = Channels.ActiveChannel.CurrentApplication;
        }

        /// <summary>
        /// subscibes events for cal, and loadtype changes.
        /// </summary>
        /// <param name="subscribe"></param>
        protected virtual void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                // Rebinds to the calibrator of the channel that is active when the dialog is
                // shown. The unsubscribe branch uses this same reference, so it detaches from the
                // calibrator it attached to even if the active channel has changed since.
                MTCalibrator = Channels.ActiveChannel.TransmisionReflection.RFCalibrator;

                // updates the local cal variables based on values from mt
                updateBaseLocalVariables();

                // Handlers are attached after the initial read, so the fields start from the
                // calibrator's current state rather than waiting for the next change event.
                MTCalibrator.LineTypeEvent += new System.EventHandler(calibrator_LineTypeEvent);
                MTCalibrator.CalMethodEvent += new System.EventHandler(calibrator_CalMethodEvent);
                MTCalibrator.LoadTypeEvent += new System.EventHandler(MTCalibrator_LoadTypeEvent);
            }
            else
            {
                // Removing a newly created delegate works because delegates compare equal by
                // target and method. This branch expects an earlier call with true to have set
                // MTCalibrator.
                MTCalibrator.LineTypeEvent -= new System.EventHandler(calibrator_LineTypeEvent);
                MTCalibrator.CalMethodEvent -= new System.EventHandler(calibrator_CalMethodEvent);
                MTCalibrator.LoadTypeEvent -= new System.EventHandler(MTCalibrator_LoadTypeEvent);
            }
        }

        /// <summary>
        /// setting local variable basd on cal method event
        /// </summary>
        void calibrator_CalMethodEvent(object sender, EventArgs e)
        {
            // The event must carry ThreeParamEventArgs of CalMethod; any other argument type
            // throws InvalidCastException here.
            ThreeParamEventArgs<MTEnum.CalMethod> paramEvent = (ThreeParamEventArgs<MTEnum.CalMethod>)(object)e;

            CalMethod = paramEvent.ParamValue;
        }

        /// <summary>
        /// setting local variable basd on line type event
        /// </summary>
        void calibrator_LineTypeEvent(object sender, EventArgs e)
        {
            ThreeParamEventArgs<MTEnum.LineType> paramEvent = (ThreeParamEventArgs<MTEnum.LineType>)(object)e;

            LineType = paramEvent.ParamValue;
        }

        /// <summary>
        /// setting local variable basd on load method event
        /// </summary>
        void MTCalibrator_LoadTypeEvent(object sender, EventArgs e)
        {
            ThreeParamEventArgs<MTEnum.LoadType> paramEvent = (ThreeParamEventArgs<MTEnum.LoadType>)(object)e;
            LoadType = paramEvent.ParamValue;
        }

        #region Add/Remove Events Handling
        /// <summary>
        /// hook and unhook to events when dialog is visible/invisible
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Without Channels there is nothing to bind to, so visibility changes neither
            // subscribe nor unsubscribe.
            if (Channels != null)
            {
                // Showing subscribes and hiding unsubscribes, so each show is paired with one
                // detach when the dialog is hidden.
                SubscribeEvents(this.Visible);
            }
        }
        #endregion

        #region Protected Functions Region
        /// <summary>
        /// function simplifies getting of name of the cal dialog
        /// </summary>
        protected string NameOfDialog()
        {
            // For example, FullTwoPort on a Coaxial line gives " (SSLT, Coaxial)". The leading
            // space lets it be appended directly to a title, and unlisted values leave gaps such
            // as " (, Coaxial)".
            return " (" + getCalMethodLabel() + ", " + getLineTypeLabel() + ")";
        }

        /// <summary>
        /// getting the cal menthod
        /// </summary>
        protected string getCalMethodLabel()
        {
            string strCalMethod = "";

            switch (CalMethod)
            {
                // Both methods share one label.
                case MTEnum.CalMethod.TwoPortThree:
                case MTEnum.CalMethod.FourTerm:
                    strCalMethod = "SOLT/R";
                    break;
                case MTEnum.CalMethod.FullTwoPort:
                    strCalMethod = "SSLT";
                    break;
                case MTEnum.CalMethod.FourTermPlusIsolation:
                    strCalMethod = "SSST";
                    break;
            }

            // Undefined and any unlisted method return an empty string.
            return strCalMethod;
        }

        /// <summary>
        /// getting the line type of current cal
        /// </summary>
        string getLineTypeLabel()
        {
            string strLineType = "";

            switch (LineType)
            {
                case MTEnum.LineType.Coaxial:
                    strLineType = "Coaxial";
                    break;
                case MTEnum.LineType.NonDispersive:
                    strLineType = "Non-Dispersive";
                    break;
                case MTEnum.LineType.Microstrip:
                    strLineType = "Microstrip";
                    break;
                case MTEnum.LineType.Waveguide:
                    strLineType = "Waveguide";
                    break;
            }

            // Unlisted line types return an empty string.
            return strLineType;
        }


        #endregion


        #region Windows Form Designer generated code

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
