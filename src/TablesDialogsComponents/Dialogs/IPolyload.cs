/*
 * Declares read-only polynomial load values: capacitance, inductance and length, each in a plain
 * form and with suffixes 1 to 3. The interface has no setters; its one method, updateFromPolyDlg,
 * takes a PolynomialLoadTerms.
 */
using SolriFen.TablesDialogsComponents.Dialogs.Utilities;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    public interface IPolyload
    {
        double Capacitance 
        { get;}
        double Capacitance1 
        { get;}
        double Capacitance2
        { get;}
        double Capacitance3 
        { get;}
        double Inductance 
        { get;}
        double Inductance1
        { get;}
        double Inductance2
        { get;}
        double Inductance3
        { get;}
        double Length
        { get;}
        double Length1
        { get;}
        double Length2 
        { get;}
        double Length3
        { get;}
        void updateFromPolyDlg(PolynomialLoadTerms terms);
    }
}
