// Stand-in for the instrument's front panel: the keyboard filter the tables, menus and the
// numeric strip are handed. The GUI only passes it on; there is no front panel to filter. The
// GUI's files name it without importing any namespace for it, so it lies in the global one.
public interface IFrontPanelKeyBoardFilter
{
}
