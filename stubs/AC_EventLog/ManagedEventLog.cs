// Stand-in for the instrument's event log (AC_EventLog): entries are appended to EventLog.txt in
// the user's application-data folder.
using System;
using System.IO;

namespace AC_EventLog
{
    public class ManagedEventLog
    {
        public enum LogSources { GuiMain, GUI, FPGfx, ToolBar }

        private static readonly ManagedEventLog instance = new ManagedEventLog("EventLog.txt");
        private readonly string fileName;

        protected ManagedEventLog(string fileName)
        {
            this.fileName = fileName;
        }

        public static ManagedEventLog GetInstance()
        {
            return instance;
        }

        public string LogFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SolriFen", fileName);

        public void WriteErrorFromSource(LogSources source, string message)
        {
            Write("Error", source + ": " + message);
        }

        public void WriteInfoFromSource(LogSources source, string message)
        {
            Write("Info", source + ": " + message);
        }

        protected void Write(string kind, string message)
        {
            lock (this)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                File.AppendAllText(LogFile, DateTime.Now.ToString("s") + " " + kind + " " + message + Environment.NewLine);
            }
        }

        public void WriteInfoToCajaNueva(string message)
        {
            Write("Info", message);
        }

        public void WriteErrorToCajaNueva(string message)
        {
            Write("Error", message);
        }
    }

    /// <summary>The service log: entries are appended to ServiceLog.txt beside the event log.</summary>
    public class ManagedServiceLog : ManagedEventLog
    {
        private static readonly ManagedServiceLog instance = new ManagedServiceLog();

        private ManagedServiceLog() : base("ServiceLog.txt")
        {
        }

        public static new ManagedServiceLog GetInstance()
        {
            return instance;
        }
    }
}
