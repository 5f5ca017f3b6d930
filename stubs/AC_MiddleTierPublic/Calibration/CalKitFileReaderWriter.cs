// Stand-in for the instrument's middle tier (AC_MiddleTierPublic.Calibrator): the kit file writer
// and reader. It writes the kit the connector id names, as the calibrator holds it, to an XML
// file (line type, cal method, connector, label, serial number and every standard's
// coefficients) and reads the connector and serial number back from such a file.
using System.Globalization;
using System.Xml.Linq;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.PostProcessing.Calibration;
using AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst;

namespace AC_MiddleTierPublic.Calibrator
{
    public interface ICalKitFileReaderWriter
    {
        void WriteKitToXMLFile(LineType lineType, CalMethod calMethod, ConnetorId connectorId, string path);
        string readXMLConnectorType(string path);
        string readXMLSerialNumber(string path);
    }

    public class CalKitFileReaderWriter : ICalKitFileReaderWriter
    {
        private readonly CalKitAccess kits;

        internal CalKitFileReaderWriter(CalKitAccess kits)
        {
            this.kits = kits;
        }

        private void Find(ConnetorId id, out CalKit kit, out RefModel model)
        {
            switch (id)
            {
                case ConnetorId.SOLX_TYPE_PRECISION_3p5mm_Male:
                case ConnetorId.SOLX_TYPE_PRECISION_3p5mm_Female:
                    kit = kits.SOLXCoaxKits[SOLXCoaxialConnectorId.type3_5];
                    break;
                case ConnetorId.SOLX_TYPE_PRECISION_2p4mm_Male:
                case ConnetorId.SOLX_TYPE_PRECISION_2p4mm_Female:
                    kit = kits.SOLXCoaxKits[SOLXCoaxialConnectorId.APC2_4];
                    break;
                case ConnetorId.SOLX_TYPE_USER_DEFINED_1_Male:
                case ConnetorId.SOLX_TYPE_USER_DEFINED_1_Female:
                    kit = kits.SOLXCoaxKits[SOLXConnectorId.User_Defined1];
                    break;
                case ConnetorId.SOLX_TYPE_USER_DEFINED_2_Male:
                case ConnetorId.SOLX_TYPE_USER_DEFINED_2_Female:
                    kit = kits.SOLXCoaxKits[SOLXCoaxialConnectorId.userDefine2];
                    break;
                case ConnetorId.SOLX_TYPE_MICROSTRIP_User_Defined1:
                    kit = kits.SOLXMicrostripKits[SOLXConnectorId.User_Defined1];
                    break;
                case ConnetorId.SOLX_TYPE_MICROSTRIP_User_Defined2:
                    kit = kits.SOLXMicrostripKits[SOLXMicrostripConnectorId.userDefine2];
                    break;
                case ConnetorId.LRM_TYPE_MICROSTRIP_User_Defined1:
                    kit = kits.SSLTMicrostripKits[SSLTMicrostripConnectorId.userDefine1];
                    break;
                case ConnetorId.LRM_TYPE_MICROSTRIP_User_Defined2:
                    kit = kits.SSLTMicrostripKits[SSLTMicrostripConnectorId.userDefine2];
                    break;
                default:
                    kit = kits.SOLXCoaxKits[SOLXCoaxialConnectorId.X];
                    break;
            }
            string name = id.ToString();
            model = name.EndsWith("_Male") ? kit.MaleModel : name.EndsWith("_Female") ? kit.FemaleModel : kit.Model;
        }

        private static XElement Write(string name, Standard s)
        {
            XElement element = new XElement(name, new XAttribute("IsLoadS1P", s.IsLoadS1P));
            foreach (var p in typeof(Standard).GetProperties())
                if (p.PropertyType == typeof(double))
                    element.Add(new XAttribute(p.Name, ((double)p.GetValue(s)).ToString("R", CultureInfo.InvariantCulture)));
            return element;
        }

        public void WriteKitToXMLFile(LineType lineType, CalMethod calMethod, ConnetorId connectorId, string path)
        {
            CalKit kit;
            RefModel model;
            Find(connectorId, out kit, out model);
            new XDocument(new XElement("CalKit",
                new XAttribute("LineType", lineType),
                new XAttribute("CalMethod", calMethod),
                new XAttribute("Connector", connectorId),
                new XAttribute("Label", model.Label ?? ""),
                new XAttribute("SerialNumber", kit.SerialNumber ?? ""),
                new XAttribute("SlidingLoadMinFreq", model.SlidingLoadMinFreq.ToString("R", CultureInfo.InvariantCulture)),
                Write("Open", model.Open), Write("Short", model.Short),
                Write("Load1", model.Load1), Write("Load2", model.Load2),
                Write("Short1", model.Shorts.Shorts[0]), Write("Short2", model.Shorts.Shorts[1]), Write("Short3", model.Shorts.Shorts[2])))
                .Save(path);
        }

        public string readXMLConnectorType(string path)
        {
            return (string)XDocument.Load(path).Root.Attribute("Connector");
        }

        public string readXMLSerialNumber(string path)
        {
            return (string)XDocument.Load(path).Root.Attribute("SerialNumber");
        }
    }
}
