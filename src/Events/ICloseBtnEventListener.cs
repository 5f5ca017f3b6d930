/*
 * Declares the callback a close-button publisher calls, passing itself and a string.
 */
namespace SolriFen.Events
{
    public interface ICloseBtnEventListener
    {
        void OnNotification(ICloseBtnEventPublisher publisher, string s);
    }
}
