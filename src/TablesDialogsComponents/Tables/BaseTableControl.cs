using System;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using SolriFen.DisplayComponents;
using SolriFen.TextBoxComponents;
using SolriFen.Utilities;

namespace SolriFen.TablesDialogsComponents.Tables
{
    /// <summary>
    /// Base of every table. The system control is shared by all tables, because the table
    /// controller hands it to the limit-line table only. A table subscribes to the instrument
    /// while it is shown.
    /// </summary>
    public class BaseTableControl : UserControl, ITable
    {
        /// <summary>Header of the gain-ranging column; the tables route numeric entry by it.</summary>
        public const string STR_GAIN_RANGING = "Gain Ranging";

        private static ISystemControl systemControl;
        private bool subscribed;
        private bool frequencyBlanking;

        /// <summary>The numeric entry strip; created by the derived table's designer.</summary>
        protected TextBoxToolStrip am;

        /// <summary>True until the table has been laid out after a preset.</summary>
        protected bool mIsPresetDone = true;

        public BaseTableControl()
        {
            TableName = "";
        }

        public IChannelCollection Channels { get; set; }

        public MTEnum.ChannelEnum ActiveChanNum { protected get; set; }

        public IChannel ActiveChannel { get; set; }

        public string TableName { get; set; }

        public DisplayController DisplayController { get; set; }

        /// <summary>Hides frequencies as "XXXXXX"; a change redraws a shown table.</summary>
        public virtual bool FrequencyBlanking
        {
            get { return frequencyBlanking; }
            set
            {
                bool changed = frequencyBlanking != value;
                frequencyBlanking = value;
                if (changed && subscribed)
                {
                    SubscribeEvents(false);
                    SubscribeEvents(true);
                }
            }
        }

        public IFrontPanelKeyBoardFilter KeyBoardFilter
        {
            set
            {
                if (am != null)
                    am.KeyBoardFilter = value;
            }
        }

        public IApplication CurrentApp { get; set; }

        public ISystemControl SystemControl
        {
            get { return systemControl; }
            set { systemControl = value; }
        }

        public void RedrawOnIdle()
        {
            Application.Idle += new EventHandler(RedrawNow);
        }

        private void RedrawNow(object sender, EventArgs e)
        {
            Application.Idle -= new EventHandler(RedrawNow);
            Invalidate(true);
        }

        /// <summary>Asks the instrument to apply what the user changed.</summary>
        protected bool SendCommit
        {
            set
            {
                if (value && CurrentApp != null)
                    CurrentApp.Commit();
            }
        }

        /// <summary>
        /// Subscribing takes the active channel's application; unsubscribing keeps it, so a table
        /// detaches from the application it attached to.
        /// </summary>
        protected virtual void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
                CurrentApp = Channels.ActiveChannel.CurrentApplication;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Channels == null || Visible == subscribed)
                return;
            subscribed = Visible;
            SubscribeEvents(subscribed);
        }

        protected void EnableTextToolStrip(bool enable)
        {
            if (am != null)
                am.Enabled = enable;
        }

        protected string GetFreqValWithFreqBlankingCheck(double value)
        {
            return FrequencyBlanking ? "XXXXXX" : value.ToString();
        }

        protected string GetFreqValWithFreqBlankingCheck(decimal value)
        {
            return FrequencyBlanking ? "XXXXXX" : value.ToString();
        }

        protected void WriteErrorToEventLog(string message)
        {
            ELWrapper.WriteErrorToEventLog(message);
        }

        protected void WriteErrorToEventLog(Exception exception)
        {
            ELWrapper.WriteErrorToEventLog(exception.Message, exception);
        }
    }
}
