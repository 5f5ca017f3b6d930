/*
 * Builds and keeps the main window's toolbar buttons as two ordered sets: the buttons shown
 * (current) and the remaining ones offered for configuration (all). Each set exists both as a list
 * of GUIEnum.ImageIndeces values and as a ToolBarItems collection of ToolStripButtons. The
 * constructor fills the index lists with defaults, CreateToolBarButtons turns the lists into
 * buttons, and LoadToolBarItems puts the current buttons on the ToolStrip; ResetToolBarItems
 * disposes the buttons and repeats both steps. For saving, GetObjectData rebuilds the index lists
 * from the buttons' ImageIndex values and writes only those lists with BinaryFormatter.
 * DeserializeToolBarItems reads the lists back through a binder that admits only the list and enum
 * types, copies them into a target provider, and leaves that provider's buttons unchanged until
 * they are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using AC_EventLog;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters;
namespace SolriFen.TablesDialogsComponents.Dialogs
{
    // ISerializable to save order of Current and All Items.
    [Serializable]
    public class ToolBarContentProvider : ISerializable
    {
        /// <summary>
        /// Buttons shown on the toolbar, in display order. This is empty right after construction,
        /// filled by CreateToolBarButtons, and null in an instance made by the deserialization
        /// constructor.
        /// </summary>
        private ToolBarItems m_currentItems;
        /// <summary>
        /// Buttons offered but not shown, with the same lifecycle as m_currentItems.
        /// </summary>
        private ToolBarItems m_allItems;

        //The ToolBarStrip on the main screen (form)

        private ToolStrip mainFrameToolBar;
        /// <summary>
        /// LoadToolBarItems clears and refills this toolbar. It is never set in an instance built
        /// by the deserialization constructor.
        /// </summary>
        public ToolStrip MainFrameToolBar
        {
            get { return mainFrameToolBar; }
            set { mainFrameToolBar = value; }
        }

        #region event log stuf

        //Singleton Event log
        private ManagedEventLog EventLog
        { get { return ManagedEventLog.GetInstance(); } }

        //Write Critical errors to Main Event Log
        private void WriteErrorToEventLog(string s)
        {
            // Used by the catch blocks of LoadToolBarItems and ResetToolBarItems, which log the
            // exception message and do not rethrow.
            EventLog.WriteErrorFromSource(
                ManagedEventLog.LogSources.ToolBar, s);
        }
        #endregion

        /// <summary>
        /// Inclusive start of the enum range that createDefaultButtonsList puts in the all-items
        /// list. With maxAvailableToolBarItems at 32, that range is values 15 to 31, which gives 17
        /// candidates before filtering.
        /// </summary>
        private int maxFitToolBarItems = 15; //# of buttons, which fit with 1024x768 screen
        /// <summary>
        /// Count of enum values, starting at 0, tried for the default current list, which means
        /// values 0 to 9.
        /// </summary>
        private int defaultNumButtons = 10;
        private int maxAvailableToolBarItems = 32; //# of available enumerated buttons
        /// <summary>
        /// The index lists are the persisted form. These initialisers also run before the
        /// deserialization constructor body, which then replaces both lists.
        /// </summary>
        private List<GUIEnum.ImageIndeces> currentItemList = new List<GUIEnum.ImageIndeces>();
        private List<GUIEnum.ImageIndeces> allItemList = new List<GUIEnum.ImageIndeces>();

        /// <summary>
        /// Only the default index lists are built here. No buttons exist until CreateToolBarButtons
        /// or ResetToolBarItems runs.
        /// </summary>
        public ToolBarContentProvider(ToolStrip toolBar)
        {
            mainFrameToolBar = toolBar;
            m_currentItems = new ToolBarItems();
            m_allItems = new ToolBarItems();
            createDefaultButtonsList();
        }

        /// <summary>
        /// redraws toolbar buttons. invoked when reconfiguring
        /// </summary>
        internal void LoadToolBarItems()
        {
            //populate main blue tool bar
            try
            {
                // Clearing first keeps repeated calls from stacking duplicates, and the same
                // button objects are then re-added in list order. In WinForms, adding an item to a
                // ToolStrip moves it away from any previous owner.
                MainFrameToolBar.Items.Clear();
                foreach (ToolStripButton item in m_currentItems)
                {
                    MainFrameToolBar.Items.Add(item);
                }
            }
            catch (Exception x)
            {
                // On failure the toolbar may be left holding only the buttons added so far,
                // because the exception is logged and swallowed.
                WriteErrorToEventLog("Failed Inside LoadToolBarItems: " + x.Message);
            }
        }

        /// <summary>
        /// Turns off some buttons when VESUVIUS driver is used
        /// </summary>
        internal bool ImageIndecesAvailable(GUIEnum.ImageIndeces index)
        {
            // The result stays true for every button unless the instrument type is one of the two
            // Vesuvius types.
            bool dummy = true;
            GUIEnum.InstrumentType instrType = GUIEnum.InstrumentType.VectorStar;
            // The type is read from the saved settings on each call, so a changed setting affects
            // the next list build or button creation. The VectorStar value above is always
            // overwritten.
            instrType = (GUIEnum.InstrumentType)Properties.Settings.Default.InstrumentType;
            if (instrType == GUIEnum.InstrumentType.Vesuvius || instrType == GUIEnum.InstrumentType.VesuviusT)
            {
                switch (index)
                {
                    // For Vesuvius and VesuviusT these five buttons are reported unavailable. For
                    // example, Print returns false on those instruments and true on any other
                    // type.
                    case GUIEnum.ImageIndeces.Channel:
                    case GUIEnum.ImageIndeces.Print:
                    case GUIEnum.ImageIndeces.ChannelMax:
                    case GUIEnum.ImageIndeces.ChannelNext:
                    case GUIEnum.ImageIndeces.ChannelPrev:
                        dummy = false;
                        break;
                    default:
                        dummy = true;
                        break;
                }
            }
            return dummy;
        }


        /// <summary>
        /// disposes existing toolbar buttons, recreates them from the current and all item lists
        /// and reloads the main frame toolbar.
        /// </summary>

        internal void ResetToolBarItems()
        {
            try
            {
                // Every button in both collections is disposed before the collections are cleared,
                // because after Clear the references to them are gone.
                foreach (ToolStripButton item in m_currentItems)
                {
                    item.Dispose();
                }
                foreach (ToolStripButton item in m_allItems)
                {
                    item.Dispose();
                }
                m_currentItems.Clear();
                m_allItems.Clear();
                // The buttons are rebuilt from currentItemList and allItemList, so lists copied in
                // by DeserializeToolBarItems take effect here and then appear on the toolbar
                // through LoadToolBarItems.
                CreateToolBarButtons();
                LoadToolBarItems();
            }
            catch (Exception x)
            {
                // A failure part-way can leave the collections empty or partly rebuilt. It is only
                // logged.
                WriteErrorToEventLog("Failed Inside ResetToolBarItems: " + x.Message);
            }
        }

        //doesn't have ButtonsPropertiesEditorForm persistance, Necessary after creation
        private void createDefaultButtonsList()
        {
            currentItemList.Clear();
            // Example: values 0 to 9 each pass through ImageIndecesAvailable, so a Vesuvius
            // instrument drops any of the five hidden buttons among them.
            for (int i = 0; i < defaultNumButtons; i++)
            {
                GUIEnum.ImageIndeces index = (GUIEnum.ImageIndeces)i;
                if (ImageIndecesAvailable(index))
                {
                    currentItemList.Add((GUIEnum.ImageIndeces)i);
                }
            }

            allItemList.Clear();
            // Values 15 to 31 form the pool of extra buttons. Values 10 to 14 are placed in
            // neither list by these two loops.
            for (int i = maxFitToolBarItems; i < maxAvailableToolBarItems; i++)
            {
                GUIEnum.ImageIndeces index = (GUIEnum.ImageIndeces)i;
                if (ImageIndecesAvailable(index))
                {
                    allItemList.Add((GUIEnum.ImageIndeces)i);
                }
            }
            //puts Sweep at top of current list
            allItemList.Remove(GUIEnum.ImageIndeces.Sweep);
            // Sweep is inserted at position 0 whether or not the Remove above found it, because
            // Remove simply does nothing when Sweep is absent from the all list.
            currentItemList.Insert(0, GUIEnum.ImageIndeces.Sweep);
        }


        /// <summary>
        /// Creates instances of current and all buttons(being used in GUI only
        /// FrontPanel)
        /// </summary>
        public void CreateToolBarButtons()
        {
            // Availability is checked again because lists copied in by DeserializeToolBarItems are
            // not filtered. Only buttons that pass are created. Buttons are appended to the
            // existing collections, so callers clear them first, as ResetToolBarItems does.
            foreach (GUIEnum.ImageIndeces i in currentItemList)
            {
                GUIEnum.ImageIndeces currentItemIndex = (GUIEnum.ImageIndeces)i;
                GUIEnum.ImageIndeces index = currentItemIndex;
                if (ImageIndecesAvailable(index))
                {
                    createAddButton(currentItemIndex, m_currentItems);
                }
            }
            foreach (GUIEnum.ImageIndeces i in allItemList)
            {
                GUIEnum.ImageIndeces allItemIndex = (GUIEnum.ImageIndeces)i;
                GUIEnum.ImageIndeces index = allItemIndex;
                if (ImageIndecesAvailable(index))
                {
                    createAddButton(allItemIndex, m_allItems);
                }
            }
        }


        /// <summary>
        /// Create Button, Add to Content Provider list of Current Items or in All Items List
        /// </summary>
        /// <param name="id">button Id</param>
        /// <param name="itemList">list the button is added to (Current or All Items)</param>
        private void createAddButton(GUIEnum.ImageIndeces id, ToolBarItems itemList)
        {
            // Each case appends a button with its caption, tooltip and an ImageIndex into the
            // toolbar's image list. The common settings below then address the last item, so they
            // rely on a case having just appended one.
            switch (id)
            {
                case GUIEnum.ImageIndeces.Measurement:
                    itemList.Add(new ToolStripButton("Measurement"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Measurement Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 10;
                    break;

                case GUIEnum.ImageIndeces.System:
                    itemList.Add(new ToolStripButton("System"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "System Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 17;
                    break;

                case GUIEnum.ImageIndeces.File:
                    itemList.Add(new ToolStripButton("File"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "File";
                    itemList.Item(itemList.Count - 1).ImageIndex = 15;
                    break;

                case GUIEnum.ImageIndeces.Sweep:
                    itemList.Add(new ToolStripButton("Sweep"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Sweep Setup Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 13;
                    break;

                case GUIEnum.ImageIndeces.Average:
                    itemList.Add(new ToolStripButton("Average"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Averaging Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 12;
                    break;

                case GUIEnum.ImageIndeces.Application:
                    itemList.Add(new ToolStripButton("Application"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Application Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 11;
                    break;

                case GUIEnum.ImageIndeces.Help:
                    itemList.Add(new ToolStripButton("Help"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Help Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 16;
                    break;

                case GUIEnum.ImageIndeces.Print:
                    itemList.Add(new ToolStripButton("Print"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Print Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 14;
                    break;

                case GUIEnum.ImageIndeces.ChannelMax:
                    itemList.Add(new ToolStripButton("Ch->Max"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Channel Max Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 18;
                    break;

                case GUIEnum.ImageIndeces.ChannelNext:
                    itemList.Add(new ToolStripButton("Ch->Next"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Channel Next Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 19;
                    break;

                case GUIEnum.ImageIndeces.ChannelPrev:
                    itemList.Add(new ToolStripButton("Ch->Prev"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Channel Previous Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 20;
                    break;

                case GUIEnum.ImageIndeces.TraceMax:
                    itemList.Add(new ToolStripButton("Tr->Max"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Trace Max Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 21;
                    break;

                case GUIEnum.ImageIndeces.TraceNext:
                    itemList.Add(new ToolStripButton("Tr->Next"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Trace Next Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 22;
                    break;

                case GUIEnum.ImageIndeces.TracePrev:
                    itemList.Add(new ToolStripButton("Tr->Prev"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Trace Previous Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 23;
                    break;

                case GUIEnum.ImageIndeces.MarkerPeak:
                    itemList.Add(new ToolStripButton("Marker->Peak"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Marker to Peak Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 24;
                    break;

                case GUIEnum.ImageIndeces.MarkerPeakLeft:
                    itemList.Add(new ToolStripButton("Marker->Pk Lft"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Marker to Peak Left Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 25;
                    break;

                case GUIEnum.ImageIndeces.MarkerPeakRight:
                    itemList.Add(new ToolStripButton("Marker->Pk Rt"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Marker to Peak Right Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 26;
                    break;

                case GUIEnum.ImageIndeces.MarkerMax:
                    itemList.Add(new ToolStripButton("Marker->Max"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Marker to Max Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 27;
                    break;

                case GUIEnum.ImageIndeces.MarkerMin:
                    itemList.Add(new ToolStripButton("Marker->Min"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Marker to Min Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 28;
                    break;

                case GUIEnum.ImageIndeces.MarkerOff:
                    itemList.Add(new ToolStripButton("Marker->Off"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Marker Off Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 29;
                    break;

                case GUIEnum.ImageIndeces.Hold:
                    itemList.Add(new ToolStripButton("Hold"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Hold Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 30;
                    break;

                case GUIEnum.ImageIndeces.Continue:
                    itemList.Add(new ToolStripButton("Continue"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Continue Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 31;
                    break;

                case GUIEnum.ImageIndeces.Frequency:
                    itemList.Add(new ToolStripButton("Freq"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Frequency Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 0;
                    break;

                case GUIEnum.ImageIndeces.Power:
                    itemList.Add(new ToolStripButton("Power"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Power Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 1;
                    break;

                case GUIEnum.ImageIndeces.Marker:
                    itemList.Add(new ToolStripButton("Marker"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Marker Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 2;
                    break;

                case GUIEnum.ImageIndeces.Scale:
                    itemList.Add(new ToolStripButton("Scale"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Scale Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 3;
                    break;

                case GUIEnum.ImageIndeces.Channel:
                    itemList.Add(new ToolStripButton("Channel"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Channel Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 4;
                    break;

                case GUIEnum.ImageIndeces.Trace:
                    itemList.Add(new ToolStripButton("Trace"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Trace Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 5;
                    break;

                case GUIEnum.ImageIndeces.Display:
                    itemList.Add(new ToolStripButton("Display"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Display Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 6;
                    break;

                case GUIEnum.ImageIndeces.Response:
                    itemList.Add(new ToolStripButton("Response"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Response Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 7;
                    break;

                case GUIEnum.ImageIndeces.Calibration:
                    itemList.Add(new ToolStripButton("Calibration"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Calibration Menu";
                    itemList.Item(itemList.Count - 1).ImageIndex = 8;
                    break;

                case GUIEnum.ImageIndeces.Preset:
                    itemList.Add(new ToolStripButton("Preset"));
                    itemList.Item(itemList.Count - 1).ToolTipText = "Preset Function";
                    itemList.Item(itemList.Count - 1).ImageIndex = 9;
                    break;
            }

            //the commont attributes setting
            itemList.Item(itemList.Count - 1).TextImageRelation = TextImageRelation.ImageAboveText;
            // ImageScaling None draws each image at its own size instead of stretching it to the
            // item, and the text sits below the image.
            itemList.Item(itemList.Count - 1).ImageScaling = ToolStripItemImageScaling.None;
            // Padding order is left, top, right, bottom, so each button gets 25 pixels of space on
            // its right only.
            itemList.Item(itemList.Count - 1).Padding = new Padding(0, 0, 25, 0);
        }


        /// <summary>
        /// Both getters return the live collections, not copies. Any reordering done through them
        /// is what GetObjectData later saves.
        /// </summary>
        public ToolBarItems GetCurrentItems()
        {
            return m_currentItems;
        }
        public ToolBarItems GetAllItems()
        {
            return m_allItems;
        }

        /// <summary>
        /// Temporary workaround for Serialization.
        /// Issue: cannot simply serialize ToolbarItems contents which are ToolbarStrip Buttons as they would have duplication issues,
        /// might end up having to recreate the buttons in our custom serialization. Temp workaround shown here - records only
        /// index to existing images in ResourceManager
        /// </summary>
        /// <returns></returns>
        private List<GUIEnum.ImageIndeces> GetCurrentItemsforSer()
        {
            // This rebuilds the field in place from the buttons, so after serialization
            // currentItemList matches the button order. Each ImageIndex is cast back to the enum,
            // so a saved list names the same buttons only while each enum member's numeric value
            // equals the ImageIndex that createAddButton assigns to it.
            if (currentItemList != null)
            {
                currentItemList.Clear();
                for (int i = 0; i < m_currentItems.Count; i++)
                {
                    currentItemList.Add((GUIEnum.ImageIndeces)m_currentItems.Item(i).ImageIndex);
                }
            }
            return currentItemList;
        }
        /// <summary>
        /// Temporary workaround for Serialization.
        /// </summary>
        /// <returns></returns>
        private List<GUIEnum.ImageIndeces> GetAllItemsforSer()
        {
            // This does the same in-place rebuild as GetCurrentItemsforSer, for the all-items
            // buttons and list.
            if (allItemList != null)
            {
                allItemList.Clear();
                for (int i = 0; i < m_allItems.Count; i++)
                {
                    allItemList.Add((GUIEnum.ImageIndeces)m_allItems.Item(i).ImageIndex);
                }
            }
            return allItemList;
        }


        #region Set/Getters for Serialization
        public ToolBarContentProvider(SerializationInfo info, StreamingContext context)
        {
            // The key names must match those written by GetObjectData. Only the two lists are
            // restored; the button collections and toolbar stay null, so this instance only
            // carries the lists for DeserializeToolBarItems.
            currentItemList = (List<GUIEnum.ImageIndeces>)info.GetValue("CurrentToolBarItems",
                typeof(List<GUIEnum.ImageIndeces>));

            allItemList = (List<GUIEnum.ImageIndeces>)info.GetValue("AllToolBarItems",
                typeof(List<GUIEnum.ImageIndeces>));


        }

        /// <summary>
        /// Only the index lists are written, not the ToolStrip or its buttons. Each call also
        /// overwrites this instance's lists with the current button order.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            //avoid issues with re-creating new ImageList
            info.AddValue("CurrentToolBarItems", GetCurrentItemsforSer());
            info.AddValue("AllToolBarItems", GetAllItemsforSer());
        }
        #endregion

        /// <summary>
        /// Restricts deserialization of the toolbar file to the types it is written with.
        /// </summary>
        private sealed class ToolBarSerializationBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes an unresolvable name give null instead of throwing, and null
                // matches none of the allowed types below.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                // List<T> is serialized together with its backing element array, so the array type
                // must be allowed alongside the list and enum types.
                if (type == typeof(ToolBarContentProvider) ||
                    type == typeof(List<GUIEnum.ImageIndeces>) ||
                    type == typeof(GUIEnum.ImageIndeces) ||
                    type == typeof(GUIEnum.ImageIndeces[]))
                {
                    return type;
                }
                // Any other type aborts Deserialize with this exception, which
                // DeserializeToolBarItems does not catch.
                throw new SerializationException("Unexpected type in toolbar file: " + typeName);
            }
        }

        /// <summary>
        /// Invoked to deserialize toolBarContentProvider list of current and all items
        /// to order of buttons in main frame toolbar
        /// </summary>
        public void DeserializeToolBarItems(ToolBarContentProvider toolBarContent, string pathName)
        {

            // Starting from a fresh default provider means a missing file yields the default
            // lists. Its constructor creates no buttons.
            ToolBarContentProvider tmpToolBarCont = new ToolBarContentProvider(MainFrameToolBar);
            //pre-exist table list
            if (File.Exists(pathName))
            {

                Stream stream = new FileStream(pathName,
                                              FileMode.Open);
                IFormatter formatter = new BinaryFormatter();
                formatter.Binder = new ToolBarSerializationBinder();
                // The binder limits the types this stream may resolve. The returned instance holds
                // only the two lists.
                tmpToolBarCont = (ToolBarContentProvider)formatter.Deserialize(stream);
                stream.Close();
            }
            //not the pre-existing one, reload it
            toolBarContent.currentItemList = tmpToolBarCont.currentItemList;
            toolBarContent.allItemList = tmpToolBarCont.allItemList;
        }

        /// <summary>
        /// Invoked to serialize main toolbar contents, so buttons could be reconfigured from
        /// toolbar configurator
        /// </summary>
        public void SerializeToolBarItems(ToolBarContentProvider toolBarContent, string pathName)
        {

            // OpenOrCreate opens an existing file without truncating it, and creates the file when
            // it does not exist.
            Stream stream = new FileStream(pathName,
                                          FileMode.OpenOrCreate,
                                          FileAccess.ReadWrite);

            IFormatter formatter = new BinaryFormatter();
            // Through ISerializable, Serialize calls toolBarContent.GetObjectData, which rebuilds
            // that provider's lists from its buttons before writing them. No binder is set on this
            // writing side.
            formatter.Serialize(stream, toolBarContent); //need Serializable Class, to have it as parameter!
            stream.Close();


        }


    }
}
