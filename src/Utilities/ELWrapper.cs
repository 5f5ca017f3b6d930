using System;
using AC_EventLog;

namespace SolriFen.Utilities
{
    /// <summary>
    /// Writes the GUI's messages to the instrument's event log under the GUI's own source.
    /// </summary>
    public static class ELWrapper
    {
        public static void WriteErrorToEventLog(string message)
        {
            ManagedEventLog.GetInstance().WriteErrorFromSource(ManagedEventLog.LogSources.GuiMain, message);
        }

        public static void WriteInfoToEventLog(string message)
        {
            ManagedEventLog.GetInstance().WriteInfoFromSource(ManagedEventLog.LogSources.GuiMain, message);
        }

        public static void WriteErrorToEventLog(string message, Exception exception)
        {
            ManagedEventLog.GetInstance().WriteErrorFromSource(ManagedEventLog.LogSources.GuiMain, message + " " + exception);
        }
    }
}
