/*
 * Startup for the main window: each constructor first rejects an unsupported remote-desktop
 * session, then finds and registers one measurement device through the Vesuvius or Krakatoa driver
 * wrapper, or builds a synthetic key when a local configuration file asks for simulated data, and
 * only then runs Initialize. The device search leaves shared state behind: the static key, the
 * driver index in deviceId, the device count in numDevices, and serialNum and slotNum on hardware
 * paths. GetSystemControl reads key, numDevices and deviceId to choose a factory overload.
 * Initialize shows an optional splash, opens event logs, builds the designer controls, and only
 * after that asks the factory for the system control and its configuration. Hardware and
 * registration failures show a message box and throw out of the constructor, while most failures
 * inside Initialize are only reported on the splash screen.
 */
namespace SolriFen.MainFrame {
    using System;
    using System.Collections.Generic;

    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;

    using System.Threading;
    using System.Diagnostics;

    using System.Runtime.InteropServices;
    using SolriFen.GUIEnum;
    using SolriFen.Utilities;
    using SolriFen.DisplayComponents;
    using System.Resources;
    using SolriFen.HelpSystem;
    using SolriFen.Startup;
    using System.Xml;
    using SolriFen.TablesDialogsComponents.Dialogs;
    using SolriFen.TextBoxComponents;
    using AC_MiddleTierPublic;
using milaVel;
    using Microsoft.Win32;

    using DriverWrapper_Krakatoa;

    using DriverWrapper_Vesuvius;

    using DriverConstants;

    public partial class MainForm : System.Windows.Forms.Form {

        #region BitMapMenuShortcutConstants

        /// <summary>
        /// Source locations of a desktop shortcut and a startup script for two install folders, one
        /// for the _25k variant and one for the _100k variant. Both variants share the two
        /// destination paths below: one on the all-users desktop and one in the all-users Startup
        /// folder.
        /// </summary>
        private const string m_strShortCut_Source_25k = @"C:\Program Files\Rendalor Company\VectorStar\Bin\VectorStar.lnk";
        private const string m_strShortCut_Source_100k = @"C:\Program Files\Rendalor Company\VectorStar_100k\Bin\VectorStar.lnk";
        private const string m_strStartVectorStar_Source_25k = @"C:\Program Files\Rendalor Company\VectorStar\Bin\StartVectorStar.vbs";
        private const string m_strStartVectorStar_Source_100k = @"C:\Program Files\Rendalor Company\VectorStar_100k\Bin\StartVectorStar.vbs";
        private const string m_strShortCut_Dest_25k_100k = @"C:\Documents and Settings\All Users\Desktop\VectorStar.lnk";
        private const string m_strStartVectorStar_Dest_25K_100k = @"C:\Documents and Settings\All Users\Start Menu\Programs\Startup\StartVectorStar.vbs";
        #endregion

        /// <summary>
        /// mElog and Mel are both filled from ManagedEventLog.GetInstance in Initialize. Mel and
        /// Msl are fetched inside a try block whose failure is shown but not fatal, while mElog is
        /// fetched afterwards without one.
        /// </summary>
        private AC_EventLog.ManagedEventLog mElog;
        private AC_EventLog.ManagedEventLog Mel;
        private AC_EventLog.ManagedServiceLog Msl;
        
        private bool menuIsNotDisplay = false;
        private bool showTable = false;
        /// <summary>
        /// Filled by Initialize through GetSystemControl, together with m_iSystemConfiguration,
        /// which is taken from its Configuration property. Initialize fetches both again if either
        /// one is still null.
        /// </summary>
        private AC_MiddleTierPublic.ISystemControl systemControl = null;
        private AC_MiddleTierPublic.ISystemConfiguration m_iSystemConfiguration = null;
        private IChannelCollection channels;
        private DisplayController displayController;
        public  GUIEnum.TopMenuItem activeTopMenuItem = GUIEnum.TopMenuItem.None;
        private SolriFen.TablesDialogsComponents.TableDialogController tableDialogControl;
        private FrontPanelKeyboardFilter keyBoardFilter;
        DateTime currTime = DateTime.Now;
        private bool inRemote = false;
        private MTEnum.PortNumberEnum drivingPort = MTEnum.PortNumberEnum.BOTH;
        private bool displayMarkerTable = false;
        private bool tablePanelCollapse = true;
        private SolriFen.TablesDialogsComponents.Dialogs.ToolBarContentProvider toolBarContent;
        private string statusMessage = "";
        private MTEnum.TriggerMode triggerStatus = MTEnum.TriggerMode.TRIG_FREERUN;
        private int systemMessageCounter = 0;
        private MTEnum.DisplayInfoType infoTypeMsg = MTEnum.DisplayInfoType.SYSTEM;
        private string tempMenuString = "";
        private MTEnum.TenMHzReference tenMHzRefType = MTEnum.TenMHzReference.INTERNAL;
        private MTEnum.HundredMHzReference hundredMHzRefType = MTEnum.HundredMHzReference.INTERNAL;
        private MTEnum.ChannelEnum activeChannel;
        
