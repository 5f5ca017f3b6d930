/*
 * Routes requests to open named dialogs and drives the data-save flow for the active channel.
 * ChangeActiveDialogs records the requested name as ActiveDialogName and sends the four save and
 * recall names to file dialogs, while every other name goes to ShowDialogs, which looks it up in
 * the dialog collection. A save starts in OpenSaveDialog, which makes sure DataPath exists, shows
 * the on-screen keyboard and picks a handler. Each handler builds a filter list for the save
 * dialog, proposes a numbered file name from SynthesizeFileName, and maps the chosen 1-based
 * FilterIndex to a save call on the active channel's application or trace. Image formats go
 * through SaveImage instead, which either asks the application for the picture or re-encodes a
 * cached image file.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Drawing.Imaging;
using System.Management;
using System.Media;
using System.Threading;
using System.ComponentModel;
using AC_CommonInterfaces;
using AC_MiddleTier;
using SolriFen.Events;
using SolriFen.Utilities;
using SolriFen.Dialogs;
using SolriFen.Dialogs.TraceSelectDialog;
using SolriFen.Dialogs.TraceFilterDialog;
using SolriFen.Dialogs.TraceAddDialog;
using AC_MiddleTierPublic;
using SolriFen.Interfaces;
using AC_MiddleTierPublic.OutputFiles;

namespace SolriFen.TablesDialogsComponents
{
    public partial class DialogController:IDialogCollections
    {
        /// <summary>
        /// Whenever the preset state changes, the currently active dialog is told to close if its
        /// name is registered. Any exception is logged and not rethrown, so it never reaches the
        /// code that raised the event.
        /// </summary>
        private void SystemControl_PresetStateChangeEvent(object sender, OneParamEventArg<MTEnum.PresetStateEnum> e)
        {
            try
            {
                // The indexer would throw for a name that was never added to the collection, so
                // the key is checked first.
                if (DialogCollection.ContainsKey(activeDialogName))
                {
                    DialogCollection[activeDialogName].CloseForm();
                }
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in presetStateChangeEvent of dialog controller.", ex);
            }
        }                      

        /// <summary>
        /// Shows the registered dialog with the given name unless it is already visible, so a
        /// dialog that is on screen is not shown a second time. Returns Fail only when the name is
        /// unknown, and a visible dialog still counts as Success. When an exception is caught, it
        /// is logged and the initial Success value is returned.
        /// </summary>
        private GUIEnum.PassFail ShowDialogs(string name)
        {
            GUIEnum.PassFail passfail = GUIEnum.PassFail.Success;
            try
            {
                if (DialogCollection.ContainsKey(name))
                {
                    if (!dialogCollections[name].Visible)
                    {
                        DialogCollection[name].ShowDialog();
                    }
                    passfail = GUIEnum.PassFail.Success;
                }
                else
                    passfail = GUIEnum.PassFail.Fail;
            }
            catch (Exception ex)
            {
                WriteErrorToEventLog("Exception caught in ShowDialogs of DialogController.cs", ex);
            }
            return passfail;
        }

        /// <summary>
        /// Handles a request raised from inside one dialog to open another. The current
        /// ActiveDialogName is saved, ChangeActiveDialogs overwrites it with the child's name, and
        /// afterwards the saved parent name is put back. Later calls, such as CloseForm on a preset
        /// change or the FrequencyBlanking setter, then act on the parent again. The cast throws if
        /// the event carries any EventArgs type other than DialogEventArg.
        /// </summary>
        private void ChangeDialogEvent(object sender, EventArgs e)
        {
            DialogEventArg argument = (DialogEventArg)e;
            string parentDialogName = ActiveDialogName;

            ChangeActiveDialogs(argument.DialogName, false);
            ActiveDialogName = parentDialogName;

        }

        /// <summary>
        /// Makes name the active dialog and opens it. The four save and recall names are handled by
        /// file dialogs rather than the dialog collection, and for them the result stays Success;
        /// fromfilemenu is passed only to the save paths. Any other name is shown through
        /// ShowDialogs, whose Fail result tells the caller the name is not registered.
        /// ActiveDialogName is assigned before the switch so the name is already active while the
        /// dialog is open.
        /// </summary>
        public GUIEnum.PassFail ChangeActiveDialogs(string name, bool fromfilemenu)
        {
            ActiveDialogName = name;
             GUIEnum.PassFail enumPassFail = GUIEnum.PassFail.Success;
             switch (name)
             {
                 case DialogName.SaveSetupDialog:
                     OpenSaveDialog(SaveRecallType.Setup,fromfilemenu);
                     break;
                 case DialogName.RecallSetupDialog:
                     OpenRecallDialog(SaveRecallType.Setup);
                     break;
                 case DialogName.SaveDataDialog:
                     OpenSaveDialog(SaveRecallType.Data, fromfilemenu);
                     break;
                 case DialogName.RecallDataDialog:
                     OpenRecallDialog(SaveRecallType.Data);
                     break;
                 default:
                     enumPassFail = ShowDialogs(name);
                     break;
             }
             return enumPassFail;
        }
       
        /// <summary>
        /// DefaultValueAttribute only tells designers and serializers that true is the default. It
        /// does not set the frequencyBlanking field, whose starting value comes from wherever that
        /// field is initialised.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool FrequencyBlanking
        {
            get 
            { 
                return frequencyBlanking; 
            }
            set 
            { 
                // The value is stored every time, but it is passed to the active dialog only once
                // dialogs exist, to the active one when one has been opened.
                frequencyBlanking = value;
                if (dialogCreated && dialogCollections.ContainsKey(ActiveDialogName))
                    dialogCollections[ActiveDialogName].FrequencyBlanking = value;
            }
        }

        /// <summary>
        /// Accepts only the ten ASCII digits, unlike char.IsDigit, which also accepts digits from
        /// other scripts. This limits the strings later passed to Convert.ToInt64 to characters it
        /// can parse.
        /// </summary>
        private bool IsNum(char c)
        {
            bool bRetVal = false;

            switch (c)
            {
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    bRetVal = true;
                    break;
                default:
                    bRetVal = false;
                    break;

            }
            return bRetVal;
        }
        /// <summary>
        /// Proposes the next numbered name of the form searchString plus a number. Each file in
        /// DataPath whose full path contains searchString contributes the characters after it,
        /// minus the last four taken as the extension, and the largest such number plus one is
        /// returned. For DataFile#3.s2p, DataFile#12.txt and DataFile#ab.csv the numbers are 3 and
        /// 12, ab is skipped, and the result is DataFile#13. With no matches the result is
        /// DataFile#1. The result has no directory and no extension.
        /// </summary>
        private String SynthesizeFileName(bool bFirstFile, String DataPath, String searchString)
        {
            String[] sFileNames = System.IO.Directory.GetFiles(DataPath);
            long number_save = 0;


            System.Collections.IEnumerator myEnumerator = sFileNames.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                String name = myEnumerator.Current.ToString();
                // With bFirstFile false, the first path returned by GetFiles is handed back whole,
                // with directory and extension. Only when the folder is empty does the loop end
                // and searchString followed by 1 come back.
                if (bFirstFile == false)
                {
                    return name;
                }
                else
                {

                    int nPosition = 0;

                    // IndexOf searches the full path, directory part included, and takes the first
                    // match.
                    nPosition = name.IndexOf(searchString);
                    if (-1 != nPosition)
                    {
                        String temp = name.Substring(nPosition + searchString.Length, name.Length - (nPosition + searchString.Length));
                        // Dropping four characters treats a dot plus three letters as the
                        // extension: for DataFile#7.s2p, temp is 7.s2p and temp2 is 7.
                        String temp2 = temp.Substring(0, temp.Length - 4);
                        bool b = true;
                        // b stays true when temp2 is empty because the loop never runs, which is
                        // why the test below also requires a non-empty suffix.
                        for (int i = 0; i < temp2.Length; i++)
                        {

                            b = IsNum(temp2[i]);
                            if (b == false)
                            {
                                break;
                            }
                        }
                        // Only all-digit suffixes count. DataFile#2a.csv stops the loop at 'a' and
                        // is ignored, and DataFile#.s2p leaves temp2 empty.
                        if (b == true && temp2.Length > 0)
                        {
                            long num = Convert.ToInt64(temp2);
                            if (number_save < num)
                            {
                                number_save = num;
                            }
                           
                        }


                    
                    }
                }
            }
            // The maximum starts at zero, so a folder with only number 0 or with no numbered files
            // both lead to 1.
            number_save++;
            return searchString + number_save.ToString();
        }

        /// <summary>
        /// Follows the same numbering rule as the overload above, but is fixed to DataPath, to any
        /// file whose path contains '#', and to the CalSetup# prefix. Because the search is only
        /// for '#', files from other series also raise the number. A lone DataFile#20.s2p gives
        /// CalSetup#21 even when no CalSetup file exists.
        /// </summary>
        private String SynthesizeFileName(bool bFirstFile)
        {
            String[] sFileNames = System.IO.Directory.GetFiles(DataPath);
            long number_save = 0;


            System.Collections.IEnumerator myEnumerator = sFileNames.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                String name = myEnumerator.Current.ToString();
                if (bFirstFile == false)
                {
                    return name;
                }
                else
                {

                    int nPosition = 0;

                    nPosition = name.IndexOf("#");
                    if (-1 != nPosition)
                        {
                            // Everything after the first '#' in the full path is taken, then four
                            // characters are dropped as the extension, so CalSetup#4.txt yields 4.
                            String temp = name.Substring(nPosition + 1, name.Length - (nPosition + 1));
                            String temp2 = temp.Substring(0, temp.Length - 4);
                            bool b = true;
                            for (int i = 0; i < temp2.Length; i++)
                            {

                                b = IsNum(temp2[i]);
                                if (b == false)
                                {
                                    break;
                                }
                            }
                            if (b == true && temp2.Length > 0)
                            {
                                long num = Convert.ToInt64(temp2);
                                if (number_save < num)
                                {
                                    number_save = num;
                                }

                            }

                    }
                }
            }
            number_save++;
            return "CalSetup#" + number_save.ToString();
        }

        /// <summary>
        /// Read from the system path settings on every access, so a change there takes effect on
        /// the next save without any caching here.
        /// </summary>
        private string DataPath
        {
            get
            {
                return SystemControl.SystemPath.DefaultData;
            }
        }   

        /// <summary>
        /// Entry point for both save kinds. The folder is created first because SynthesizeFileName
        /// lists it with Directory.GetFiles, which throws for a missing directory. The save dialog
        /// starts in DataPath, and the on-screen keyboard is shown before the dialog opens so a
        /// file name can be typed. The handlers close the keyboard again on OK or Cancel.
        /// </summary>
        private void OpenSaveDialog(SaveRecallType type, bool fromfilemenu)
        {
            try
            {
                if (!Directory.Exists(DataPath))
                {
                    Directory.CreateDirectory(DataPath);
                }
                if (fromfilemenu)
                {
                    // Called only for saves started from the file menu. The same flag later
                    // decides in SaveImage whether the application renders the picture or the
                    // cached image file is copied.
                    CreateMeasurementSnapshot();
                }
                
                saveDialog.InitialDirectory = DataPath;
                OnScreenKeyBoardWrapper.Instance.DisplayKeyboard();

                
                if (type == SaveRecallType.Setup)
                {
                    handleSaveSetupDialog();
                }
                else
                {
                    handleSaveDataDialog(fromfilemenu);
                }

            }
            catch (Exception ex)
            {
                // If an exception escapes a handler or an earlier step, the keyboard is closed
                // here so it does not stay on screen, and the user is told the dialog could not be
                // opened.
                WriteErrorToEventLog("Exception caught in OpenSaveDialog of DialogController.cs", ex);
                OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();
                MessageBox.Show("Opening the save dialog was unsuccessful.",
                    "Unsuccesful Saving.", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Save-data flow used when the external ports test set is on. It offers the longest list:
        /// TXT, S1P to S4P, M2P, M3P, two M4P variants, CSV, three image formats, then formatted
        /// and unformatted trace data, with memory entries appended as the active trace allows. The
        /// chosen FilterIndex counts from 1 in the order of the filter string and selects the save
        /// call. The if chain below must therefore keep the same order as the list.
        /// </summary>
        private void handleSaveDataDialogWithExtTestSet(bool fromfilemenu)
        {
            saveDialog.Title = "Save Data";
            
            // Memory entries come last so that leaving them out never shifts earlier indices. With
            // no memory trace the list ends at 15, with a memory trace but no unformatted memory
            // data it ends at 16, and with both it ends at 17.
            if (Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MemoryTraceAvailable)
            {
                if (Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.UnformatttedMemoryDataAvailable)
                    saveDialog.Filter =
                        "Active Channel TXT File (*.txt)|*.txt|"
                        + "Active Channel S1P File (*.s1p)|*.s1p|Active Channel S2P File (*.s2p)|*.s2p|"
                        + "Active Channel S3P File (*.s3p)|*.s3p|Active Channel S4P File (*.s4p)|*.s4p|"
                        + "Active Channel M2P File (*.m2p)|*.m2p|Active Channel M3P File (*.m3p)|*.m3p|"
                        + "Active Channel M4P(Two Diff) File (*.m4p)|*.m4p|Active Channel M4P(One Diff) File (*.m4p)|*.m4p|"
                        + "Active Channel CSV File (*.csv)|*.csv|Data Display BMP Format(*.bmp)|*.bmp|"
                        + "Data Display PNG Format(*.png)|*.png|Data Display JPEG Format(*.jpg)|*.jpg|"
                        + "Active Trace data[Formatted](*.tdf)|*.tdf|Active Trace data[UnFormatted](*.tdu)|*.tdu|"
                        + "Active Trace memory[Formatted](*.tdf)|*.tdf|Active Trace memory[UnFormatted](*.tdu)|*.tdu";
                else
                    saveDialog.Filter =
                        "Active Channel TXT File (*.txt)|*.txt|"
                        + "Active Channel S1P File (*.s1p)|*.s1p|Active Channel S2P File (*.s2p)|*.s2p|"
                        + "Active Channel S3P File (*.s3p)|*.s3p|Active Channel S4P File (*.s4p)|*.s4p|"
                        + "Active Channel M2P File (*.m2p)|*.m2p|Active Channel M3P File (*.m3p)|*.m3p|"
                        + "Active Channel M4P(Two Diff) File (*.m4p)|*.m4p|Active Channel M4P(One Diff) File (*.m4p)|*.m4p|"
                        + "Active Channel CSV File (*.csv)|*.csv|Data Display BMP Format(*.bmp)|*.bmp|"
                        + "Data Display PNG Format(*.png)|*.png|Data Display JPEG Format(*.jpg)|*.jpg|"
                        + "Active Trace data[Formatted](*.tdf)|*.tdf|Active Trace data[UnFormatted](*.tdu)|*.tdu|"
                        + "Active Trace memory[Formatted](*.tdf)|*.tdf";

            }
            else
                saveDialog.Filter =
                    "Active Channel TXT File (*.txt)|*.txt|"
                    + "Active Channel S1P File (*.s1p)|*.s1p|Active Channel S2P File (*.s2p)|*.s2p|"
                    + "Active Channel S3P File (*.s3p)|*.s3p|Active Channel S4P File (*.s4p)|*.s4p|"
                    + "Active Channel M2P File (*.m2p)|*.m2p|Active Channel M3P File (*.m3p)|*.m3p|"
                    + "Active Channel M4P(Two Diff) File (*.m4p)|*.m4p|Active Channel M4P(One Diff) File (*.m4p)|*.m4p|"
                    + "Active Channel CSV File (*.csv)|*.csv|Data Display BMP Format(*.bmp)|*.bmp|"
                    + "Data Display PNG Format(*.png)|*.png|Data Display JPEG Format(*.jpg)|*.jpg|"
                    + "Active Trace data[Formatted](*.tdf)|*.tdf|Active Trace data[UnFormatted](*.tdu)|*.tdu";
            // Index 3 is S2P in this list, so S2P is preselected.
            saveDialog.FilterIndex = 3;
            // With RestoreDirectory false, the dialog does not put the process's current directory
            // back after the user browses elsewhere.
            saveDialog.RestoreDirectory = false;
            
            // The proposed name is bare, for example DataFile#13; the dialog opens in the DataPath
            // that OpenSaveDialog set.
            saveDialog.FileName = SynthesizeFileName(true, DataPath, "DataFile#");

            DialogResult dlgResult = saveDialog.ShowDialog();

            if (dlgResult == DialogResult.OK)
            {
                // The keyboard is closed before saving, so it is gone even if the save itself
                // fails.
                OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();
                // We need to save the file now.
                int nFilterIndex = saveDialog.FilterIndex;

                try
                {

                    // Each data format checks free space for its own type before writing. When
                    // CheckAvailableDiskSpaceForData returns false, this branch writes nothing.
                    if (nFilterIndex == 1)//TXT
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TXT, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveTXTFile(saveDialog.FileName, true);
                        }
                    }
                    else if (nFilterIndex == 2)//S1P
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName,SaveDataFilterType.S1P, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveSXPFile(saveDialog.FileName,
                               MTEnum.SXPFileType.S1P);
                        }
                    }
                    else if (nFilterIndex == 3)//S2P
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.S2P, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveS2PFile(saveDialog.FileName);
                        }
                    }
                    else if (nFilterIndex == 4)//S3P
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.S3P, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveSXPFile(saveDialog.FileName,
                               MTEnum.SXPFileType.S3P);
                        }
                    }
                    else if (nFilterIndex == 5)//S4P
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.S4P, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveSXPFile(saveDialog.FileName,
                               MTEnum.SXPFileType.S4P);
                        }
                    }
                    else if (nFilterIndex == 6)//M2P
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.M2P, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveMXPFile(saveDialog.FileName,
                               MTEnum.MXPFileType.M2P);
                        }
                    }
                    else if (nFilterIndex == 7)//M3P
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.M3P, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveMXPFile(saveDialog.FileName,
                               MTEnum.MXPFileType.M3P);
                        }

                    }
                    else if (nFilterIndex == 8)//M4 two diff 
                    {
                        // Entries 8 and 9 share the .m4p extension, so only the index tells the
                        // two-diff layout from the one-diff layout.
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.M4PTwoDiff, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveMXPFile(saveDialog.FileName,
                               MTEnum.MXPFileType.M4TwoDiff);

                        }
                    }
                    else if (nFilterIndex == 9)// M4P one diff
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.M4POneDiff, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveMXPFile(saveDialog.FileName,
                               MTEnum.MXPFileType.M4OneDiff);
                        }
                    }
                    else if (nFilterIndex == 10)//CSV
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.CSV, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveTXTFile(saveDialog.FileName, MTEnum.TXTformat.CSV);
                        }
                    }
                    else if (nFilterIndex == 11) // BMP
                    {
                        // Image formats skip the data space check here. SaveImage runs its own
                        // check and catches its own errors, so a failed image save is logged
                        // without the message box below.
                        SaveImage(FileFormat.BMP, saveDialog.FileName, fromfilemenu);
                    }
                    else if (nFilterIndex == 12) // PNG
                    {
                        SaveImage(FileFormat.PNG, saveDialog.FileName, fromfilemenu);
                    }
                    else if (nFilterIndex == 13) // JPG
                    {
                        SaveImage(FileFormat.JPG, saveDialog.FileName, fromfilemenu);
                    }
                    else if (nFilterIndex == 14)// Formatted Trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDFTrace,fromfilemenu))
                        {
                            // The formatted and unformatted memory variants at indices 16 and 17
                            // make these same calls, differing only by passing true as the last
                            // argument.
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceFormattedData(saveDialog.FileName, true, false);
                        }
                    }
                    else if (nFilterIndex == 15)// UnFormatted Trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDUTrace, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceUnFormattedData(saveDialog.FileName, true, false);
                        }
                    }
                    else if (nFilterIndex == 16)// Formatted memory trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDFMemoryTrace, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceFormattedData(saveDialog.FileName, true, true);
                        }
                    }
                    else if (nFilterIndex == 17)// UnFormatted Memory trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDUMemoryTrace, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceUnFormattedData(saveDialog.FileName, true, true);
                        }
                    }

                }
                catch (Exception excpt)
                {
                    // Any exception from a data save is logged and reported to the user, and the
                    // dialog is not reopened.
                    WriteErrorToEventLog("Error in Saving file.", excpt);
                    DialogResult tryAgain = MessageBox.Show("Saving file was unsuccessful.",
                        "Unsuccesful Saving.", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }

            else if (dlgResult == DialogResult.Cancel)
            {
                // Cancel only closes the keyboard; no file is written.
                OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();
            }
        }

        /// <summary>
        /// Save-data flow for the Santiago2 and Santiago4 models. The list drops S3P, S4P and every
        /// M-format entry, so CSV moves to index 4 and the image and trace entries follow from 5 to
        /// 11. The if chain below is numbered for this shorter list and must change with it.
        /// </summary>
        private void handleSaveDataDialogForVesuvius(bool fromfilemenu)
        {
            saveDialog.Title = "Save Data";

            // As in the other handlers, memory entries are appended last, so indices 1 to 9 stay
            // fixed whatever memory data the active trace has.
            if (Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MemoryTraceAvailable)
            {
                if (Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.UnformatttedMemoryDataAvailable)
                    saveDialog.Filter =
                        "Active Channel TXT File (*.txt)|*.txt|"
                        + "Active Channel S1P File (*.s1p)|*.s1p|Active Channel S2P File (*.s2p)|*.s2p|"
                        + "Active Channel CSV File (*.csv)|*.csv|Data Display BMP Format(*.bmp)|*.bmp|"
                        + "Data Display PNG Format(*.png)|*.png|Data Display JPEG Format(*.jpg)|*.jpg|"
                        + "Active Trace data[Formatted](*.tdf)|*.tdf|Active Trace data[UnFormatted](*.tdu)|*.tdu|"
                        + "Active Trace memory[Formatted](*.tdf)|*.tdf|Active Trace memory[UnFormatted](*.tdu)|*.tdu";
                else
                    saveDialog.Filter =
                        "Active Channel TXT File (*.txt)|*.txt|"
                        + "Active Channel S1P File (*.s1p)|*.s1p|Active Channel S2P File (*.s2p)|*.s2p|"
                        + "Active Channel CSV File (*.csv)|*.csv|Data Display BMP Format(*.bmp)|*.bmp|"
                        + "Data Display PNG Format(*.png)|*.png|Data Display JPEG Format(*.jpg)|*.jpg|"
                        + "Active Trace data[Formatted](*.tdf)|*.tdf|Active Trace data[UnFormatted](*.tdu)|*.tdu|"
                        + "Active Trace memory[Formatted](*.tdf)|*.tdf";

            }
            else
                saveDialog.Filter =
                    "Active Channel TXT File (*.txt)|*.txt|"
                    + "Active Channel S1P File (*.s1p)|*.s1p|Active Channel S2P File (*.s2p)|*.s2p|"
                    + "Active Channel CSV File (*.csv)|*.csv|Data Display BMP Format(*.bmp)|*.bmp|"
                    + "Data Display PNG Format(*.png)|*.png|Data Display JPEG Format(*.jpg)|*.jpg|"
                    + "Active Trace data[Formatted](*.tdf)|*.tdf|Active Trace data[UnFormatted](*.tdu)|*.tdu";
            // S2P is third here as well, so it is preselected.
            saveDialog.FilterIndex = 3;
            saveDialog.RestoreDirectory = false;

            saveDialog.FileName = SynthesizeFileName(true, DataPath, "DataFile#");

            DialogResult dlgResult = saveDialog.ShowDialog();

            if (dlgResult == DialogResult.OK)
            {
                OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();
                // We need to save the file now.
                int nFilterIndex = saveDialog.FilterIndex;

                try
                {

                    if (nFilterIndex == 1)//TXT
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TXT, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveTXTFile(saveDialog.FileName, true);
                        }
                    }
                    else if (nFilterIndex == 2)//S1P
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName,SaveDataFilterType.S1P, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveSXPFile(saveDialog.FileName,
                               MTEnum.SXPFileType.S1P);
                        }
                    }
                    else if (nFilterIndex == 3)//S2P
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.S2P, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveS2PFile(saveDialog.FileName);
                        }
                    }
                    else if (nFilterIndex == 4)//CSV
                    {
                        // Index 4 is CSV in this list, where the test-set list has S3P, so the
                        // same index means a different file type in each handler.
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.CSV, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveTXTFile(saveDialog.FileName, MTEnum.TXTformat.CSV);
                        }
                    }
                    else if (nFilterIndex == 5) // BMP
                    {
                        // Images start at index 5 here, against 11 in the test-set list and 6 in
                        // the default list.
                        SaveImage(FileFormat.BMP, saveDialog.FileName, fromfilemenu);
                    }
                    else if (nFilterIndex == 6) // PNG
                    {
                        SaveImage(FileFormat.PNG, saveDialog.FileName, fromfilemenu);
                    }
                    else if (nFilterIndex == 7) // JPG
                    {
                        SaveImage(FileFormat.JPG, saveDialog.FileName, fromfilemenu);
                    }
                    else if (nFilterIndex == 8)// Formatted Trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDFTrace, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceFormattedData(saveDialog.FileName, true, false);
                        }
                    }
                    else if (nFilterIndex == 9)// UnFormatted Trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDUTrace, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceUnFormattedData(saveDialog.FileName, true, false);
                        }
                    }
                    else if (nFilterIndex == 10)// Formatted memory trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDFMemoryTrace, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceFormattedData(saveDialog.FileName, true, true);
                        }
                    }
                    else if (nFilterIndex == 11)// UnFormatted Memory trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDUMemoryTrace, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceUnFormattedData(saveDialog.FileName, true, true);
                        }
                    }

                }
                catch (Exception excpt)
                {
                    WriteErrorToEventLog("Error in Saving file.", excpt);
                    DialogResult tryAgain = MessageBox.Show("Saving file was unsuccessful.",
                        "Unsuccesful Saving.", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }

            else if (dlgResult == DialogResult.Cancel)
            {
                OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();
            }
        }

        /// <summary>
        /// Chooses the save-data flow. The model check comes first, so Santiago2 and Santiago4
        /// always get their shorter list even when the external test set is on. The test-set list
        /// comes next, and every other case uses the default list built below, which adds only M2P
        /// to the shorter set.
        /// </summary>
        private void handleSaveDataDialog(bool fromfilemenu)
        {
           // for vesuvius and santiago model
            if (systemControl.NIVNAModel == MTEnum.NIVNAModel.Santiago2 || systemControl.NIVNAModel == MTEnum.NIVNAModel.Santiago4)
            {
                handleSaveDataDialogForVesuvius(fromfilemenu);
                return;
            }

            if (SystemControl.Configuration.IsExternalPortsTestSetOn)
            {
                handleSaveDataDialogWithExtTestSet(fromfilemenu);
                return;
            }

            saveDialog.Title = "Save Data";
            
            // With memory entries present this list runs to index 11 or 12; without them it stops
            // at 10.
            if (Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MemoryTraceAvailable)
            {
                if(
				    Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.UnformatttedMemoryDataAvailable)
                    saveDialog.Filter =
                    "Active Channel TXT File (*.txt)|*.txt|"
                    + "Active Channel S1P File (*.s1p)|*.s1p|Active Channel S2P File (*.s2p)|*.s2p|Active Channel M2P File (*.m2p)|*.m2p|"
                    + "Active Channel CSV File (*.csv)|*.csv|Data Display BMP Format(*.bmp)|*.bmp|"
                    + "Data Display PNG Format(*.png)|*.png|Data Display JPEG Format(*.jpg)|*.jpg|"
                    + "Active Trace data[Formatted](*.tdf)|*.tdf|Active Trace data[UnFormatted](*.tdu)|*.tdu|"
                    + "Active Trace memory[Formatted](*.tdf)|*.tdf|Active Trace memory[UnFormatted](*.tdu)|*.tdu";
                else
                    saveDialog.Filter =
                    "Active Channel TXT File (*.txt)|*.txt|"
                    + "Active Channel S1P File (*.s1p)|*.s1p|Active Channel S2P File (*.s2p)|*.s2p|Active Channel M2P File (*.m2p)|*.m2p|"
                    + "Active Channel CSV File (*.csv)|*.csv|Data Display BMP Format(*.bmp)|*.bmp|"
                    + "Data Display PNG Format(*.png)|*.png|Data Display JPEG Format(*.jpg)|*.jpg|"
                    + "Active Trace data[Formatted](*.tdf)|*.tdf|Active Trace data[UnFormatted](*.tdu)|*.tdu|"
                    + "Active Trace memory[Formatted](*.tdf)|*.tdf";
               
            }
            else
                saveDialog.Filter =
                    "Active Channel TXT File (*.txt)|*.txt|"
                    + "Active Channel S1P File (*.s1p)|*.s1p|Active Channel S2P File (*.s2p)|*.s2p|Active Channel M2P File (*.m2p)|*.m2p|"
                    + "Active Channel CSV File (*.csv)|*.csv|Data Display BMP Format(*.bmp)|*.bmp|"
                    + "Data Display PNG Format(*.png)|*.png|Data Display JPEG Format(*.jpg)|*.jpg|"
                    + "Active Trace data[Formatted](*.tdf)|*.tdf|Active Trace data[UnFormatted](*.tdu)|*.tdu";
            // Index 3 is S2P in this list too.
            saveDialog.FilterIndex = 3;
            saveDialog.RestoreDirectory = false;
            

            saveDialog.FileName = SynthesizeFileName(true, DataPath, "DataFile#");

            DialogResult dlgResult = saveDialog.ShowDialog();

            if (dlgResult == DialogResult.OK)
            {
                OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();
                // We need to save the file now.
                int nFilterIndex = saveDialog.FilterIndex;

                try
                {

                    if (nFilterIndex == 1)//TXT
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TXT, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveTXTFile(saveDialog.FileName, true);
                        }
                    }
                    else if (nFilterIndex == 2)//S1P
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName,SaveDataFilterType.S1P, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveSXPFile(saveDialog.FileName,
                                MTEnum.SXPFileType.S1P);
                        }
                    }
                    else if (nFilterIndex == 3)//S2P
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.S2P, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveS2PFile(saveDialog.FileName);
                        }
                    }
                    else if (nFilterIndex == 4)//M2P
                    {
                        // M2P sits at index 4 in this list, which moves CSV to 5 and the images to
                        // 6 through 8.
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.M2P, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveMXPFile(saveDialog.FileName,
                                MTEnum.MXPFileType.M2P);
                        }
                    }
                    else if (nFilterIndex == 5)//CSV
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.CSV, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.SaveTXTFile(saveDialog.FileName, MTEnum.TXTformat.CSV);
                        }
                    }
                    else if (nFilterIndex == 6) // BMP
                    {
                        SaveImage(FileFormat.BMP, saveDialog.FileName, fromfilemenu);
                    }
                    else if (nFilterIndex == 7) // PNG
                    {
                        SaveImage(FileFormat.PNG, saveDialog.FileName, fromfilemenu);
                    }
                    else if (nFilterIndex == 8) // JPG
                    {
                        SaveImage(FileFormat.JPG, saveDialog.FileName, fromfilemenu);
                    }
                    else if (nFilterIndex == 9)// Formatted Trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDFTrace, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceFormattedData(saveDialog.FileName, true, false);
                        }
                    }
                    else if (nFilterIndex == 10)// UnFormatted Trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDUTrace, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceUnFormattedData(saveDialog.FileName, true, false);
                        }
                    }
                    else if (nFilterIndex == 11)// Formatted memory trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDFMemoryTrace, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceFormattedData(saveDialog.FileName, true, true);
                        }
                    }
                    else if (nFilterIndex == 12)// UnFormatted Memory trace
                    {
                        if (CheckAvailableDiskSpaceForData(saveDialog.FileName, SaveDataFilterType.TDUMemoryTrace, fromfilemenu))
                        {
                            Channels.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.SaveTraceUnFormattedData(saveDialog.FileName, true, true);
                        }
                    }

                }
                catch (Exception excpt)
                {
                    // As in the other handlers, the failure is logged and shown, and the caller
                    // gets no result to act on.
                    WriteErrorToEventLog("Error in Saving file.",excpt);
                    DialogResult tryAgain = MessageBox.Show("Saving file was unsuccessful.",
                        "Unsuccesful Saving.", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }

            else if (dlgResult == DialogResult.Cancel)
            {
                OnScreenKeyBoardWrapper.Instance.CloseKeyBoard();
            }
        }

        /// <summary>
        /// Writes a BMP, PNG or JPEG picture to strUserFileName. CheckFreeSpace is given the cache
        /// path and the target name, and only when it returns true is anything written. From the
        /// file menu, the active channel's application produces the file itself; otherwise the
        /// picture already stored at m_strImageCache is loaded and re-encoded in the requested
        /// format. Every exception is logged and not rethrown, so callers never see an image save
        /// fail.
        /// </summary>
        private void SaveImage(FileFormat enumFileFormat, string strUserFileName,bool bFromFileMenu)
        {
            try
            {
                if (CheckFreeSpace(m_strImageCache, strUserFileName, false))
                {
                    if (bFromFileMenu)
                    {
						// The switch has no default, so on this path a FileFormat value other than
						// these three writes nothing.
						switch (enumFileFormat)
						{
							case FileFormat.BMP:
                                Channels.ActiveChannel.CurrentApplication.SaveBMPFile(strUserFileName);
                                break;
                            case FileFormat.JPG:
                                Channels.ActiveChannel.CurrentApplication.SaveJPGFile(strUserFileName);
                                break;
                            case FileFormat.PNG:
                                Channels.ActiveChannel.CurrentApplication.SavePNGFile(strUserFileName);
                                break; 
						}
                    }
                    else
                    {
                        // Without the cached file there is nothing to copy, so the failure is only
                        // logged.
                        if (File.Exists(m_strImageCache))
                        {
                            Bitmap objBitmap = new Bitmap(m_strImageCache);
                            // Bitmap.Save converts to the target encoding, so a cached image in
                            // any readable format can be stored as BMP, PNG or JPEG.
                            objBitmap.Save(strUserFileName, GetImageFormat(enumFileFormat));
                        }
                        else
                        {
                            WriteErrorToEventLog("Snapshot source not found. Failed saving a picture.");
                        }
                    }
                }//end of if (CheckFreeSpace(m_strImageCache, strUserFileName, false))
            }
            catch (Exception excpt)
            {
                WriteErrorToEventLog("Error while saving an image.  ", excpt);
            }            
        }

        /// <summary>
        /// Maps the save format to its GDI+ image format; any value not listed falls back to JPEG.
        /// </summary>
        ImageFormat GetImageFormat(FileFormat enumFileFormat)
        {
            ImageFormat objImageFormat = ImageFormat.Jpeg;

            switch(enumFileFormat)
            {
                case FileFormat.BMP:
                    objImageFormat = ImageFormat.Bmp;
                    break;
                case FileFormat.PNG:
                    objImageFormat = ImageFormat.Png;
                    break;
                case FileFormat.JPG:
                    objImageFormat = ImageFormat.Jpeg;
                    break;
                default:
                    objImageFormat = ImageFormat.Jpeg;
                    break;
            };
            return objImageFormat;
        }

        /// <summary>
        /// Running count used only inside IsKeyBoardHookedUp, which resets it to zero before
        /// returning.
        /// </summary>
        private int iKeyboardCount;

        /// <summary>
        /// Asks WMI for every Win32_Keyboard device and counts those whose Status is exactly OK.
        /// The result is true once more than one keyboard is counted, and never in simulation mode.
        /// With two working keyboards the count reaches 2 on the second device and the method
        /// returns true. Because the count lives in a field, it is reset after the loop so the next
        /// call starts from zero.
        /// </summary>
        private bool IsKeyBoardHookedUp()
        {
            string strCaption = string.Empty;
            bool bRetVal = false;
            ManagementObjectSearcher winmgmts =
                                new ManagementObjectSearcher("SELECT * FROM Win32_Keyboard");

            foreach (ManagementObject keybd in winmgmts.Get())
            {
                // A null Status passes the cast and simply does not count.
                string status = (string)keybd.GetPropertyValue("Status");
                if (status == "OK")
                {
                    iKeyboardCount++;
                }

                // The test runs inside the loop, but a true result is never set back, so the order
                // in which devices arrive does not change the outcome.
                if (iKeyboardCount > 1 && !systemControl.IsSimulationMode)
                {
                    bRetVal = true;
                }

            }
            iKeyboardCount = 0;
            return bRetVal;
        }

        /// <summary>
        /// Saves a BMP on a new thread through a fresh DialogController built from the same object
        /// factory, so BMPThreadProc runs on that new instance rather than this one. The thread is
        /// started and not joined, so this method returns at once. As a foreground thread by
        /// default, it keeps the process alive until the save finishes.
        /// </summary>
        private void ThreadSaveBMPFile(string filename)
        {
            DialogController dialogcontroller = new DialogController(m_objectFactory);
             ParameterizedThreadStart threadstart = new ParameterizedThreadStart(dialogcontroller.BMPThreadProc);
             Thread thread = new Thread(threadstart);
             thread.Start(filename);
        }

         /// <summary>
         /// Thread entry point for ThreadSaveBMPFile. A non-string argument makes the cast throw,
         /// and the file is written by the active channel's application on whichever thread runs
         /// this method.
         /// </summary>
         public void BMPThreadProc(Object filenameobj)
        {            
             Channels.ActiveChannel.CurrentApplication.WSaveBMPFile((string)filenameobj);
                
        }       
    }
}
