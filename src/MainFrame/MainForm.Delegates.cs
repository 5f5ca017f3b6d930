/*
 * Declares MainForm's delegate types and static string fields that the rest of the partial
 * MainForm class can use.
 */
using System;
using System.Windows.Forms;
using SolriFen.MainTextBoxComponents;

namespace SolriFen.MainFrame
{
    public partial class MainForm : Form
    {
        #region [DELEGATES]
        internal delegate void HandleDisplayingPowerCalDialog();

        internal delegate void ShowPresetProgressDelegateHandler();
        #endregion

        #region [PROTECTED MEMBERS]

        /// <summary>
        /// Static, so one value is shared by every MainForm instance; it starts out empty.
        /// </summary>
        private static string systemMessage = string.Empty;
        private static string key = "KEY_PLACEHOLDER";

        private delegate void SingleCallDelegate();

        #endregion
    }
}