        #region HelpSystemMembers
        private IHelpSystemController m_HelpSystemController = null;
        private IHelpContentProvider m_HelpContentProvider = null;
        private string m_strTopicString;
        /// <summary>
        /// The help panel state starts as HIDE.
        /// </summary>
        private HELPSTATE m_eHelpState = HELPSTATE.HIDE;

        /// <summary>
        /// Static, so it is shared by all instances. Initialize replaces it with a new frmSplash on
        /// every run, even when the splash is not shown, because its catch blocks write status text
        /// to it.
        /// </summary>
        private static frmSplash m_splashScreen;
        private bool mIsShutDown = false;
        private Thread m_StatusReporter = null;

        /// <summary>
        /// Holds the driver index returned by HandleNIDeviceCreation. In simulated mode both
        /// overloads return 0, so it stays 0.
        /// </summary>
        uint deviceId = 0; // Unsigned integer to hold DeviceId
        /// <summary>
        /// Holds the device count written through the ref parameter of the device search. It is 0
        /// after a simulated start, and GetSystemControl takes 0 to mean that the key alone
        /// identifies the system control.
        /// </summary>
        int numDevices = 0; // Integer value to hold the number of Devices

        /// <summary>
        /// The serial number and geographical address of the chosen device are copied from the
        /// driver's device info. They are not set in simulated mode.
        /// </summary>
        uint serialNum = 0;
        uint slotNum = 0;

        bool doUpdateStatusMessage = true;
        
        /// <summary>
        /// ReadHamConfig fills both flags. The interactive search passes them to the object
        /// factory, and only for a device with DeviceId 30191.
        /// </summary>
        private bool useFakeMeasData = false;
        private bool bypassPhaseLckCheck = false;

        /// <summary>
        /// This factory is used for the TableDialogController. Each constructor fetches its own
        /// factory with the same call and uses that one for the device search and the system
        /// control.
        /// </summary>
        AC_MiddleTier.IObjectFactory m_objectFactory = AC_MiddleTier.RootFactory.Instance.GetFactory("");

        /// <summary>
        /// Stays -1 until the interactive search registers a device, then holds that device's
        /// driver index. The unique-id search does not set it.
        /// </summary>
        private int _DeviceId = -1;
        /// <summary>
        /// Holds the most recent exception caught by Initialize.
        /// </summary>
        private Exception m_dummyexceptionbucket = null;

        #region Start-Up_Methods

        /// <summary>
        /// Returns the useSimulatedData flag from the local configuration file and also sets
        /// useFakeMeasData and bypassPhaseLckCheck. If the file does not exist, it returns false
        /// and both fields keep their current values.
        /// </summary>
        private bool ReadHamConfig()
        {
            bool simData = false;

            string hamConfigPath = "";
            string serializationFolder = "";

            serializationFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                + @"\National Instruments\NI-VNA\";

            int index;
            // The folder string always ends in a backslash, so LastIndexOf finds that trailing one
            // and Remove strips only it. For example, "C:\Data\A\B\" becomes "C:\Data\A\B", and
            // the relative path of the XML file is appended to that.
            index = serializationFolder.LastIndexOf("\\");
            // If no backslash were found, hamConfigPath would stay empty, File.Exists would return
            // false, and the defaults would apply.
            if (-1 != index)
            {
                //temp folder
                string tempDataFolder = serializationFolder.Remove(index,
                   serializationFolder.Length - index);


                hamConfigPath = tempDataFolder + @"\Dependencies\Serialization\HamConfig.xml";
            }

            //check for HamConfig
            if (File.Exists(hamConfigPath))
            {
                // Each flag gets its own reader because ReadToFollowing only moves forward.
                // Separate passes let the three elements appear in any order in the file.
                using (XmlTextReader reader = new XmlTextReader(hamConfigPath))
                {
                    // A null resolver keeps the reader from loading external DTDs or entities that
                    // the file refers to.
                    reader.XmlResolver = null;
                    //<useSimulatedData>false</useSimulatedData>
                    reader.ReadToFollowing("useSimulatedData");
                    // ReadElementContentAsBoolean accepts the XML Schema boolean forms: true,
                    // false, 1 and 0.
                    simData = reader.ReadElementContentAsBoolean();
                }

                using (XmlTextReader reader = new XmlTextReader(hamConfigPath))
                {
                    reader.XmlResolver = null;
                    //<useFakeMeasData>false</useFakeMeasData>
                    reader.ReadToFollowing("useFakeMeasData");
                    useFakeMeasData = reader.ReadElementContentAsBoolean();
                }

                using (XmlTextReader reader = new XmlTextReader(hamConfigPath))
                {
                    reader.XmlResolver = null;
                    //<bypassPhaseLckCheck>false</bypassPhaseLckCheck>
                    reader.ReadToFollowing("bypassPhaseLckCheck");
                    bypassPhaseLckCheck = reader.ReadElementContentAsBoolean();
                }
            }

            return simData;
        }

