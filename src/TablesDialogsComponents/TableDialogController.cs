/*
 * Fans configuration out to a dialog controller, created at construction, and a table controller,
 * which may be set later or not at all. The display controller and channels are cached here, so
 * whichever of them or the table controller is assigned first, the table controller ends up with
 * both. With no table controller set, the table calls do nothing and TableVisible reads false.
 */
using AC_MiddleTier;
using AC_MiddleTierPublic;
using SolriFen.DisplayComponents;

namespace SolriFen.TablesDialogsComponents
{
    /// <summary>
    /// Joins the dialog and table controllers for the main window and the menus. The display
    /// controller and the channels reach both controllers, whichever is set first.
    /// </summary>
    public class TableDialogController
    {
        /// <summary>
        /// Kept only to hand to a table controller assigned after this value.
        /// </summary>
        private DisplayController displayController;
        private IChannelCollection channels;
        private TableController tableControl;

        public TableDialogController(IObjectFactory objectFactory)
        {
            DialogControl = new DialogController(objectFactory);
        }

        public DialogController DialogControl { get; }

        public TableController TableControl
        {
            get { return tableControl; }
            set
            {
                tableControl = value;
                // Null clears the field without touching the old controller, which keeps what it
                // was given.
                if (value != null)
                {
                    value.DisplayController = displayController;
                    value.Channels = channels;
                }
            }
        }

        public DisplayController DisplayController
        {
            set
            {
                displayController = value;
                DialogControl.DisplayController = value;
                if (tableControl != null)
                    tableControl.DisplayController = value;
            }
        }

        public IChannelCollection Channels
        {
            set
            {
                channels = value;
                DialogControl.Channels = value;
                if (tableControl != null)
                    tableControl.Channels = value;
            }
        }

        public void InitializeController()
        {
            DialogControl.InitializeController();
            // A table controller set after this call is never initialized here.
            if (tableControl != null)
                tableControl.InitializeController();
        }

        /// <summary>Opens the dialog registered under the name, as the File menu opens it.</summary>
        public GUIEnum.PassFail ChangeDialog(string name)
        {
            return DialogControl.ChangeActiveDialogs(name, true);
        }

        public bool TableVisible
        {
            get { return tableControl != null && tableControl.TableVisible; }
            set
            {
                if (tableControl != null)
                    tableControl.TableVisible = value;
            }
        }
    }
}
