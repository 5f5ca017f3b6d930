/*
 * Drives the Save Setup and Recall Setup/Data dialogs, checks free disk space before a save, hands
 * PNG and JPG saves to new threads, and writes GUI entries to the event log. Before a real save, a
 * handler calls CheckAvailableDiskSpaceForSetup or CheckAvailableDiskSpaceForData to write the
 * same content to a scratch file in the temp folder. CheckFreeSpace then waits for that file,
 * compares its size with the free space on the drive of the chosen path, and deletes it. Setup
 * recalls start ShowProgressBar on a thread-pool thread and coordinate with it through
 * progressReady and the shared recallMsg and progressDlg fields, so recallMsg must be set and
 * progressReady reset before the progress dialog is started. The VESUVIUSB2 and VESUVIUSB4 models
 * get reduced setup dialogs that offer only active-channel files. Every dialog path that reaches a
 * save or recall ends by calling Commit on the active channel's current application.
 */
using System;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTier;
using AC_MiddleTierPublic.VNAException;
using SolriFen.Utilities;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
 
namespace SolriFen.TablesDialogsComponents
{
    public partial class DialogController : IDialogCollections
    {

        /// <summary>
        /// Starts the PNG save on a new thread and returns at once without waiting for it. The
        /// thread runs PNGThreadProc on a separate DialogController built from the same
        /// m_objectFactory, and the file name travels as the thread's start argument.
        /// </summary>
        private void ThreadSavePNGFile(string filename)
        {
            DialogController d = new DialogController(m_objectFactory);
            ParameterizedThreadStart simpleDelegatePNG = new ParameterizedThreadStart(d.PNGThreadProc);
            // A Thread created this way is a foreground thread by default, so the process stays
            // alive until the save finishes.
            Thread s = new Thread(simpleDelegatePNG);
            s.Start(filename);
        }

        /// <summary>
        /// Thread entry point for ThreadSavePNGFile. The argument must be the file name string,
        /// because the cast throws InvalidCastException for any other type, and nothing here
        /// catches it on the worker thread.
        /// </summary>
        public void PNGThreadProc(object filenameobj)
        {
            string filename = (string)filenameobj;
            // ActiveChannel is read when the thread runs, not when the save was requested, so the
            // image comes from whichever channel is active at that moment.
            Channels.ActiveChannel.CurrentApplication.WSavePNGFile(filename);
        }

        /// <summary>
        /// Same pattern as ThreadSavePNGFile, but the worker runs JPGThreadProc.
        /// </summary>
        private void ThreadSaveJPGFile(string filename)
        {
            DialogController d = new DialogController(m_objectFactory);
            ParameterizedThreadStart simpleDelegateJPG = new ParameterizedThreadStart(d.JPGThreadProc);
            Thread s = new Thread(simpleDelegateJPG);
            s.Start(filename);
        }

        /// <summary>
        /// Thread entry point for ThreadSaveJPGFile. It expects a string file name and passes it to
        /// the active application's WSaveJPGFile.
        /// </summary>
        public void JPGThreadProc(object filenameobj)
        {
            string filename = (string)filenameobj;
            Channels.ActiveChannel.CurrentApplication.WSaveJPGFile(filename);
        }

        /// <summary>
        /// Estimates the space a setup save needs by actually saving the same content to a scratch
        /// file in the temp folder and measuring it. iFilterIndex must match the save dialog's filter
        /// order: 1 setup and cal, 2 setup only, 3 all channels with cal, 4 all channels, 5
        /// calibration. Any other index saves nothing, so CheckFreeSpace finds no file and the
        /// result is false. Returns false after showing an error box if the trial save throws.
        /// </summary>
        private bool CheckAvailableDiskSpaceForSetup(string strUserFileName, int iFilterIndex)
        {
            bool bSpaceAvail = false;
            try
            {
                // The scratch file has a fixed name in the temp folder, so each trial save
                // overwrites the previous one.
                string strSavedSetupFileName = Path.Combine(Path.GetTempPath(), "tempfile.tmp");
                // Path.GetTempPath does not guarantee that the folder exists. Creating it here
                // keeps the trial save from failing for that reason alone.
                bool B = System.IO.Directory.Exists(Path.GetTempPath());
                if (!B)
                {
                    System.IO.Directory.CreateDirectory(Path.GetTempPath());
                }

                // Indices 1 and 2 sit in one chain and indices 3 to 5 in a second. Because an
                // index equals at most one value, at most one trial save runs.
                if (iFilterIndex == 1)
                {
                    Channels.ActiveChannel.SaveChannelSetupAndCal(strSavedSetupFileName);
                }
                else if (iFilterIndex == 2)
                {
                    Channels.ActiveChannel.SaveChannelSetup(strSavedSetupFileName);
                }

                if (iFilterIndex == 3)
                {
                    SystemControl.SaveAllChannelSetupAndCal(strSavedSetupFileName);
                }
                else if (iFilterIndex == 4)
                {
                    SystemControl.SaveAllChannelSetup(strSavedSetupFileName);
                }
                else if (iFilterIndex == 5)
                {
                    Channels.ActiveChannel.TransmisionReflection.RFCalibrator.SaveCal(strSavedSetupFileName);
                }

                // bDelete is true, so the scratch file is removed after measuring. Anything
                // CheckFreeSpace rethrows lands in the catch below.
                bSpaceAvail = CheckFreeSpace(strSavedSetupFileName, strUserFileName, true);
                return bSpaceAvail;
            }
            catch (System.Exception ex)
            {
                // The exception is kept in exx before the error box is shown. This catch does not
                // log it, and the caller only sees false.
                exx = ex;
                string prompt = "Unable to save setup";
                string title = "Save Failed!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Error;
                DialogResult result = System.Windows.Forms.MessageBox.Show(prompt, title, buttons, icon);
                return false;
            }
        }