        /// <summary>
        /// Interactive device search. It counts the devices on both drivers, lets the user pick one
        /// when more than one is available, registers the pick with the matching driver, and
        /// returns its driver index. numPCIDevices is set to 0 on entry and ends as the combined
        /// count, or as 0 in simulated mode or on failure.
        /// </summary>
        private uint HandleNIDeviceCreation(AC_MiddleTier.IObjectFactory objectFactory, ref int numPCIDevices)
        {
            uint deviceId = 0;
            numPCIDevices = 0;

            Int32 numVesPCIDevices = 0;
            Int32 numKrkPCIDevices = 0;

            

            try
            {
                // The configuration file decides the path: real hardware when simData is false,
                // otherwise only a synthetic key and a model setting.
                bool simData = ReadHamConfig();

                if (false == simData)
                {
                    //check for attached VesuviusPCI device
                    WD_Vesuvius_RetType retStatus = VesuviusDriverWrapper.WD_Vesuvius_EnumerateDevices(out numVesPCIDevices);

                    if ((WD_Vesuvius_RetType.VESUVIUS_SUCCESS == retStatus) && (numVesPCIDevices > 0))
                    {
                        // A failed or empty Vesuvius enumeration leaves numPCIDevices at 0 here,
                        // so the Krakatoa step alone can make the count nonzero.
                        numPCIDevices = numVesPCIDevices;
                    }

                    //check for devices attached
                    WD_Driver_RetType drvrRetStatus = KrakatoaDriverWrapper.WD_Driver_EnumerateDevices(out numKrkPCIDevices);

                    if ((WD_Driver_RetType.WD_STATUS_SUCCESS == drvrRetStatus) && (numKrkPCIDevices > 0))
                    {
                        // The total adds both driver counts. For example, 1 Vesuvius device and 2
                        // Krakatoa devices give 3.
                        numPCIDevices = numVesPCIDevices + numKrkPCIDevices;
                    }


                    //if couldnt find any PCI Devices, Exit App
                    if (((retStatus != WD_Vesuvius_RetType.VESUVIUS_SUCCESS) && (drvrRetStatus != WD_Driver_RetType.WD_STATUS_SUCCESS)) || (numPCIDevices == 0))
                    {
                        // Reached when both enumerations fail or the combined count is 0. The
                        // count is forced back to 0, the user is told, and the exception ends
                        // construction.
                        numPCIDevices = 0;

                        DialogResult err = MessageBox.Show(this, "No NI-VNA hardware detected." +
                            " Hardware is needed in non-simulated mode." +
                            " Closing Application.");

                        throw new Exception("No NI-VNA hardware detected." +
                            " Hardware is needed in non-simulated mode.");

                    }
                    else
                    {
                        if (numPCIDevices > 0)
                        {
                            // The dialog gets the combined count. Its NumAvailableDevice decides
                            // whether the user is asked: a value above 1 shows the selection
                            // dialog, and exactly 1 is taken without one.
                            DeviceEnumeration devEnumDlg = new DeviceEnumeration(numPCIDevices);

                            DialogResult rslt = DialogResult.None;
                            if (devEnumDlg.NumAvailableDevice > 0)
                            {
                                if (devEnumDlg.NumAvailableDevice > 1)
                                {
                                    rslt = devEnumDlg.ShowDialog();

                                    deviceId = (uint)devEnumDlg.DeviceSelected;
                                }
                                else
                                {
                                    deviceId = (uint)devEnumDlg.DeviceSelected;
                                }
                            }

                            // Whichever branch ran above, the selection is read back from
                            // GetDeviceSelected. Its Index becomes the return value and its
                            // UniqueId becomes the static key.
                            IDeviceInfo deviceInfo = devEnumDlg.GetDeviceSelected();
                            deviceId = deviceInfo.Index;
                            key = deviceInfo.UniqueId.ToString();

                            serialNum = deviceInfo.SerialNumber;
                            slotNum = deviceInfo.GeographicalAddress;

                            //register
                            if (deviceInfo.DeviceId == 29909u)
                            {
                                //vesuvius
                                objectFactory.RENROTIXModel = MTEnum.RENROTIXModel.RENROTIX5630;
                                // DeviceId 29909 selects the Vesuvius driver and the RENROTIX5630
                                // model. If registration fails, a message is shown and an
                                // exception is thrown.
                                WD_Vesuvius_RetType vesRetStatus = VesuviusDriverWrapper.WD_Vesuvius_RegisterDevice(deviceInfo.Index);

                                if (vesRetStatus != WD_Vesuvius_RetType.VESUVIUS_SUCCESS)
                                {
                                    MessageBox.Show(this, "Cannot register NI-5630 device.  Possibly in use. Closing application.");

                                    throw new Exception("Cannot register NI-5630 device.  Possibly in use. Closing application.");

                                }

                                _DeviceId = (int)deviceInfo.Index;

                            }
                            else if (deviceInfo.DeviceId == 30191u)
                            {
                                //krakatoa
                                objectFactory.RENROTIXModel = MTEnum.RENROTIXModel.RENROTIX5632;

                                //pass bypass check
                                objectFactory.BypassPhaseLckCheck = bypassPhaseLckCheck;

                                //fake meas data
                                objectFactory.UseFakeMeasData = useFakeMeasData;

                                // DeviceId 30191 selects the Krakatoa driver and the RENROTIX5632
                                // model. The bypass and fake-data flags are set on the factory
                                // before registration, and a failed registration is reported and
                                // thrown.
                                WD_Driver_RetType drvRetStatus = KrakatoaDriverWrapper.WD_Driver_RegisterDevice(deviceInfo.Index);

                                if (drvRetStatus != WD_Driver_RetType.WD_STATUS_SUCCESS)
                                {
                                    MessageBox.Show(this, "Cannot register NI-5632 device.  Possibly in use. Closing application.");

                                    throw new Exception("Cannot register NI-5632 device.  Possibly in use. Closing application.");

                                }

                                _DeviceId = (int)deviceInfo.Index;
                            }
                            else
                            {
                                // Any other DeviceId aborts the search with a
                                // VNAArgumentException.
                                throw new AC_MiddleTierPublic.VNAException.VNAArgumentException(
                                    AC_MiddleTierPublic.VNAException.ExceptionEnum.GENERAL_ERROR,
                                    "unknown product id", "productid");
                            }

                        }//if numAttached
                    }//if retStatus
                }
                else
                {//if simMode
                    numPCIDevices = 0;
                    // The fixed seed 2 makes rand.Next return the same number on every run, so the
                    // key differs between runs only through the time string appended after it.
                    Random rand = new Random(2);
                    uint simDeviceId = (uint)rand.Next();

                    key = "RENROTIX" + simDeviceId.ToString() + DateTime.Now.ToShortTimeString();
                    // Colons from the time text become underscores. For example, a time shown as
                    // "12:05" ends the key as "12_05".
                    key = key.Replace(@":", "_");

                    //set model in simulated mode
                    if (Properties.Settings.Default.SimPersonality == 1)
                    {
                        // SimPersonality 1 picks RENROTIX5630 and 2 picks RENROTIX5632. Any other
                        // value leaves the factory model unchanged.
                        objectFactory.RENROTIXModel = MTEnum.RENROTIXModel.RENROTIX5630;
                    }
                    else if (Properties.Settings.Default.SimPersonality == 2)
                    {
                        objectFactory.RENROTIXModel = MTEnum.RENROTIXModel.RENROTIX5632;
                    }
                }
            }
            catch (AC_MiddleTierPublic.VNAException.VNASystemException vnaSysEx)
            {
                // Both handlers rethrow with throw; which keeps the original stack trace, so the
                // constructor receives the same exception object.
                throw;
            }
            catch (Exception e)
            {

                throw;
            }

            return deviceId;
        }

