using System;
using System.Windows.Forms;
using MiscUtil;
using EventLogger;
using ThermownProbeTask;
using ProgressReportContainer;
using Drivers.GenericErrors;
using GpibHostControlTask;
using ExerciseSys;
using GeneralUtils;
using AutoCal;
using TraceDevApp;
using SPAN_MTX_Control;
using FWUpdater;
using BCML.rsaCore;
using SolriFen.MainTextBoxComponents;
using IO.Serial.SerialFS;

namespace SolriFen.MainFrame
{
    public partial class MainForm : Form
    {
        #region [DELEGATES]
        /// <summary>
        /// Signature for a handler that shows the power calibration dialog; it takes no arguments
        /// and returns nothing.
        /// </summary>
        internal delegate void HandleDisplayingPowerCalDialog();

        /// <summary>
        /// Signature for a handler that shows preset progress; it also takes no arguments and
        /// returns nothing.
        /// </summary>
        internal delegate void ShowPresetProgressDelegateHandler();
        #endregion

        #region [PROTECTED MEMBERS]

        private static string systemMessage = string.Empty;
        private static string key = "KEY_PLACEHOLDER";

        private delegate void SingleCallDelegate();
        /// <summary>
        /// Matches the standard (sender, EventArgs) event signature, so an exit menu item click
        /// handler fits it.
        /// </summary>
        private delegate void exitTopMenuItemHandler(object sender, EventArgs e);

        #endregion
    }
}
