using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using SolriFen.DisplayComponents;
using SolriFen.Events;
using SolriFen.TablesDialogsComponents.Dialog_Items;
using SolriFen.Utilities;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// Base of every dialog. The channels, the system control and the dialog collection are
    /// shared by all dialogs, because the dialog controller hands them to only some of them.
    /// </summary>
    public class BaseDialogControl : Form, IDialog
    {
        private static IChannelCollection channels;
        private static ISystemControl systemControl;
        private static Dictionary<string, IDialog> dialogCollections;

        /// <summary>
        /// Name of the dialog changeDialog_Click asks for.
        /// </summary>
        protected string subDialogName = "";
        protected ConnectorList m_Connector = new ConnectorList(null);
        protected ToolStripContainer toolStripContainer;
        protected ScrollablePanel scrollablePanel;

        public event EventHandler ChangeDialogEvent;
        public event ValueChangedEventHandler ValueChangedEvent;

        public BaseDialogControl()
        {
            DialogName = "";
            InitializeComponent();
        }

        public IChannelCollection Channels
        {
            get { return channels; }
            set { channels = value; }
        }

        public ISystemControl SystemControl
        {
            get { return systemControl; }
            set { systemControl = value; }
        }

        public Dictionary<string, IDialog> DialogCollections
        {
            get { return dialogCollections; }
            set { dialogCollections = value; }
        }

        public MTEnum.ChannelEnum ActiveChanNum { protected get; set; }

        public string DialogName { get; set; }

        public DisplayController DisplayController { protected get; set; }

        public virtual bool FrequencyBlanking { get; set; }

        public string SubDialogName
        {
            get { return subDialogName; }
            set { subDialogName = value; }
        }

        private IApplication currentApp;

        /// <summary>
        /// The application the dialog works on; the active channel's until a dialog sets it.
        /// </summary>
        public IApplication CurrentApp
        {
            get { return currentApp ?? (Channels == null ? null : Channels.ActiveChannel.CurrentApplication); }
            protected set { currentApp = value; }
        }

        /// <summary>
        /// Setting it true sends the settings the dialog wrote to the instrument.
        /// </summary>
        protected bool SendCommit
        {
            set
            {
                if (value && CurrentApp != null)
                    CurrentApp.Commit();
            }
        }

        /// <summary>
        /// Repaints the dialog once the application is idle.
        /// </summary>
        public void RedrawOnIdle()
        {
            Application.Idle += new EventHandler(RedrawNow);
        }

        private void RedrawNow(object sender, EventArgs e)
        {
            Application.Idle -= new EventHandler(RedrawNow);
            if (!IsDisposed)
                Refresh();
        }

        /// <summary>
        /// Ends a modal dialog, or hides one shown without owner, so it can be shown again.
        /// </summary>
        public void CloseForm()
        {
            if (Modal)
                Close();
            else
                Hide();
        }

        /// <summary>
        /// Asks the dialog controller for the dialog named by subDialogName; it opens modally, so
        /// this returns once that dialog has closed.
        /// </summary>
        protected virtual void changeDialog_Click(object sender, EventArgs e)
        {
            if (ChangeDialogEvent != null)
                ChangeDialogEvent(this, new DialogEventArg(subDialogName));
        }

        /// <summary>
        /// When a numeric entry loses focus it shows the value it holds, after its limits.
        /// </summary>
        protected virtual void numericEntries_Leave_Generic(object sender, EventArgs e)
        {
            NumericTextBox box = sender as NumericTextBox;
            if (box != null)
                box.Text = box.Value.ToString(CultureInfo.InvariantCulture);
        }

        protected virtual void OnValueChanged(ValueChangedEventArg e)
        {
            if (ValueChangedEvent != null)
                ValueChangedEvent(this, e);
        }

        protected void WriteErrorToEventLog(string message)
        {
            ELWrapper.WriteErrorToEventLog(message);
        }

        protected void WriteErrorToEventLog(string message, Exception exception)
        {
            ELWrapper.WriteErrorToEventLog(message, exception);
        }

        protected void WriteErrorToEventLog(Exception exception)
        {
            ELWrapper.WriteErrorToEventLog(exception.Message, exception);
        }

        protected void WriteInfoToEventLog(string message)
        {
            ELWrapper.WriteInfoToEventLog(message);
        }

        private void InitializeComponent()
        {
            this.toolStripContainer = new ToolStripContainer();
            this.scrollablePanel = new ScrollablePanel();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollablePanel
            // 
            this.scrollablePanel.Dock = DockStyle.Fill;
            this.scrollablePanel.Name = "scrollablePanel";
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.scrollablePanel);
            this.toolStripContainer.Dock = DockStyle.Fill;
            this.toolStripContainer.Name = "toolStripContainer";
            // 
            // BaseDialogControl
            // 
            this.Controls.Add(this.toolStripContainer);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "BaseDialogControl";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
