// Stand-in for the licensed-options controller (SolriFen.Options_Framework, as the GUI names it):
// no option is installed, always. The payload of installed options is 0, no option file is
// defined, and nothing can change either.
using AC_MiddleTierPublic;

namespace SolriFen.Options_Framework
{
    public abstract class OptionsControllerBase
    {
        /// <summary>The installed options, one bit each: none.</summary>
        public void GetOptionPayLoad(out ulong payLoad)
        {
            payLoad = 0UL;
        }
    }

    public class VectorStarOptionController : OptionsControllerBase
    {
        private static readonly VectorStarOptionController instance = new VectorStarOptionController();

        private VectorStarOptionController()
        {
        }

        public static OptionsControllerBase InstanceWithSysCtrl(ISystemControl systemControl)
        {
            return instance;
        }
    }

    public static class Utilities
    {
        /// <summary>Whether an option file is defined on the instrument: never.</summary>
        public static void AreOptionsDefined(out bool optionsDefined, SystemPath systemPath)
        {
            optionsDefined = false;
        }
    }
}
