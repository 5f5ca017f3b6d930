// Stand-in for the instrument's middle tier (AC_MiddleTierPublic.PostProcessing.Calibration): the
// calibration kits the calibrator keeps, with their standards' coefficients, labels, serial
// numbers and in-use flags. A kit is found by the name of its id; a kit's label, which its models
// share, is the name of its id until one is set ("User-DefinedN" for the user-defined kits).
// Coefficients start at zero; nothing is measured.
using System.Collections.Generic;
using AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst;

namespace AC_MiddleTierPublic.PostProcessing.Calibration
{
    public interface IOpenModel
    {
        bool IsLoadS1P { get; set; }
        double Capacitance0 { get; set; }
        double Capacitance1 { get; set; }
        double Capacitance2 { get; set; }
        double Capacitance3 { get; set; }
        double Length { get; set; }
    }

    public interface IShortModel
    {
        bool IsLoadS1P { get; set; }
        double Inductance0 { get; set; }
        double Inductance1 { get; set; }
        double Inductance2 { get; set; }
        double Inductance3 { get; set; }
        double Length { get; set; }
    }

    public interface ILoadModel
    {
        bool IsLoadS1P { get; set; }
        double Resistance { get; set; }
        double LineImped { get; set; }
        double Capacitance { get; set; }
        double Capacitance1 { get; set; }
        double Capacitance2 { get; set; }
        double Capacitance3 { get; set; }
        double Inductance0 { get; set; }
        double Inductance1 { get; set; }
        double Inductance2 { get; set; }
        double Inductance3 { get; set; }
        double Length { get; set; }
        double Length1 { get; set; }
        double Length2 { get; set; }
        double Length3 { get; set; }
    }

    /// <summary>One standard of a kit: open, short or load.</summary>
    public class Standard : IOpenModel, IShortModel, ILoadModel
    {
        public bool IsLoadS1P { get; set; }
        public double Capacitance0 { get; set; }
        public double Capacitance1 { get; set; }
        public double Capacitance2 { get; set; }
        public double Capacitance3 { get; set; }
        public double Inductance0 { get; set; }
        public double Inductance1 { get; set; }
        public double Inductance2 { get; set; }
        public double Inductance3 { get; set; }
        public double Length { get; set; }
        public double Length1 { get; set; }
        public double Length2 { get; set; }
        public double Length3 { get; set; }
        public double Resistance { get; set; }
        public double LineImped { get; set; }

        public double Capacitance
        {
            get { return Capacitance0; }
            set { Capacitance0 = value; }
        }
    }

    public interface IShortModelCollection
    {
        IShortModel this[int index] { get; }
    }

    public class ShortModelCollection : IShortModelCollection
    {
        internal readonly Standard[] Shorts = { new Standard(), new Standard(), new Standard() };

        public IShortModel this[int index] => Shorts[index];
    }

    public interface IRefModel
    {
        string Label { get; set; }
        string TestPortLabel { get; }
    }

    public interface ISOLXRefModel : IRefModel
    {
        IOpenModel OpenModel { get; }
        IShortModel ShortModel { get; }
        ILoadModel LoadModel1 { get; }
        ILoadModel LoadModel2 { get; }
        double SlidingLoadMinFreq { get; set; }
    }

    public interface ISSSTRefModel : IRefModel
    {
        IShortModelCollection ShortsModel { get; }
    }

    public interface ISSLTRefModel : ISSSTRefModel
    {
        ILoadModel LoadModel1 { get; }
        ILoadModel LoadModel2 { get; }
        double SlidingLoadMinFreq { get; set; }
    }

    /// <summary>The standards of one kit model (one sex of a kit).</summary>
    public class RefModel : ISOLXRefModel, ISSLTRefModel
    {
        internal readonly Standard Open = new Standard();
        internal readonly Standard Short = new Standard();
        internal readonly Standard Load1 = new Standard();
        internal readonly Standard Load2 = new Standard();
        internal readonly ShortModelCollection Shorts = new ShortModelCollection();

        public string Label { get; set; }
        public string TestPortLabel => Label;
        public IOpenModel OpenModel => Open;
        public IShortModel ShortModel => Short;
        public ILoadModel LoadModel1 => Load1;
        public ILoadModel LoadModel2 => Load2;
        public IShortModelCollection ShortsModel => Shorts;
        public double SlidingLoadMinFreq { get; set; }
    }

    public class CalKit
    {
        private string label;

        internal CalKit(string id)
        {
            string number = id.StartsWith("userDefine") ? id.Substring("userDefine".Length) : null;
            Label = number != null && number.Length == 1 && number != "0" ? "User-Defined" + number : id;
        }

        /// <summary>Setting the kit's label relabels its models.</summary>
        public string Label
        {
            get { return label; }
            set
            {
                label = value;
                MaleModel.Label = value;
                FemaleModel.Label = value;
                Model.Label = value;
            }
        }

        public bool InUse { get; set; }
        public string SerialNumber { get; set; } = "";
        public RefModel MaleModel { get; } = new RefModel();
        public RefModel FemaleModel { get; } = new RefModel();
        public RefModel Model { get; } = new RefModel();
    }

    public class CalKitCollection
    {
        private readonly Dictionary<string, CalKit> kits = new Dictionary<string, CalKit>();

