/*
 * Builds load options from the enum names of LoadSelection.Fixed and Slide, so the shown text
 * follows those names, and supplies a fixed note string.
 */
namespace SolriFen.TablesDialogsComponents.Dialogs
{
    class loadSel
    {
        public string[] LoadSelList()
        {
            string[] Strings = {AC_MiddleTierPublic.MTEnum.LoadSelection.Fixed.ToString(),AC_MiddleTierPublic.MTEnum.LoadSelection.Slide.ToString()}; 
            return Strings;
        }
        public string BBloadNote
        {
            get {return "* Still requires broadband loads below sliding load breakpoint frequency. ";}
        }
    }

    
}
