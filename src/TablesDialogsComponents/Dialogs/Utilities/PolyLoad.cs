using AC_MiddleTierPublic.PostProcessing.Calibration;

namespace SolriFen.TablesDialogsComponents.Dialogs.Utilities
{
    /// <summary>
    /// A load standard's polynomial coefficients in the units the kit editors show them in:
    /// capacitance in fF and its higher terms scaled by 1e27, 1e36 and 1e45; inductance in pH and
    /// 1e24, 1e33, 1e42; length in mm and 1e12, 1e21, 1e30.
    /// </summary>
    public class PolyLoad : IPolyload
    {
        public PolyLoad(ILoadModel load)
        {
            Capacitance = load.Capacitance * 1e15;
            Capacitance1 = load.Capacitance1 * 1e27;
            Capacitance2 = load.Capacitance2 * 1e36;
            Capacitance3 = load.Capacitance3 * 1e45;
            Inductance = load.Inductance0 * 1e12;
            Inductance1 = load.Inductance1 * 1e24;
            Inductance2 = load.Inductance2 * 1e33;
            Inductance3 = load.Inductance3 * 1e42;
            Length = load.Length * 1e3;
            Length1 = load.Length1 * 1e12;
            Length2 = load.Length2 * 1e21;
            Length3 = load.Length3 * 1e30;
        }

        public double Capacitance { get; private set; }
        public double Capacitance1 { get; private set; }
        public double Capacitance2 { get; private set; }
        public double Capacitance3 { get; private set; }
        public double Inductance { get; private set; }
        public double Inductance1 { get; private set; }
        public double Inductance2 { get; private set; }
        public double Inductance3 { get; private set; }
        public double Length { get; private set; }
        public double Length1 { get; private set; }
        public double Length2 { get; private set; }
        public double Length3 { get; private set; }

        public void updateFromPolyDlg(PolynomialLoadTerms terms)
        {
            Capacitance = terms.Capacitance0;
            Capacitance1 = terms.Capacitance1;
            Capacitance2 = terms.Capacitance2;
            Capacitance3 = terms.Capacitance3;
            Inductance = terms.Inductance0;
            Inductance1 = terms.Inductance1;
            Inductance2 = terms.Inductance2;
            Inductance3 = terms.Inductance3;
            Length = terms.Length0;
            Length1 = terms.Length1;
            Length2 = terms.Length2;
            Length3 = terms.Length3;
        }
    }
}
