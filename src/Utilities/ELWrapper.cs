/*
 * Static helpers that pass the GUI's messages to two singleton loggers, the event log and the
 * service log, and always tag them with the GuiMain source. Each log has an error path and an info
 * path. The overloads that take an exception build one string and pass it on. That string is
 * either exception.ToString() or the message, a space and the exception's text.
 */
using System;
using AC_EventLog;

namespace SolriFen.Utilities
{
    /// <summary>
    /// Writes the GUI's messages to the instrument's event and service logs under the GUI's own source.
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
            // Concatenation uses the exception's ToString() text, which holds its type, message
            // and stack trace. A null exception leaves the message followed by only a space.
            ManagedEventLog.GetInstance().WriteErrorFromSource(ManagedEventLog.LogSources.GuiMain, message + " " + exception);
        }

        public static void WriteErrorToEventLog(Exception exception)
        {
            // A null exception throws NullReferenceException here, before anything is logged. The
            // overloads that take a message and an exception do not throw for it.
            WriteErrorToEventLog(exception.ToString());
        }

        public static void WriteInfoToEventLog(Exception exception)
        {
            WriteInfoToEventLog(exception.ToString());
        }

        public static void WriteInfoToEventLog(string message, Exception exception)
        {
            WriteInfoToEventLog(message + " " + exception);
        }

        public static void WriteErrorToServiceLog(string message)
        {
            // The service log also takes the event log's source enumeration, so entries in both
            // logs carry the same GuiMain source.
            ManagedServiceLog.GetInstance().WriteErrorFromSource(ManagedEventLog.LogSources.GuiMain, message);
        }

        public static void WriteInfoToServiceLog(string message)
        {
            ManagedServiceLog.GetInstance().WriteInfoFromSource(ManagedEventLog.LogSources.GuiMain, message);
        }

        public static void WriteErrorToServiceLog(Exception exception)
        {
            WriteErrorToServiceLog(exception.ToString());
        }

        public static void WriteInfoToServiceLog(Exception exception)
        {
            WriteInfoToServiceLog(exception.ToString());
        }

        public static void WriteErrorToServiceLog(string message, Exception exception)
        {
            WriteErrorToServiceLog(message + " " + exception);
        }

        public static void WriteInfoToServiceLog(string message, Exception exception)
        {
            WriteInfoToServiceLog(message + " " + exception);
        }
    }
}
