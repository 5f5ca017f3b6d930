/*
 * Declares a publisher that registers and unregisters close-button listeners and notifies them
 * with a string.
 */
namespace SolriFen.Events
{
    public interface ICloseBtnEventPublisher
    {
        void RegisterListener<T>(T listener) where T : ICloseBtnEventListener;
        void UnregisterListener<T>(T listener) where T : ICloseBtnEventListener;
        void NotifyListeners(string s);
    }
}
