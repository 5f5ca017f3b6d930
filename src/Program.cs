/*
 * Starts the Windows Forms application. It fixes the thread culture, raises the thread pool limits
 * and registers handlers for UI-thread exceptions, non-UI exceptions and power-mode changes. It
 * then closes any running on-screen keyboard and builds the main form, with or without a numeric
 * argument, before running it. Startup failures are sorted by error code or exception source: some
 * get a message box and a return, others go to a DirectX shutdown path. Unhandled exceptions are
 * logged and shown in an Abort/Retry/Ignore dialog. The static field app is shared with
 * HandleDirectXIssue so that it can shut down the form's system.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using AC_MiddleTierPublic.VNAException;
using Microsoft.Win32;
using System.Diagnostics;
using AC_EventLog;

namespace SolriFen
{
    /// <summary>
    /// Restarts the on-screen keyboard: ends every running osk process, then launches a new one.
    /// </summary>
    class ProgramLoader
    {
        private static void KillExistingPostProcesses()
        {
            Process[] myProcesses = Process.GetProcessesByName("osk");

            foreach (Process myProcess in myProcesses)
            {
                // Kill is not guarded here, and the call to this method sits before StartProcess's
                // try, so an exception from Kill reaches StartProcess's caller.
                myProcess.Kill();

            }
        }

        public static void StartProcess()
        {
            KillExistingPostProcesses(); 
            try 
            {
               
                ProcessStartInfo si = new ProcessStartInfo();
                // Expands to the Windows system folder, for example C:\Windows\System32, which is
                // where osk.exe is found.
                si.WorkingDirectory = Environment.ExpandEnvironmentVariables(@"%SystemRoot%\System32");
                si.FileName = "osk.exe";
                si.WindowStyle = ProcessWindowStyle.Normal;
                Process.Start(si);
                return; 
            } 
            catch (Exception ex) 
            {
                // A launch failure is only logged; the caller gets no indication that it happened.
                ManagedEventLog.GetInstance().WriteErrorFromSource(ManagedEventLog.LogSources.GuiMain, string.Format("Exception caught cannot load OSK.exe: {0}",ex.Message));
                return;  
            }
        }
    }
    
    static class Program
    {
        private static bool CanRestart = true;
        private static SolriFen.MainFrame.MainForm app = null;  
        /// <summary>
        /// Closed by the exception handlers just before they exit.
        /// </summary>
        public static Mutex m;
        private static DateTime LastStartTime;
        [STAThread]
        static void Main(string[] args)
        {

            // Forces en-US formatting and parsing on the UI thread, so numbers use a period as the
            // decimal separator whatever the OS locale is.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US"); 
            int maxWorkerThreads;
            int maxCompletionPortThreads;
            ThreadPool.GetMaxThreads(out maxWorkerThreads, out maxCompletionPortThreads);
            int availableThreads, availableCompPort;
            ThreadPool.GetAvailableThreads(out availableThreads, out availableCompPort);
            int newMax, newMax2, newAvail, newAvail2;
            // Asks for four times the current limits; for example, 1023 worker threads becomes
            // 4092. If SetMaxThreads returns false, the limits stay unchanged.
            if (ThreadPool.SetMaxThreads(maxWorkerThreads*4, maxCompletionPortThreads * 4) == true)
            {
                ThreadPool.GetMaxThreads(out newMax, out newMax2);
                ThreadPool.GetAvailableThreads(out newAvail, out newAvail2);
            }

            LastStartTime = DateTime.Now;
            CanRestart = SolriFen.Properties.Settings.Default.CanRestart;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                
    
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                Microsoft.Win32.SystemEvents.PowerModeChanged+=new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);

                // This has to run before any form is created. CatchException routes UI-thread
                // exceptions to Application_ThreadException instead of ending the process.
                Application.SetUnhandledExceptionMode( System.Windows.Forms.UnhandledExceptionMode.CatchException );
                // Add the event handler for handling non-UI thread exceptions to the event. 
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                Process[] myProcesses = Process.GetProcessesByName("osk");
                foreach (Process myProcess in myProcesses)
                {
                    // Asks each on-screen keyboard to close, ends it if it is still running, and
                    // waits until it has exited; one that cannot be ended is skipped.
                    myProcess.CloseMainWindow();
                    if (myProcess.HasExited != true)
                    {
                        try
                        {
                            myProcess.Kill();
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                    }
                    // Polls every millisecond with no timeout, so startup waits for as long as an
                    // osk process takes to exit.
                    while (myProcess.HasExited != true)
                    {
                        Thread.Sleep(1);
                    }
                }

                
                if (args.Length == 0)
                {
                    app = new SolriFen.MainFrame.MainForm();
                }
                else
                {
                    // For example, "3" becomes 3. A non-numeric or negative argument throws; the
                    // general catch ignores it because its source is not DirectX, and Main ends
                    // without showing a form.
                    UInt32 num = Convert.ToUInt32(args[0]);
                    app = new SolriFen.MainFrame.MainForm(num);
                }
                // Blocks until the main form closes.
                Application.Run(app);
            }
            catch (VNASystemException ex1)
            {
               
                
                if (ex1.ErrorCode == ExceptionEnum.ErrorCreatingMutex)
                {
                    // The hidden TopMost owner form keeps the message box in front of other
                    // windows, and the using block disposes it.
                    using (Form form = new Form()) 
                    {
                        form.TopMost = true;
                        MessageBox.Show(form, "Another instance with same name is already running.");
                    }
                    return;
                }
                else if (ex1.ErrorCode == ExceptionEnum.IncompatibleAppVersion)
                {
                    using (Form form = new Form())
                    {
                        form.TopMost = true;
                        DialogResult d = MessageBox.Show(form, ex1.Message, "Incompatible Version", 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                else if (ex1.ErrorCode == ExceptionEnum.FatalD3DError)
                {
                    // Error codes other than the three checked here fall through, and Main simply
                    // ends.
                    HandleDirectXIssue(ex1, app);
                }
            }
            catch (Exception ex)
            {
                // Only exceptions whose Source is one of these two names get the DirectX shutdown;
                // all other exceptions are swallowed.
                if (ex.Source == "Microsoft.DirectX.Direct3D" || ex.Source=="D3DControls")
                {
                    HandleDirectXIssue(ex, app); 
                }
                else
                {
                }
            }
        }
        
        /// <summary>
        /// Warns the user, logs the exception, shuts down the form's system if the form was
        /// created, and exits with code 1. app is still null if the form's constructor threw. An
        /// exception in any of these steps is swallowed, and Application.Exit runs in the finally
        /// block.
        /// </summary>
        private static void HandleDirectXIssue(Exception ex, SolriFen.MainFrame.MainForm app)
        { 
            try
            {
                MessageBox.Show("The application has encountered an issue with DirectX " + System.Environment.NewLine + 
                    "or the display device and needs to close.", "DirectX Issue", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ManagedEventLog.GetInstance().WriteErrorFromSource(ManagedEventLog.LogSources.GuiMain, string.Format("Application exit due to {0}", ex.Message));
                if (app != null)
                {
                    if (app.SystemControl != null)
                    app.SystemControl.ShutDownApplication();
                }
                Environment.Exit(1);
            }
            catch (Exception e)
            {
                
            }
            finally
            {
                Application.Exit();
            }
        }

        //Event Handler for Power Mode change
        private static void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            // Suspend only shows a warning. Resume shows a message and exits, and the finally
            // block forces Environment.Exit(1) even if the message box or Application.Exit threw.
            try
            {
                if (e.Mode == PowerModes.Suspend)
                {
                    MessageBox.Show("Application does not support standby mode.  ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                }
                else if (e.Mode == PowerModes.Resume)
                {
                    DialogResult d = MessageBox.Show("Application does not support standby mode.  Exiting Contoso-VNA SFP application.  ", "Important Message", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                 if (e.Mode == PowerModes.Resume)
                 {
                     Environment.Exit(1);
                 }
             }
        }
        /// <summary>
        /// Returns the string from the second assignment. It ends in a space so callers can append
        /// a word such as "Error" directly.
        /// </summary>
        private static string GetInstrumentString()
        {
            string instrumentstring = "VectorStar Application ";
            instrumentstring = "Contoso-VNA Application ";
            return instrumentstring; 
        }
        
        private static GUIEnum.InstrumentType InstrumentType
        {
            // Casts the integer setting to the enum without a range check, so an out-of-range
            // setting gives a value that matches no named member.
            get { return (GUIEnum.InstrumentType)SolriFen.Properties.Settings.Default.InstrumentType; }
        }
        private static bool IsVesuvius
        {
            get
            {
                bool retval = false;
                // True for either Vesuvius variant and false for every other instrument type.
                if (InstrumentType == GUIEnum.InstrumentType.Vesuvius || InstrumentType == GUIEnum.InstrumentType.VesuviusT )
                    retval = true;

                return retval;
            }
        }
        
        /// <summary>
        /// Handles exceptions from non-UI threads. It logs the exception and shows the dialog.
        /// Abort, Retry or Ignore each close the mutex if it is set and end the process with code
        /// 1. If ExceptionObject is not an Exception the cast throws, and the finally block still
        /// calls Application.Exit.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender,UnhandledExceptionEventArgs e) 
        {
           try
            {
            ManagedEventLog.GetInstance().WriteErrorFromSource(ManagedEventLog.LogSources.GuiMain, "Non UI Unhandled exception caught in the" +
                GetInstrumentString() +  ": " + e.ExceptionObject.ToString());
            DialogResult result = ShowThreadExceptionDialog(GetInstrumentString() + "Error", (Exception)e.ExceptionObject);
            if (result == DialogResult.Abort ||
                result == DialogResult.Retry ||
                result == DialogResult.Ignore)
            {
                if (m != null)
                {
                    m.Close();
                }
                Environment.Exit(1);
            }

           }
            finally
            {
                Application.Exit(); 
            }
            
        }

        /// <summary>
        /// Handles UI-thread exceptions. Only Abort closes the mutex and exits; Retry and Ignore
        /// return, and the message loop keeps running. Any exception thrown while logging or
        /// showing the dialog leads to Application.Exit.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {    

            try
            {
                ManagedEventLog.GetInstance().WriteErrorFromSource(ManagedEventLog.LogSources.GuiMain, e.Exception.ToString());
                DialogResult result = ShowThreadExceptionDialog(GetInstrumentString() + "Error", e.Exception);
                if (result == DialogResult.Abort)
                {
                    m.Close();
                    Application.Exit();
                }
            }
            catch
            {
                Application.Exit();
            
            }
        }

        /// <summary>
        /// Builds the text from a fixed prefix, the exception message and its stack trace. Each of
        /// the two handlers decides for itself what the returned button means.
        /// </summary>
        private static DialogResult ShowThreadExceptionDialog(string title, Exception e)
        {
            string errorMsg = "An application error occurred. Please contact Rendalor customer service with the following information:\n\n";
            errorMsg = "An application error occurred. Please contact Contoso customer service with the following information:\n\n";
            errorMsg = errorMsg + e.Message + "\n\nStack Trace:\n" + e.StackTrace;
            return MessageBox.Show(errorMsg, title,
                MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
        }
    }
}
