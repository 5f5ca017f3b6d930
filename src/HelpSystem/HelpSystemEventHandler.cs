/*
 * Declares the help-system event delegate, which takes a sender and help-system event arguments.
 */
namespace SolriFen.HelpSystem
{
    public delegate void HelpSystemEventHandler(object sender, HelpSystemEventArgs e);
}