        /// <summary>
        /// Non-interactive search by unique id. It scans the Vesuvius devices first, then the
        /// Krakatoa devices only if no Vesuvius device matched, looking for a dwUniqueId equal to
        /// deviceId. It registers the match and returns its index within that driver's own list.
        /// Any text left in strErrMessage at the end is shown and thrown.
        /// </summary>
        private uint HandleNIDeviceCreation(AC_MiddleTier.IObjectFactory objectFactory,
            uint deviceId, ref int numPCIDevices)
        {
            uint theDevId = 0;
            numPCIDevices = 0;

            Int32 numVesPCIDevices = 0;
            Int32 numKrkPCIDevices = 0;

            bool devFound = false;

            string strErrMessage = string.Empty;

            try
            {
                bool simData = ReadHamConfig();

                if (false == simData)
                {
                    //check for attached VesuviusPCI device
                    WD_Vesuvius_RetType retStatus = VesuviusDriverWrapper.WD_Vesuvius_EnumerateDevices(out numVesPCIDevices);
                    // Worked example: deviceId 1234 with Vesuvius unique ids 1000 and 1234. The
                    // loop matches at devIndex 1, so theDevId is 1, key is "1234", and 1 is
                    // returned, not 1234.
                    int devIndex = 0;


                    if ((WD_Vesuvius_RetType.VESUVIUS_SUCCESS == retStatus) && (numVesPCIDevices > 0))
                    {
                        numPCIDevices = numVesPCIDevices;
                        VesuviusDriverWrapper.WD_Vesuvius_Device_Info vesDevInfo;

                        for (devIndex = 0; devIndex < numVesPCIDevices; devIndex++)
                        {
                            retStatus = VesuviusDriverWrapper.WD_Vesuvius_GetDeviceInfo((uint)devIndex, out vesDevInfo);

                            if (vesDevInfo.dwUniqueId == deviceId)
                            {
                                theDevId = (uint)devIndex;
                                key = vesDevInfo.dwUniqueId.ToString();

                                serialNum = vesDevInfo.dwSerialNumber;
                                slotNum = vesDevInfo.dwGeographicalAddr;

                                retStatus = VesuviusDriverWrapper.WD_Vesuvius_RegisterDevice(theDevId);

                                //set vesMode
                                objectFactory.RENROTIXModel = MTEnum.RENROTIXModel.RENROTIX5630;

                                // A failed registration still marks the device as found. The
                                // Krakatoa search is then skipped, and the error message kept here
                                // is thrown below.
                                if (retStatus != WD_Vesuvius_RetType.VESUVIUS_SUCCESS)
                                {
                                    strErrMessage = "VNA hardware already in use. Closing Application";

                                }
                                devFound = true;

                                break;
                            }
                        }
                    }
                    else
                    {
                        // This message is only provisional: a later Krakatoa match clears it, and
                        // a total miss replaces it with the device-id message.
                        strErrMessage = "No NI-VNA hardware detected." +
                            " Hardware is needed in non-simulated mode." +
                            " Closing Application.";

                    }

                    // Starts as success so that it has a neutral value when the Krakatoa search is
                    // skipped.
                    WD_Driver_RetType retStatus2 = WD_Driver_RetType.WD_STATUS_SUCCESS;
                    if (!devFound)
                    {
                        //check for devices attached
                        retStatus2 = KrakatoaDriverWrapper.WD_Driver_EnumerateDevices(out numKrkPCIDevices);
                        int FFDevIndex = 0;


                        if ((WD_Driver_RetType.WD_STATUS_SUCCESS == retStatus2) && (numKrkPCIDevices > 0))
                        {
                            // The count includes the Vesuvius devices even though only Krakatoa
                            // entries are scanned here.
                            numPCIDevices = numVesPCIDevices + numKrkPCIDevices;
                            WD_Driver_Device_Info drvDevInfo;

                            for (FFDevIndex = 0; FFDevIndex < numKrkPCIDevices; FFDevIndex++)
                            {
                                retStatus2 = KrakatoaDriverWrapper.WD_Driver_GetDeviceInfo((uint)FFDevIndex, out drvDevInfo);

                                if (drvDevInfo.dwUniqueId == deviceId)
                                {
                                    theDevId = (uint)FFDevIndex;
                                    key = drvDevInfo.dwUniqueId.ToString();

                                    serialNum = drvDevInfo.dwSerialNumber;
                                    slotNum = drvDevInfo.dwGeographicalAddr;

                                    objectFactory.RENROTIXModel = MTEnum.RENROTIXModel.RENROTIX5632;

                                    // Clears any message left by the Vesuvius part, so a Krakatoa
                                    // match can succeed even when Vesuvius enumeration failed.
                                    strErrMessage = string.Empty;
                                    retStatus2 = KrakatoaDriverWrapper.WD_Driver_RegisterDevice(theDevId);

                                    if (retStatus2 != WD_Driver_RetType.WD_STATUS_SUCCESS)
                                    {
                                        strErrMessage = "VNA hardware already in use. Closing Application";

                                    }
                                    devFound = true;

                                    break;
                                }
                            }
                        }
                        else
                        {
                            strErrMessage = "No NI-VNA hardware detected." +
                                " Hardware is needed in non-simulated mode." +
                                " Closing Application.";

                        }

                        
                    }


                    if (!devFound)
                    {
                        // When no device matched, this message replaces any driver-level one and
                        // names the requested id.
                        strErrMessage = "Device ID <" + deviceId + "> does not match with a known VNA device." + " Closing Application.";
                    }

                    if (strErrMessage != string.Empty)
                    {
                        //throw back to ctor
                        numPCIDevices = 0;

                        // The message box is shown before the throw, so the user sees the reason
                        // even though the constructor then fails.
                        DialogResult err = MessageBox.Show(this, strErrMessage);
                        throw new Exception(strErrMessage);
                    }
                }
                else
                {//if simMode
                    // The device id has no use here; the start without one sets the key and model.
                    return HandleNIDeviceCreation(objectFactory, ref numPCIDevices);
                }
            }
            catch (AC_MiddleTierPublic.VNAException.VNASystemException vnaSysEx)
            {
                throw;
            }
            catch (Exception e)
            {
                throw;
            }

            // The return value is the index within the matching driver's list, or 0 if no device
            // was found.
            return theDevId;
        }

