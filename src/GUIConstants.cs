using AC_MiddleTierPublic.MTEnum;

namespace SolriFen
{
    /// <summary>
    /// Constants the GUI's controllers share.
    /// </summary>
    public static class GUIConstants
    {
        /// <summary>
        /// Channels the instrument can show at once.
        /// </summary>
        public const int MAX_CHANNELS = 16;

        /// <summary>
        /// The IF bandwidths the IF bandwidth menu offers, in Hz, and how many there are. The menu
        /// controller sets them for the model; until then they are every step the instrument names.
        /// </summary>
        public static decimal[] mnIFBWValues =
        {
            1, 3, 5, 7, 10, 30, 50, 70, 100, 300, 500, 700, 1000, 3000, 5000, 7000,
            10000, 30000, 50000, 70000, 100000, 300000, 500000, 700000, 1000000
        };

        public static int NUM_IFBW_VALUES = 25;

        /// <summary>
        /// Number of channels visible in a channel layout: the single layout shows one channel,
        /// the others show every channel.
        /// </summary>
        public static int GetMaxChannelsDisplay(ChannelSubChannelLayoutEnum layout)
        {
            return layout == ChannelSubChannelLayoutEnum.Single ? 1 : MAX_CHANNELS;
        }
    }
}