        /// <summary>
        /// Waits for strFileName to appear, reads its size, and compares it with the free space on
        /// the drive named by the first character of strUserFileName. It shows an error box when
        /// the space is too small. It returns false with no message when the file never appears or
        /// is empty, and it logs unexpected errors with both paths before rethrowing them.
        /// </summary>
        private bool CheckFreeSpace(string strFileName, string strUserFileName, bool bDelete)
        {
            try
            {
                bool bSpaceAvail = false;
                double dFileSize = 0;
                int i = 0;
                // Polls up to 10 times with a one-second sleep between checks, so a missing file
                // blocks the calling thread for about 10 seconds before giving up. A file that
                // already exists ends the loop on the first pass with no sleep.
                while (i < 10)
                {
                    if (File.Exists(strFileName) == false)
                    {
                        System.Threading.Thread.Sleep(1000);
                        i++;
                        continue;
                    }
                    System.IO.FileInfo file = new System.IO.FileInfo(strFileName);
                    dFileSize = file.Length;
                    break;
                }

                // Covers both a file that never appeared and a zero-length file. The method
                // returns before the delete step, so an empty scratch file stays on disk.
                if (0 == dFileSize)
                {
                    return false;
                }

                // Only the drive letter is used: for "E:\setups\a.chx" the drive is "E". DriveInfo
                // throws ArgumentException when that character is not a letter, as for a path
                // starting with a backslash, and an empty strUserFileName makes Substring throw;
                // the outer catch logs and rethrows both.
                string strDrive = strUserFileName.Substring(0, 1);
                System.IO.DriveInfo info = new System.IO.DriveInfo(strDrive);
                // The comparison is strict, so a 4096-byte scratch file needs at least 4097 free
                // bytes on the target drive.
                bSpaceAvail = info.AvailableFreeSpace > dFileSize; // this really just needs a rough estimate
                // The prompt is built on every call but shown only when space is short. The size
                // prints in whole bytes, so 4096 appears as "4096".
                string prompt = "There is not enough space on the drive chosen to save this file. At least " + dFileSize.ToString() + " bytes of free space is required.";
                if (!bSpaceAvail)
                {
                    System.Windows.Forms.MessageBox.Show(prompt, "Save Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                try
                {
                    // Deletion runs only after the error box is dismissed, so the scratch file
                    // still exists while the box is open. A failure to delete is logged as
                    // information and does not change the returned result.
                    if (bDelete)
                    {
                        File.Delete(strFileName);
                    }
                }
                catch (System.Exception ex)
                {
                    WriteInfoToEventLog("Could not delete the temp file" + ex.Message + " " + strFileName + " " + strUserFileName);
                }
                return bSpaceAvail;
            }
            catch (System.Exception ex)
            {
                // Logs with both file names and then rethrows, so the calling method's catch block
                // shows its own error box as well.
                WriteErrorToEventLog("Failed the save operation: " + ex.Message + " " + strFileName + " " + strUserFileName);
                throw ex;
            }
        }

        /// <summary>
        /// Data-file counterpart of CheckAvailableDiskSpaceForSetup. It writes the chosen format to
        /// a scratch file in the temp folder with the active application's save call for that
        /// format, then measures the file through CheckFreeSpace. It returns false after an error
        /// box if the trial save or the check throws.
        /// </summary>
        private bool CheckAvailableDiskSpaceForData(string strUserFileName, SaveDataFilterType filterindex, bool bFileMenuNotDropDown)
        {
            bool bSpaceAvail = false;
            try
            {
                // The scratch name keeps a .txt extension for every format, including the image
                // formats.
                string strSavedSetupFileName = Path.Combine(Path.GetTempPath(), "tempfile.txt");
                bool B = System.IO.Directory.Exists(Path.GetTempPath());
                if (!B)
                {
                    System.IO.Directory.CreateDirectory(Path.GetTempPath());
                }
                // A filter value with no case here writes nothing. CheckFreeSpace then waits out
                // its polling loop and the result is false.
                switch (filterindex)
                {
                    case SaveDataFilterType.TXT:
                        Channels.ActiveChannel.CurrentApplication.SaveTXTFile(strSavedSetupFileName, true);
                        break;
                    case SaveDataFilterType.S1P:
                        Channels.ActiveChannel.CurrentApplication.SaveSXPFile(strSavedSetupFileName, MTEnum.SXPFileType.S1P);
                        break;
                    case SaveDataFilterType.S2P:
                        // S2P has its own save call, while S1P, S3P and S4P share SaveSXPFile and
                        // differ only in the SXPFileType argument.
                        Channels.ActiveChannel.CurrentApplication.SaveS2PFile(strSavedSetupFileName);
                        break;
                    case SaveDataFilterType.CSV:
                        // CSV goes through SaveTXTFile with a TXTformat argument, whereas the TXT
                        // case above passes a bool.
                        Channels.ActiveChannel.CurrentApplication.SaveTXTFile(strSavedSetupFileName, MTEnum.TXTformat.CSV);
                        break;
                    case SaveDataFilterType.S3P:
                        Channels.ActiveChannel.CurrentApplication.SaveSXPFile(strSavedSetupFileName, MTEnum.SXPFileType.S3P);
                        break;
                    case SaveDataFilterType.S4P:
                        Channels.ActiveChannel.CurrentApplication.SaveSXPFile(strSavedSetupFileName, MTEnum.SXPFileType.S4P);
                        break;
                    case SaveDataFilterType.M2P:
                        // M2P, M3P and both four-port variants all use SaveMXPFile. M4PTwoDiff
                        // maps to M4PSEPARATE and M4POneDiff maps to M4PSINGLE.
                        Channels.ActiveChannel.CurrentApplication.SaveMXPFile(strSavedSetupFileName, MTEnum.MXPFileType.M2P);
                        break;
                    case SaveDataFilterType.M3P:
                        Channels.ActiveChannel.CurrentApplication.SaveMXPFile(strSavedSetupFileName, MTEnum.MXPFileType.M3P);
                        break;
                    case SaveDataFilterType.M4PTwoDiff:
                        Channels.ActiveChannel.CurrentApplication.SaveMXPFile(strSavedSetupFileName, MTEnum.MXPFileType.M4PSEPARATE);
                        break;
                    case SaveDataFilterType.M4POneDiff:
                        Channels.ActiveChannel.CurrentApplication.SaveMXPFile(strSavedSetupFileName, MTEnum.MXPFileType.M4PSINGLE);
                        break;
                    case SaveDataFilterType.BMP:
                        // Unless bFileMenuNotDropDown is true, write_bitmap is called with
                        // DataPath and the negated MarkerTable flag before the image is saved. The
                        // same step is repeated for BMP, PNG and JPEG.
                        if (!bFileMenuNotDropDown)
                        {
                            write_bitmap(DataPath, !SystemControl.MarkerController.MarkerTable);
                        }
                        Channels.ActiveChannel.CurrentApplication.SaveBMPFile(strSavedSetupFileName);
                        break;
                    case SaveDataFilterType.PNG:
                        if (!bFileMenuNotDropDown)
                        {
                            write_bitmap(DataPath, !SystemControl.MarkerController.MarkerTable);
                        }
                        Channels.ActiveChannel.CurrentApplication.SavePNGFile(strSavedSetupFileName);
                        break;
                    case SaveDataFilterType.JPEG:

                        if (!bFileMenuNotDropDown)
                        {
                            write_bitmap(DataPath, !SystemControl.MarkerController.MarkerTable);
                        }
                        Channels.ActiveChannel.CurrentApplication.SaveJPGFile(strSavedSetupFileName);
                        break;
                    case SaveDataFilterType.TDFTrace:
                        // In all four trace cases the second argument is true. The third is false
                        // for TDFTrace and TDUTrace and true for the two memory cases below.
                        Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceFormattedData(strSavedSetupFileName, true, false);
                        break;
                    case SaveDataFilterType.TDUTrace:
                        Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceUnFormattedData(strSavedSetupFileName, true, false);
                        break;
                    case SaveDataFilterType.TDFMemoryTrace:
                        Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceFormattedData(strSavedSetupFileName, true, true);
                        break;
                    case SaveDataFilterType.TDUMemoryTrace:
                        Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceUnFormattedData(strSavedSetupFileName, true, true);
                        break;
                }
                // bDelete is true, so the scratch data file is removed once it has been measured.
                bSpaceAvail = CheckFreeSpace(strSavedSetupFileName, strUserFileName, true);
                return bSpaceAvail;
            }
            catch (System.Exception ex)
            {
                // Keeps the exception in exx. The caller receives only false, after this error
                // box.
                exx = ex;
                string prompt = "Unable to save data";
                string title = "Save Failed!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Error;
                DialogResult result;
                // Displays the MessageBox.
                result = System.Windows.Forms.MessageBox.Show(prompt, title, buttons, icon);
                return false;
            }
        }

        /// <summary>
        /// Save Setup flow for the VESUVIUSB2 and VESUVIUSB4 models. It offers only the two
        /// active-channel setup filters, runs a trial save to check free space, and then saves to
        /// the chosen file. When the check returns false nothing is saved, and any message comes
        /// from the check itself.
        /// </summary>
        private void handleSaveSetupDialogForVesuvius()
        {
            saveDialog.Title = "Save Setup";
            saveDialog.Filter = "Active Channel Setup & Cal (*.chx)|*.chx|Active Channel Setup(*.stx)|*.stx";
            // Filter indices are 1-based: 1 is .chx (setup and cal) and 2 is .stx (setup only).
            // These must match the numbers CheckAvailableDiskSpaceForSetup expects.
            saveDialog.FilterIndex = 1;
            saveDialog.RestoreDirectory = false;
            // Presets a suggested name that SynthesizeFileName builds from DataPath and the
            // "SetupFile#" prefix.
            saveDialog.FileName = SynthesizeFileName(true, DataPath, "SetupFile#");
            DialogResult saveResult = saveDialog.ShowDialog();
            if (saveResult == DialogResult.OK)
            {
                // Need to hide keyboard so that files in the USB drive can be seen
                OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();

                try
                {
                    // Each branch runs the trial save first, so a setup that passes the check is
                    // written twice: once to the temp folder and once to the user's file.
                    if (saveDialog.FilterIndex == 1)
                    {
                        if (CheckAvailableDiskSpaceForSetup(saveDialog.FileName, saveDialog.FilterIndex))
                        {
                            Channels.ActiveChannel.SaveChannelSetupAndCal(saveDialog.FileName);
                        }
                    }
                    else if (saveDialog.FilterIndex == 2)
                    {
                        if (CheckAvailableDiskSpaceForSetup(saveDialog.FileName, saveDialog.FilterIndex))
                        {
                            Channels.ActiveChannel.SaveChannelSetup(saveDialog.FileName);
                        }
                    }

                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog("Error in Saving file.", ex);
                    DialogResult propertyChangeResult = MessageBox.Show("Saving file was unsuccessful.", "Unsuccesful Saving.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Commit runs whether the save succeeded, was skipped for lack of space, or
                    // threw. A cancelled dialog never reaches it.
                    Channels.ActiveChannel.CurrentApplication.Commit();
                }
            }
            else if (saveResult == DialogResult.Cancel)
            {
                // Need to hide keyboard so that files in the USB drive can be seen
                OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();
            }
        }

        /// <summary>
        /// Casts the stored integer setting straight to the enum. C# does not range-check this
        /// cast, so an unknown number yields an unnamed InstrumentType value rather than an error.
        /// </summary>
        protected GUIEnum.InstrumentType InstrumentType { get { return (GUIEnum.InstrumentType)Properties.Settings.Default.InstrumentType; } }

        /// <summary>
        /// Routes the two VESUVIUS models to the reduced dialog. Every other model gets the
        /// four-filter dialog below, handled in the same order: trial save, space check, real save,
        /// then Commit.
        /// </summary>
        private void handleSaveSetupDialog()
        {
            if (systemControl.NIVNAModel == MTEnum.NIVNAModel.VESUVIUSB2 || systemControl.NIVNAModel == MTEnum.NIVNAModel.VESUVIUSB4)
            {
                handleSaveSetupDialogForVesuvius();
            }
            else
            {
                saveDialog.Title = "Save Setup";

                // The filter order defines FilterIndex: 1 .chx, 2 .stx, 3 .cha (all channels with
                // cal), 4 .sta (all channels). It must stay aligned with the index numbers used in
                // CheckAvailableDiskSpaceForSetup.
                saveDialog.Filter = "Active Channel Setup & Cal (*.chx)|*.chx|Active Channel Setup(*.stx)|*.stx" +
                    "|All Channel Setup & Cal (*.cha)|*.cha|All Channel Setup (*.sta)|*.sta";

                saveDialog.FilterIndex = 1;
                saveDialog.RestoreDirectory = false;
                saveDialog.FileName = SynthesizeFileName(true, DataPath, "SetupFile#");

                DialogResult saveResult = saveDialog.ShowDialog();
                if (saveResult == DialogResult.OK)
                {
                    // Need to hide keyboard so that files in the USB drive can be seen
                    OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();

                    try
                    {
                        if (saveDialog.FilterIndex == 1)
                        {
                            if (CheckAvailableDiskSpaceForSetup(saveDialog.FileName, saveDialog.FilterIndex))
                            {
                                Channels.ActiveChannel.SaveChannelSetupAndCal(saveDialog.FileName);
                            }
                        }
                        else if (saveDialog.FilterIndex == 2)
                        {
                            if (CheckAvailableDiskSpaceForSetup(saveDialog.FileName, saveDialog.FilterIndex))
                            {
                                Channels.ActiveChannel.SaveChannelSetup(saveDialog.FileName);
                            }
                        }


                        // A second chain for the all-channel and calibration indices. Across both
                        // chains, FilterIndex matches at most one branch.
                        if (saveDialog.FilterIndex == 3)
                        {
                            if (CheckAvailableDiskSpaceForSetup(saveDialog.FileName, saveDialog.FilterIndex))
                            {
                                SystemControl.SaveAllChannelSetupAndCal(saveDialog.FileName);
                            }
                        }
                        else if (saveDialog.FilterIndex == 4)
                        {
                            if (CheckAvailableDiskSpaceForSetup(saveDialog.FileName, saveDialog.FilterIndex))
                            {
                                SystemControl.SaveAllChannelSetup(saveDialog.FileName);
                            }
                        }
                        else if (saveDialog.FilterIndex == 5)
                        {
                            // Index 5 saves the active channel's calibration through
                            // RFCalibrator.SaveCal, after the same space check.
                            if (CheckAvailableDiskSpaceForSetup(saveDialog.FileName, saveDialog.FilterIndex))
                            {
                                Channels.ActiveChannel.TransmisionReflection.RFCalibrator.SaveCal(saveDialog.FileName);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        WriteErrorToEventLog("Error in Saving file.", ex);
                        DialogResult propertyChangeResult = MessageBox.Show("Saving file was unsuccessful.", "Unsuccesful Saving.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        Channels.ActiveChannel.CurrentApplication.Commit();
                    }
                }
                else if (saveResult == DialogResult.Cancel)
                {
                    // Need to hide keyboard so that files in the USB drive can be seen
                    OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, started through ShowProgressDelegateHandler.BeginInvoke by
        /// the setup recall handlers. It stores a new marquee dialog built with recallMsg in
        /// progressDlg, and signals progressReady once the dialog is shown. It then blocks in
        /// ShowDialog until the recalling thread calls CloseForm.
        /// </summary>
        private void ShowProgressBar()
        {
            try
            {
                progressDlg = new MarqueProgress(recallMsg, "Recalling File");
                // Signalling from Shown, rather than before ShowDialog, releases a waiter only
                // once the dialog is on screen and can be closed.
                progressDlg.Shown += delegate { progressReady.Set(); };
                progressDlg.ShowDialog();
            }
            catch (Exception ex)
            {
                // Sets progressReady even when the dialog could not be shown, so a recall handler
                // waiting on it is not left blocked.
                progressReady.Set();
                WriteErrorToEventLog("Exception caught in ShowProgressBar() of RecallHardwareCalMenu.", ex);
            }
        }

        /// <summary>
        /// Starts signalled, so WaitOne returns at once until a recall handler calls Reset.
        /// ShowProgressBar sets it again when its dialog is shown or fails.
        /// </summary>
        private readonly ManualResetEvent progressReady = new ManualResetEvent(true);

        /// <summary>
        /// Entry point for recall. Setup goes to the setup dialog. Any other SaveRecallType value
        /// goes to a data dialog, chosen by whether the external ports test set is on.
        /// </summary>
        private void OpenRecallDialog(SaveRecallType type)
        {
            ShowProgressDelegateHandler showProgressDelegate = new ShowProgressDelegateHandler(ShowProgressBar);
            if (type == SaveRecallType.Setup)
            {
                handleRecallSetupDialog();
            }
            else
            {
                if (SystemControl.Configuration.IsExternalPortsTestSetOn)
                    handleRecallDataWithExtTestSetDialog();
                else
                    handleRecallDataDialog();

            }
        }

        /// <summary>
        /// Recall Data dialog used when the external ports test set is on; it adds S3P and S4P to
        /// the list. The inner catch handles recall errors and the outer catch handles errors while
        /// preparing or showing the dialog. Commit always runs at the end, even when the dialog is
        /// cancelled.
        /// </summary>
        private void handleRecallDataWithExtTestSetDialog()
        {

            try
            {
                recallDialog.Title = "Recall Data";
                // The order sets FilterIndex: 1 S1P, 2 S2P, 3 S3P, 4 S4P, 5 and 6 formatted and
                // unformatted data into the active trace, and 7 and 8 the same into its memory.
                recallDialog.Filter = "(Active Channel S1P Files)(*.s1p)|*.s1p" +
                    "|(Active Channel S2P Files)(*.s2p)|*.s2p" +
                    "|(Active Channel S3P Files)(*.s3p)|*.s3p" +
                    "|(Active Channel S4P Files)(*.s4p)|*.s4p" +
                    "|(Formatted Data into Active Trace)(*.tdf)|*.tdf" +
                    "|(UnFormatted Data into Active Trace)(*.tdu)|*.tdu" +
                    "|(Formatted Data into Active Trace Memory)(*.tdf)|*.tdf" +
                    "|(Unformatted Data into Active Trace Memory)(*.tdu)|*.tdu";
                recallDialog.RestoreDirectory = false;
                // Cleared so the dialog opens with no file preselected.
                recallDialog.FileName = "";

                if (recallDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        if (recallDialog.FilterIndex == 1)
                        {
                            Channels.ActiveChannel.CurrentApplication.RecallSXPFile(recallDialog.FileName, MTEnum.SXPFileType.S1P);
                        }
                        else if (recallDialog.FilterIndex == 2)
                        {
                            Channels.ActiveChannel.CurrentApplication.RecallS2PFile(recallDialog.FileName);
                        }
                        else if (recallDialog.FilterIndex == 3)
                        {
                            Channels.ActiveChannel.CurrentApplication.RecallSXPFile(recallDialog.FileName, MTEnum.SXPFileType.S3P);
                        }
                        else if (recallDialog.FilterIndex == 4)
                        {
                            Channels.ActiveChannel.CurrentApplication.RecallSXPFile(recallDialog.FileName, MTEnum.SXPFileType.S4P);
                        }
                        else if (recallDialog.FilterIndex == 5)
                        {
                            // Formatted recalls ask for confirmation first. Cancel skips the
                            // recall without showing an error, and Commit still runs.
                            DialogResult result = MessageBox.Show("Note that recalling formatted data is for display purpose only. Must be on hold to maintain data.", "Recalling Formatted Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (result == DialogResult.OK)
                            {
                                Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.RecallFormattedData(recallDialog.FileName, false);
                            }
                        }
                        else if (recallDialog.FilterIndex == 6)
                        {
                            // The bool argument is false for the active trace and true for its
                            // memory, which indices 7 and 8 use.
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.RecallUnformattedData(recallDialog.FileName, false);
                        }
                        else if (recallDialog.FilterIndex == 7)
                        {
                            DialogResult result = MessageBox.Show("Note that recalling formatted data into trace memory is for display purpose only. Trace Math will be unavailable.  Memory data will be lost on exiting, recalling, changing graphtype,....", "Recalling Formatted Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (result == DialogResult.OK)
                            {
                                Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.RecallFormattedData(recallDialog.FileName, true);
                            }
                        }
                        else if (recallDialog.FilterIndex == 8)
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.RecallUnformattedData(recallDialog.FileName, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteErrorToEventLog("Error in Recalling file.", ex);
                        DialogResult propertyChangeResult = MessageBox.Show("Recalling file was unsuccessful.", "Unsuccesful Recall.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Error in recalling.", ex);
                DialogResult propertyChangeResult = MessageBox.Show("Recalling file was unsuccessful.", "Unsuccesful Recall.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Channels.ActiveChannel.CurrentApplication.Commit();
            }
        }

        /// <summary>
        /// Recall Data dialog used without the external test set. It follows the same flow as
        /// handleRecallDataWithExtTestSetDialog, but S3P and S4P are absent, so the trace entries
        /// move up by two.
        /// </summary>
        private void handleRecallDataDialog()
        {

            try
            {
                recallDialog.Title = "Recall Data";
                // FilterIndex here is 1 S1P, 2 S2P, 3 and 4 formatted and unformatted data into
                // the active trace, and 5 and 6 into trace memory. For example, index 5 means
                // memory here but formatted trace data in the test-set dialog.
                recallDialog.Filter = "(Active Channel S1P Files)(*.s1p)|*.s1p" +
                    "|(Active Channel S2P Files)(*.s2p)|*.s2p" +
                    "|(Formatted Data into Active Trace)(*.tdf)|*.tdf" +
                    "|(UnFormatted Data into Active Trace)(*.tdu)|*.tdu" +
                    "|(Formatted Data into Active Trace Memory)(*.tdf)|*.tdf" +
                    "|(Unformatted Data into Active Trace Memory)(*.tdu)|*.tdu";
                recallDialog.RestoreDirectory = false;
                recallDialog.FileName = "";

                if (recallDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        if (recallDialog.FilterIndex == 1)
                        {
                            Channels.ActiveChannel.CurrentApplication.RecallSXPFile(recallDialog.FileName, MTEnum.SXPFileType.S1P);
                        }
                        else if (recallDialog.FilterIndex == 2)
                        {
                            Channels.ActiveChannel.CurrentApplication.RecallS2PFile(recallDialog.FileName);
                        }
                        else if (recallDialog.FilterIndex == 3)
                        {
                            DialogResult result = MessageBox.Show("Note that recalling formatted data is for display purpose only. Must be on hold to maintain data.", "Recalling Formatted Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (result == DialogResult.OK)
                            {
                                Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.RecallFormattedData(recallDialog.FileName, false);
                            }
                        }
                        else if (recallDialog.FilterIndex == 4)
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.RecallUnformattedData(recallDialog.FileName, false);
                        }
                        else if (recallDialog.FilterIndex == 5)
                        {
                            DialogResult result = MessageBox.Show("Note that recalling formatted data into trace memory is for display purpose only. Trace Math will be unavailable.  Memory data will be lost on exiting, recalling, changing graphtype,....", "Recalling Formatted Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (result == DialogResult.OK)
                            {
                                Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.RecallFormattedData(recallDialog.FileName, true);
                            }
                        }
                        else if (recallDialog.FilterIndex == 6)
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.RecallUnformattedData(recallDialog.FileName, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteErrorToEventLog("Error in Recalling file.", ex);
                        DialogResult propertyChangeResult = MessageBox.Show("Recalling file was unsuccessful.", "Unsuccesful Recall.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Error in recalling.", ex);
                DialogResult propertyChangeResult = MessageBox.Show("Recalling file was unsuccessful.", "Unsuccesful Recall.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Channels.ActiveChannel.CurrentApplication.Commit();
            }
        }

        /// <summary>
        /// Recall Setup for the VESUVIUSB2 and VESUVIUSB4 models, offering only the two
        /// active-channel setup filters. The recall runs on this thread while ShowProgressBar shows
        /// a marquee on a thread-pool thread. progressReady ensures the dialog exists before this
        /// thread closes it, both on success and on error.
        /// </summary>
        private void handleRecallSetupDialogForVesuvius()
        {
            try
            {
                recallDialog.Title = "Recall Setup";
                recallDialog.Filter = "(Active Channel Setup & Cal)(*.chx)|*.chx" +
                    "|(Active Channel Setup)(*.stx)|*.stx";
                // FileName is not cleared here, so the dialog opens with whatever name the last
                // use of recallDialog left.
                recallDialog.RestoreDirectory = false;

                if (recallDialog.ShowDialog() == DialogResult.OK)
                {
                    ShowProgressDelegateHandler showProgressDelegate = new ShowProgressDelegateHandler(ShowProgressBar);
                    // Reset before BeginInvoke so the WaitOne calls below block until this
                    // recall's dialog has been shown. Otherwise they would pass on the signal left
                    // over from startup or an earlier recall.
                    progressReady.Reset();
                    try
                    {
                        if (recallDialog.FilterIndex == 1)
                        {
                            // recallMsg is set before BeginInvoke because ShowProgressBar reads it
                            // on the other thread when it builds the dialog.
                            recallMsg = "Recalling Active Channel Setup && Cal";
                            showProgressDelegate.BeginInvoke(null, null);
                            // Runs synchronously on this thread while the marquee is up. It may
                            // finish before the dialog has appeared, which is why the close waits
                            // on progressReady.
                            Channels.ActiveChannel.RecallChannelSetupAndCal(recallDialog.FileName);
                        }
                        else if (recallDialog.FilterIndex == 2)
                        {
                            recallMsg = "Recalling Active Channel Setup";
                            showProgressDelegate.BeginInvoke(null, null);
                            Channels.ActiveChannel.RecallChannelSetup(recallDialog.FileName);
                        }

                        // progressDlg is created on the thread-pool thread, so this waits until
                        // the new dialog has been shown before closing it. An index with no
                        // matching branch would wait here without a new dialog having been started.
                        progressReady.WaitOne();
                        progressDlg.CloseForm();
                    }
                    catch (VNASystemException ex)
                    {
                        // Waits for the dialog first. The Visible check skips CloseForm when the
                        // dialog is not on screen, for example when ShowProgressBar failed before
                        // showing it.
                        progressReady.WaitOne();
                        if (progressDlg.Visible)
                        {
                            progressDlg.CloseForm();
                        }
                        // The incompatible hardware and unallocated memory codes get their own
                        // message box; any other VNASystemException is shown and logged as a
                        // recall error.
                        if (ex.ErrorCode == ExceptionEnum.O1HardwareImcompatiableException)
                        {
                            // Incompatible-version and out-of-memory errors are shown with
                            // ex.Message, but they are not written to the event log.
                            DialogResult result1 = MessageBox.Show(ex.Message, "Incompatible Version",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (ex.ErrorCode == ExceptionEnum.UnAllocatedMemoryException)
                        {
                            DialogResult memoryResult = MessageBox.Show(ex.Message, "Out of Memory",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            WriteErrorToEventLog("Error in Recalling file.", ex);
                            DialogResult otherResult = MessageBox.Show(ex.Message, "Error in Recalling file.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Closing the progress dialog has its own try, so a failure there shows a
                        // separate box. The original recall error is still shown and logged
                        // afterwards.
                        try
                        {
                            progressReady.WaitOne();
                            if (progressDlg.Visible)
                            {
                                progressDlg.CloseForm();
                            }
                        }
                        catch (Exception exx)
                        {
                            DialogResult dr = MessageBox.Show(exx.Message, "Error in Recalling file. Can't close progress bar.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        DialogResult propertyChangeResult = MessageBox.Show(ex.Message, "Error in Recalling file.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        WriteErrorToEventLog("Error in Recalling file.", ex);
                    }
                }

            }
            catch (Exception ex)
            {
                // Reached for errors raised outside the inner handlers, such as while setting up
                // or showing the file dialog.
                WriteErrorToEventLog("Error in recalling.", ex);
                DialogResult propertyChangeResult = MessageBox.Show("Recalling file was unsuccessful.", "Unsuccesful Recall.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after every path, including a cancelled dialog.
                Channels.ActiveChannel.CurrentApplication.Commit();
            }
        }

        /// <summary>
        /// Recall Setup for models other than the two VESUVIUS ones, with four filters. It uses the
        /// same progress-dialog handshake as handleRecallSetupDialogForVesuvius.
        /// </summary>
        private void handleRecallSetupDialog()
        {
            if (systemControl.NIVNAModel == MTEnum.NIVNAModel.VESUVIUSB2 || systemControl.NIVNAModel == MTEnum.NIVNAModel.VESUVIUSB4)
            {
                handleRecallSetupDialogForVesuvius();
            }
            else
            {
                try
                {
                    recallDialog.Title = "Recall Setup";
                    // FilterIndex: 1 .chx, 2 .stx, 3 .cha, 4 .sta. The branches below also handle
                    // 5, which recalls a calibration.
                    recallDialog.Filter = "(Active Channel Setup & Cal)(*.chx)|*.chx" +
                        "|(Active Channel Setup)(*.stx)|*.stx" +
                        "|(All Channel Setup & Cal)(*.cha)|*.cha" +
                        "|(All Channel Setup)(*.sta)|*.sta";
                    recallDialog.RestoreDirectory = false;

                    if (recallDialog.ShowDialog() == DialogResult.OK)
                    {
                        ShowProgressDelegateHandler showProgressDelegate = new ShowProgressDelegateHandler(ShowProgressBar);
                        progressReady.Reset();
                        try
                        {
                            if (recallDialog.FilterIndex == 1)
                            {
                                recallMsg = "Recalling Active Channel Setup && Cal";
                                showProgressDelegate.BeginInvoke(null, null);
                                Channels.ActiveChannel.RecallChannelSetupAndCal(recallDialog.FileName);
                            }
                            else if (recallDialog.FilterIndex == 2)
                            {
                                recallMsg = "Recalling Active Channel Setup";
                                showProgressDelegate.BeginInvoke(null, null);
                                Channels.ActiveChannel.RecallChannelSetup(recallDialog.FileName);
                            }
                            // Second chain for indices 3 to 5. Each branch sets recallMsg, starts
                            // the progress dialog and then recalls, in that order.
                            if (recallDialog.FilterIndex == 3)
                            {
                                recallMsg = "Recalling All Channel Setup && Cal";
                                showProgressDelegate.BeginInvoke(null, null);
                                SystemControl.RecallAllChannelSetupAndCal(recallDialog.FileName);
                            }
                            else if (recallDialog.FilterIndex == 4)
                            {
                                recallMsg = "Recalling All Channel Setup";
                                showProgressDelegate.BeginInvoke(null, null);
                                SystemControl.RecallAllChannelSetup(recallDialog.FileName);
                            }
                            else if (recallDialog.FilterIndex == 5)
                            {
                                recallMsg = "Recalling Cal File";
                                showProgressDelegate.BeginInvoke(null, null);
                                Channels.ActiveChannel.TransmisionReflection.RFCalibrator.RecallCal(recallDialog.FileName);
                            }
                            // Waits until this recall's progress dialog has been shown before
                            // closing it.
                            progressReady.WaitOne();
                            progressDlg.CloseForm();
                        }
                        catch (VNASystemException ex)
                        {
                            progressReady.WaitOne();
                            if (progressDlg.Visible)
                            {
                                progressDlg.CloseForm();
                            }
                            if (ex.ErrorCode == ExceptionEnum.O1HardwareImcompatiableException)
                            {
                                DialogResult result1 = MessageBox.Show(ex.Message, "Incompatible Version",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else if (ex.ErrorCode == ExceptionEnum.UnAllocatedMemoryException)
                            {
                                DialogResult memoryResult = MessageBox.Show(ex.Message, "Out of Memory",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                WriteErrorToEventLog("Error in Recalling file.", ex);
                                DialogResult otherResult = MessageBox.Show(ex.Message, "Error in Recalling file.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                progressReady.WaitOne();
                                if (progressDlg.Visible)
                                {
                                    progressDlg.CloseForm();
                                }
                            }
                            catch (Exception exx)
                            {
                                DialogResult dr = MessageBox.Show(exx.Message, "Error in Recalling file. Can't close progress bar.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            DialogResult propertyChangeResult = MessageBox.Show(ex.Message, "Error in Recalling file.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            WriteErrorToEventLog("Error in Recalling file.", ex);
                        }
                    }

                }
                catch (Exception ex)
                {
                    WriteErrorToEventLog("Error in recalling.", ex);
                    DialogResult propertyChangeResult = MessageBox.Show("Recalling file was unsuccessful.", "Unsuccesful Recall.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Channels.ActiveChannel.CurrentApplication.Commit();
                }
            }
        }

        #region Logging Functions
        /// <summary>
        /// Fetched from ManagedEventLog.GetInstance on every access. All the write methods below
        /// log under the GUI source.
        /// </summary>
        private AC_EventLog.ManagedEventLog EventLog
        {
            get { return AC_EventLog.ManagedEventLog.GetInstance(); }
        }

        /// <summary>
        /// Writes s unchanged as an information entry.
        /// </summary>
        protected void WriteInfoToEventLog(string s)
        {
            EventLog.WriteInfoFromSource(AC_EventLog.ManagedEventLog.LogSources.GUI, s);
        }

        /// <summary>
        /// Builds "Source: " + ex.Source + "Message: " + ex.Message with no separator before
        /// "Message:". For example, source "App" and message "Timeout" give "Source: AppMessage:
        /// Timeout".
        /// </summary>
        protected void WriteInfoToEventLog(Exception ex)
        {
            string s = "Source: " + ex.Source + "Message: " + ex.Message;
            EventLog.WriteInfoFromSource(AC_EventLog.ManagedEventLog.LogSources.GUI, s);
        }

        protected void WriteInfoToEventLog(string s, Exception ex)
        {
            // Prefixes s and a space. For example, "Error in Saving file." with source "App" and
            // message "Timeout" gives "Error in Saving file. Source: AppMessage: Timeout".
            string log = s + " Source: " + ex.Source + "Message: " + ex.Message;
            EventLog.WriteInfoFromSource(AC_EventLog.ManagedEventLog.LogSources.GUI, log);
        }

        /// <summary>
        /// Error-level counterpart of WriteInfoToEventLog(string). CheckFreeSpace uses it with both
        /// file names in the text.
        /// </summary>
        protected void WriteErrorToEventLog(string s)
        {
            EventLog.WriteErrorFromSource(AC_EventLog.ManagedEventLog.LogSources.GUI, s);
        }

        /// <summary>
        /// Same text as WriteInfoToEventLog(Exception), written as an error entry.
        /// </summary>
        protected void WriteErrorToEventLog(Exception ex)
        {
            string s = "Source: " + ex.Source + "Message: " + ex.Message;
            EventLog.WriteErrorFromSource(AC_EventLog.ManagedEventLog.LogSources.GUI, s);
        }

        /// <summary>
        /// The overload the save and recall handlers use. It has the same format as
        /// WriteInfoToEventLog(string, Exception), at error level.
        /// </summary>
        protected void WriteErrorToEventLog(string s, Exception ex)
        {
            string log = s + " Source: " + ex.Source + "Message: " + ex.Message;
            EventLog.WriteErrorFromSource(AC_EventLog.ManagedEventLog.LogSources.GUI, log);
        }
        #endregion

    }
}
