/*
 * Declares the value-changed event delegate, which takes a sender and a ValueChangedEventArg.
 */
using SolriFen.Events;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArg e);
}
