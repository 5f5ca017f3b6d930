/*
 * Declares the return-strip callback, which receives the strip type, the publisher and a string.
 */
namespace SolriFen.Events
{
    public interface IReturnBtnEventListener
    {
        void OnNotification(GUIEnum.ReturnStripType type, IReturnBtnEventPublisher publisher, string s);
    }
}