        protected CalKit Get(object id)
        {
            string name = id.ToString();
            CalKit kit;
            if (!kits.TryGetValue(name, out kit))
            {
                kit = new CalKit(name);
                kits[name] = kit;
            }
            return kit;
        }
    }

    public class SOLXCoaxKitCollection : CalKitCollection
    {
        public CalKit this[SOLXCoaxialConnectorId id] => Get(id);
        public CalKit this[SOLXConnectorId id] => Get(id);
    }

    public class SSLTCoaxKitCollection : CalKitCollection
    {
        public CalKit this[SSLTCoaxialConnectorId id] => Get(id);
        public CalKit this[SSLTConnectorId id] => Get(id);
    }

    public class SSSTCoaxKitCollection : CalKitCollection
    {
        public CalKit this[SSSTCoaxialConnectorId id] => Get(id);
        public CalKit this[SSSTConnectorId id] => Get(id);
    }

    public class SOLXMicrostripKitCollection : CalKitCollection
    {
        public CalKit this[SOLXMicrostripConnectorId id] => Get(id);
        public CalKit this[SOLXConnectorId id] => Get(id);
    }

    public class SSLTMicrostripKitCollection : CalKitCollection
    {
        public CalKit this[SSLTMicrostripConnectorId id] => Get(id);
        public CalKit this[SSLTConnectorId id] => Get(id);
    }

    public class SSSTMicrostripKitCollection : CalKitCollection
    {
        public CalKit this[SSSTMicrostripConnectorId id] => Get(id);
        public CalKit this[SSSTConnectorId id] => Get(id);
    }

    public class SOLXWaveGuideKitCollection : CalKitCollection
    {
        public CalKit this[SOLXWaveGuideKitId id] => Get(id);
    }

    public class SSLTWaveGuideKitCollection : CalKitCollection
    {
        public CalKit this[SSLTWaveGuideKitId id] => Get(id);
    }

    public class SSSTWaveGuideKitCollection : CalKitCollection
    {
        public CalKit this[SSSTWaveGuideKitId id] => Get(id);
    }

    /// <summary>A microstrip substrate kit.</summary>
    public class MicrostripKit
    {
        internal MicrostripKit(string id)
        {
            Label = id;
        }

        public string Label { get; set; }
        public string SerialNumber { get; set; } = "";
        public double StripWidth { get; set; }
        public double SubstrateThickness { get; set; }
        public double Impedance { get; set; }
        public double SubstrateDielectric { get; set; }
        public double EffectiveDielectric { get; set; }
    }

    public interface IMicrostripKitCollection
    {
        MicrostripKit this[MicrostripKitId id] { get; }
    }

    public class MicrostripKitCollection : IMicrostripKitCollection
    {
        private readonly Dictionary<MicrostripKitId, MicrostripKit> kits = new Dictionary<MicrostripKitId, MicrostripKit>();

        public MicrostripKit this[MicrostripKitId id]
        {
            get
            {
                MicrostripKit kit;
                if (!kits.TryGetValue(id, out kit))
                {
                    kit = new MicrostripKit(id.ToString());
                    kits[id] = kit;
                }
                return kit;
            }
        }
    }

    /// <summary>All the kits of one calibrator.</summary>
    public class CalKitAccess
    {
        public CalKitAccess()
        {
            CalKitFileReaderWriter = new Calibrator.CalKitFileReaderWriter(this);
            TempUserDefinedIndex = 2 * (int)ConnetorId.SOLX_TYPE_USER_DEFINED_1_Male;
        }

        public SOLXCoaxKitCollection SOLXCoaxKits { get; } = new SOLXCoaxKitCollection();
        public SSLTCoaxKitCollection SSLTCoaxKits { get; } = new SSLTCoaxKitCollection();
        public SSSTCoaxKitCollection SSSTCoaxKits { get; } = new SSSTCoaxKitCollection();
        public SOLXMicrostripKitCollection SOLXMicrostripKits { get; } = new SOLXMicrostripKitCollection();
        public SSLTMicrostripKitCollection SSLTMicrostripKits { get; } = new SSLTMicrostripKitCollection();
        public SSSTMicrostripKitCollection SSSTMicrostripKits { get; } = new SSSTMicrostripKitCollection();
        public IMicrostripKitCollection MicrostripKits { get; } = new MicrostripKitCollection();
        public SOLXWaveGuideKitCollection SOLXWaveGuideKits { get; } = new SOLXWaveGuideKitCollection();
        public SSLTWaveGuideKitCollection SSLTWaveGuideKits { get; } = new SSLTWaveGuideKitCollection();
        public SSSTWaveGuideKitCollection SSSTWaveGuideKits { get; } = new SSSTWaveGuideKitCollection();
        public Calibrator.ICalKitFileReaderWriter CalKitFileReaderWriter { get; }

        /// <summary>The name shown for a user-defined kit that has no label of its own yet.</summary>
        public string TempUserDefinedName { get; set; } = "";

        /// <summary>
        /// The user-defined kit being defined, which a kit file written now holds, as the GUI
        /// numbers the kit file's connectors (two indices for each connector id, in the id's
        /// order): the first user-defined kit, male, until another is chosen.
        /// </summary>
        public int TempUserDefinedIndex { get; set; }
        public int UserDefinedNextAvailableIndex { get; set; }
    }
}