        /// <summary>
        /// Returns 0 without touching the factory or the count.
        /// </summary>
        private uint HandleVesuviusCreation(AC_MiddleTier.IObjectFactory objectFactory,
                                            ref int numPCIDevices)
        {
            uint theDevId = 0;
            return theDevId;
        }

        /// <summary>
        /// Returns devId unchanged.
        /// </summary>
        private uint HandleVesuviusCreation(AC_MiddleTier.IObjectFactory objectFactory,
                                            ref int numPCIDevices,
                                            uint devId)
        {
            uint theDevId = devId;

            return theDevId;
        }

        /// <summary>
        /// Resets the device count and the device index to 0.
        /// </summary>
        private void HandleVesuviusCreation()
        {
            numDevices = 0;
            deviceId = 0;
        }

        /// <summary>
        /// True only for the NT platform with major version 6.
        /// </summary>
        private bool IsVistaAndUp()
        {
            bool nRet = false;

            OperatingSystem osVer = Environment.OSVersion;

            if (osVer.Platform == PlatformID.Win32NT)
            {
                if (osVer.Version.Major == 6)
                    nRet = true;
            }
            return nRet;
        }

        /// <summary>
        /// Shows an error box and throws when the process runs in a Terminal Server session and
        /// IsVistaAndUp is false. The constructors call it first, so no device is registered in
        /// that case.
        /// </summary>
        private void CheckIfInRemoteDesktop()
        {
            // Vista does not need to checked, only for XP.
            //Terminal Server == Remote Desktop.
            if (SystemInformation.TerminalServerSession && !(IsVistaAndUp()))
            {
                MessageBox.Show(this, "Remote Desktop not supported by current application/OS." +
                           Environment.NewLine + "DirectX2005 does not support remote desktop with current OS.",
                           "Remote Desktop Not Supported.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new Exception("Remote Desktop not supported by current application/OS." +
                           " DirectX2005 does not support remote desktop with current OS.");
            }
        }

