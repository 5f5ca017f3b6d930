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
        /// Number of channels visible in a channel layout: the single layout shows one channel,
        /// the others show every channel.
        /// </summary>
        public static int GetMaxChannelsDisplay(ChannelSubChannelLayoutEnum layout)
        {
            return layout == ChannelSubChannelLayoutEnum.Single ? 1 : MAX_CHANNELS;
        }
    }
}
