/*
 * Declares an internal delegate type that takes no parameters and returns nothing.
 */
namespace SolriFen.MainFrame
{
    internal delegate void PrintDelegateHandler();
}