        /// <summary>
        /// Unique-id start: the device is chosen by argDeviceId without a dialog. deviceId receives
        /// the driver index that the search returns, not argDeviceId.
        /// </summary>
        public MainForm(uint argDeviceId) {
            CheckIfInRemoteDesktop();

            AC_MiddleTier.IObjectFactory objectFactory = AC_MiddleTier.RootFactory.Instance.GetFactory("");
            numDevices = 0;
            deviceId = 0;

            // Exceptions from the search are not caught here, so a missing, unmatched or busy
            // device aborts construction before any control exists.
            deviceId = HandleNIDeviceCreation(objectFactory, argDeviceId, ref numDevices);

            Initialize(objectFactory);
        }
        /// <summary>
        /// Interactive start: the device-selection dialog may appear when more than one device is
        /// available.
        /// </summary>
        public MainForm() {

            CheckIfInRemoteDesktop();

            AC_MiddleTier.IObjectFactory objectFactory = AC_MiddleTier.RootFactory.Instance.GetFactory("");
            numDevices = 0;
            deviceId = 0;

            deviceId = HandleNIDeviceCreation(objectFactory, ref numDevices);

            Initialize(objectFactory);
        }

        /// <summary>
        /// Must run after the device search, because GetSystemControl reads key, numDevices and
        /// deviceId, which the search sets. Only VNASystemException leaves this method; other
        /// failures are shown on the splash, and the form stays minimized.
        /// </summary>
        private void Initialize(AC_MiddleTier.IObjectFactory objectFactory)
        {
            Exception ex;
            try
            {
                //check the user preferences
                m_splashScreen = new frmSplash();
                if (Properties.Settings.Default.ShowSplash)
                {
                    startSplash();
                }

                try
                {
                    // An event-log failure is shown in a message box and startup continues.
                    Mel = AC_EventLog.ManagedEventLog.GetInstance();
                    Msl = AC_EventLog.ManagedServiceLog.GetInstance();
                }
                catch (Exception eventLogOpenFile)
                {
                    ex = eventLogOpenFile;
                    MessageBox.Show(ex.Message, "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                mElog = AC_EventLog.ManagedEventLog.GetInstance();

                // Uses the m_objectFactory field rather than the objectFactory parameter.
                tableDialogControl = new TablesDialogsComponents.TableDialogController(m_objectFactory);

                try
                {
                    // Any failure while building the designer controls is replaced by a
                    // VNASystemException, which the outer handler rethrows to the constructor.
                    InitializeComponent();
                }
                catch (Exception eee)
                {
                    throw new AC_MiddleTierPublic.VNAException.VNASystemException(AC_MiddleTierPublic.VNAException.ExceptionEnum.NVNA_TBD_ERROR, "Issue when creating DisplayControl.", "Displaycontrol Isssue.");
                }
                this.Icon = new System.Drawing.Icon(Properties.Resources.NI_VNA_SFP, new Size());
                // The form starts minimized. Each catch block below sets this again.
                this.WindowState = FormWindowState.Minimized;

                if ((null == systemControl) || (null == m_iSystemConfiguration))
                {
                    // The system control is requested only after the controls exist and the device
                    // search has filled key and the device fields.
                    systemControl = GetSystemControl(objectFactory);
                    m_iSystemConfiguration = systemControl.Configuration;
                }

                if (Properties.Settings.Default.ShowSplash)
                {
                    DisplaySplashVersionInfo();
                }

                // Runs once the system control and its configuration are available.
                handleVesuvuviusMode();

                markerTable.Visible = false;
                // The menu-change handler is attached last, after the marker table is hidden.
                menuController.MenuChanged += new EventHandler(menuController_MenuChanged);
            }
            catch (AC_MiddleTierPublic.VNAException.VNASystemException vnaSysEx)
            {
                m_dummyexceptionbucket = vnaSysEx;
                this.WindowState = FormWindowState.Minimized;
                // Rethrown to the constructor, so this failure ends construction.
                throw vnaSysEx;
            }
            catch (System.Security.SecurityException securityEx)
            {
                m_dummyexceptionbucket = securityEx;
                this.WindowState = FormWindowState.Minimized;
                // A security failure is only written to the splash status, and the constructor
                // returns normally.
                m_splashScreen.DisplayStatus(LabelType.Status, "Administrator rights are required to be able to launch this application");
            }
            catch (Exception e)
            {
                ex = e;
                m_dummyexceptionbucket = ex;
                this.WindowState = FormWindowState.Minimized;
                m_splashScreen.DisplayStatus(LabelType.Status, "Application initialization failed!");
            }
        }

        /// <summary>
        /// A device count of 0, as after a simulated start, selects the key-only factory overload.
        /// Otherwise the driver index and the key are both passed. Exceptions are thrown again to
        /// the caller.
        /// </summary>
        private AC_MiddleTierPublic.ISystemControl GetSystemControl(AC_MiddleTier.IObjectFactory objectFactory)
        {
            AC_MiddleTierPublic.ISystemControl systemCtrl = null;
            try
            {
                if (numDevices == 0)
                {
                    systemCtrl = objectFactory.GetSystemControl(key);
                }
                else
                {
                    systemCtrl = objectFactory.GetSystemControl(deviceId, key);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

            return systemCtrl;
        }

        /// <summary>
        /// Win32 SetClassLong from user32. It replaces the value at nIndex in the window class of
        /// hwnd and returns the previous value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetClassLong")]
        public static extern int SetClassLong(IntPtr hwnd, int nIndex, int dwNewLong);


        /// <summary>
        /// Created unsignaled. As an AutoResetEvent, each Set releases one waiter and then resets
        /// itself.
        /// </summary>
        private AutoResetEvent serializationDoneEvent = new AutoResetEvent(false);

        #endregion

        #region shutdownDlgAttributes
        /// <summary>
        /// The shutdown dialog is created together with the form.
        /// </summary>
        private SolriFen.TablesDialogsComponents.Dialogs.Shutdown.ShuttingDownDlg shutdownDlg = new SolriFen.TablesDialogsComponents.Dialogs.Shutdown.ShuttingDownDlg();
        #endregion

        #region Calibration


        /// <summary>
        /// The power calibration type starts as BOTH.
        /// </summary>
        MTEnum.PowerCalType pwrCalType = MTEnum.PowerCalType.BOTH;//default Both

        IAsyncResult powerCalDlgDisplayResult = null;
        HandleDisplayingPowerCalDialog displayPowerCalDelegate = null;

        #endregion

        #region StatusStrip_EventHandlerMethods

        int maxStatusMessageLength = 25;
        int maxSystemMessageLength = 60;

        #endregion

        #region MenuBar_EventHandlerMethods

        private System.Diagnostics.Process timedateProc = null;

        #endregion
        #region CalibrationDialog_EventHandlerMethods

        bool failFlag = false;
        string failChannel = "";

        /// <summary>
        /// The limit-fail dialog is created together with the form. failFlag starts false and
        /// failChannel empty.
        /// </summary>
        SolriFen.TablesDialogsComponents.Dialogs.LimitFailSignDlg failSign = new SolriFen.TablesDialogsComponents.Dialogs.LimitFailSignDlg();

        /// <summary>
        /// A Windows Forms timer is created disabled and raises Tick on the UI thread once started.
        /// </summary>
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        #endregion

        #region BitMapMenu_EventHandlers

        #region importDLLMethods
        /// <summary>
        /// Native entry point in lorbeRo_cajabmp.dll. It takes an integer shutdown code and returns
        /// a bool.
        /// </summary>
        [DllImport("lorbeRo_cajabmp.dll", EntryPoint = "cajashutdown")]
        public static extern bool cajashutdown(int ShutdownCode);

        /// <summary>
        /// MarshalAs passes the file name as an ANSI string, which overrides CharSet.Auto for that
        /// parameter. The bool flag chooses whether a table is included.
        /// </summary>
        [DllImport("lorbeRo_cajabmp.dll", EntryPoint = "write_bitmap", CharSet = CharSet.Auto)]
        public static extern bool write_bitmap([MarshalAs(UnmanagedType.LPStr)]string fileName, bool table);
        #endregion "DLL"

        #endregion

        #region presetActions

        //01.16.09
        //using nonmarqueue dialog
        NonMarqueProgress presetDlg = null;
        /// <summary>
        /// The preset state starts as IDLE.
        /// </summary>
        MTEnum.PresetStateEnum presetState = MTEnum.PresetStateEnum.IDLE;
        
        #endregion

        /// <summary>
        /// The on-screen keyboard process handle starts as null.
        /// </summary>
        Process m_keyBoard = null;

        #region OnScreenKeyboard
        /// <summary>
        /// Static and shared by all instances. Holds the device unique id, or
        /// "RENROTIX&lt;random&gt;" plus the time in simulated mode; it identifies the system
        /// control.
        /// </summary>

        public static String Key
        {
            // The device-search methods write the static key field directly, so this getter
            // returns whatever the last search stored.
            get { return key; }
            set { key = value; }
        }
        #endregion

        public AC_MiddleTierPublic.ISystemControl SystemControl
        {
            // Read-only. It is null until Initialize obtains the system control.
            get { return systemControl; }
        }

        #endregion

        #region DesignerMembers
        /// <summary>
        /// Container for the designer-created components. The fields below are created by
        /// InitializeComponent, which Initialize calls before requesting the system control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip topMenuStrip;
        private System.Windows.Forms.StatusStrip systemStatusStrip;
        private System.Windows.Forms.ToolStripMenuItem channelTopMenu;
        private System.Windows.Forms.ToolStripMenuItem fileTopMenu;
        private System.Windows.Forms.ToolStripMenuItem recallTopMenuItem;
        private System.Windows.Forms.ToolStripSeparator saveRecallToolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem saveTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printTopMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpTopMenu;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationTopMenu;
        private System.Windows.Forms.ToolStripMenuItem utilitiesTopMenu;
        private System.Windows.Forms.ToolStripMenuItem channelMaxTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem channelNextTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem channelPrevTopMenuItem;
        private System.Windows.Forms.ToolStripSeparator channelRelatedTopMenuItemSeparator;
        private System.Windows.Forms.ToolStripMenuItem applicationMenuTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem presetOptionsTopMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem clearTopMenuItem;
        private System.Windows.Forms.SplitContainer displayMenuSplitContainer;
        private System.Windows.Forms.ToolStripContainer displayToolStripContainer;
        private SolriFen.MenuComponents.MenuController menuController;
        private System.Windows.Forms.SplitContainer displayDialogSplitContainer;
        private AC_DisplayControl.VnaDisplayControl vnaDisplayControl;
        private SolriFen.TablesDialogsComponents.TableController tableController;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.ToolStripMenuItem traceTopMenu;
        private System.Windows.Forms.ToolStripMenuItem traceMaxTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frequencyTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powerTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sweepTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem averagingTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tracePrevTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem traceNextTopMenuItem;
        private System.Windows.Forms.ToolStripSeparator traceRelatedSeparator;
        private System.Windows.Forms.ToolStripMenuItem responseTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displayTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scaleTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markerTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem traceMenuTopMenuItem;
        internal System.Windows.Forms.ImageList largeIconImageList;
        private System.Windows.Forms.ToolStripStatusLabel sweepPortLabel;
        private System.Windows.Forms.ToolStripStatusLabel warningLabel;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripStatusLabel remoteLabel;
        private System.Windows.Forms.ToolStripStatusLabel timeLabel;
        private System.Windows.Forms.Timer clockTimer;
        private System.Windows.Forms.ToolStripMenuItem channelMenuTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemTopMenuItem;
        private System.Windows.Forms.ToolStripSeparator systemTopMenuItemSeparator;
        private System.Windows.Forms.ToolStripMenuItem toolBarOffTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customizeToolBarTopMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolBarRelatedSeparator;
        private System.Windows.Forms.ToolStripMenuItem calibrationTopMenu;
        private System.Windows.Forms.ToolStripMenuItem channelTitleTopMenuItem;
        private System.Windows.Forms.ToolStripSeparator channelTitleTopMenuItemSeparator;
        private System.Windows.Forms.ToolStripMenuItem calibrationMenuTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrateMenuTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem measurementTopMenu;
        private System.Windows.Forms.ToolStripMenuItem measurementMenuTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multipleSourceTopMenuItem;
        private System.Windows.Forms.ToolTip statusStripToolTip;
        private System.Windows.Forms.ToolStripStatusLabel activeChannelLabel;
        private AC_DisplayControl.MarkerTable markerTable;
        private System.Windows.Forms.Panel pnlHelp;
        private System.Windows.Forms.WebBrowser m_webBrowser;
        private System.Windows.Forms.ToolStripMenuItem InstrumentOptionsMenuItem;
        private System.Windows.Forms.ToolStrip mainToolBar;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton cutToolStripButton;
        private System.Windows.Forms.ToolStripButton copyToolStripButton;
        private System.Windows.Forms.ToolStripButton pasteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolStripStatusLabel referenceStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel sweepPort1Label;
        private System.Windows.Forms.ToolStripStatusLabel sweepPort2Label;
        private System.Windows.Forms.ToolStripMenuItem presetTopMenuItem;
        private SolriFen.TextBoxComponents.TextBoxToolStrip mainTextBoxToolStrip;
        private System.Windows.Forms.ToolStripStatusLabel systemMessageLabel;
        private System.Windows.Forms.ToolStripMenuItem favoritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recallDataTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveDataTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contextSensitiveHelpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem browseHelpMenuItem;
        private System.Windows.Forms.Button btnCloseHelp;
        private System.Windows.Forms.Button btn_OnScreenKeyboard;
        #endregion
    }
}
