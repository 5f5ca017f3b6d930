/*
 * Declares the return-button publisher, whose NotifyListeners takes a return-strip type as well as
 * the string.
 */
namespace SolriFen.Events
{
    public interface IReturnBtnEventPublisher
    {
        void RegisterListener<T>(T listener) where T : IReturnBtnEventListener;
        void UnregisterListener<T>(T listener) where T : IReturnBtnEventListener;
        void NotifyListeners(GUIEnum.ReturnStripType type, string s);
    }
}
