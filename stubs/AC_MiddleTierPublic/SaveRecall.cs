// Stand-in for the instrument's middle tier (AC_MiddleTierPublic): saving and recalling setups,
// calibrations, S-parameter, mixed-mode, text and trace data files, and screen images. A setup
// file holds the stand-in's own settings as "key=value" lines and a recall sets them back; a data
// file holds the sweep's frequencies with the stand-in's data, which is zero since it measures
// nothing, and a recall takes its frequencies back into the sweep. A file the stand-in did not
// write is refused as made for other hardware.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using AC_MiddleTierPublic.MTEnum;
using AC_MiddleTierPublic.VNAException;

namespace AC_MiddleTierPublic
{
    internal static class StateFile
    {
        public const string SetupHeader = "! SolriFen stand-in setup";
        public const string DataHeader = "! SolriFen stand-in data";

        public static void Write(string fileName, string header, IEnumerable<string> lines)
        {
            File.WriteAllLines(fileName, new[] { header }.Concat(lines));
        }

        /// <summary>The lines after the header; a file without it was made for other hardware.</summary>
        public static List<string> Read(string fileName, string header)
        {
            string[] lines = File.ReadAllLines(fileName);
            if (lines.Length == 0 || lines[0] != header)
                throw new VNASystemException(ExceptionEnum.O1HardwareImcompatiableException,
                    "The file was not made for this instrument.", "StandIn");
            return lines.Skip(1).ToList();
        }

        /// <summary>The "key=value" lines as a lookup by key.</summary>
        public static Dictionary<string, string> Values(IEnumerable<string> lines)
        {
            return lines.Select(l => l.Split(new[] { '=' }, 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1]);
        }

        public static string Number(double value) => value.ToString("R", CultureInfo.InvariantCulture);

        /// <summary>
        /// A setup recall takes a moment on the instrument, and the GUI shows a progress window
        /// beside it meanwhile; the stand-in takes as long, so that the window is up before the
        /// recall ends.
        /// </summary>
        public static List<string> ReadSetup(string fileName)
        {
            System.Threading.Thread.Sleep(500);
            return Read(fileName, SetupHeader);
        }
    }

    public partial class SystemControl
    {
        public RENROTIXModel RENROTIXModel => (RENROTIXModel)(int)NIVNAModel;
        private MarkerController markerController;

        public MarkerController MarkerController => markerController ?? (markerController = new MarkerController(ChannelCollection));

        public void SaveAllChannelSetup(string fileName) => SaveAll(fileName, false);
        public void SaveAllChannelSetupAndCal(string fileName) => SaveAll(fileName, true);
        public void RecallAllChannelSetup(string fileName) => RecallAll(fileName, false);
        public void RecallAllChannelSetupAndCal(string fileName) => RecallAll(fileName, true);

        private void SaveAll(string fileName, bool withCal)
        {
            var lines = new List<string> { "ActiveChannel=" + ChannelCollection.ActiveChannelNumber };
            for (int i = 0; i < Configuration.MaxChannelAvailable; i++)
                lines.AddRange(((Channel)ChannelCollection[i]).SetupLines(withCal).Select(line => i + "." + line));
            StateFile.Write(fileName, StateFile.SetupHeader, lines);
        }

        private void RecallAll(string fileName, bool withCal)
        {
            List<string> lines = StateFile.ReadSetup(fileName);
            for (int i = 0; i < Configuration.MaxChannelAvailable; i++)
            {
                string prefix = i + ".";
                ((Channel)ChannelCollection[i]).Apply(lines.Where(l => l.StartsWith(prefix)).Select(l => l.Substring(prefix.Length)), withCal);
            }
            string active = lines.FirstOrDefault(l => l.StartsWith("ActiveChannel="));
            if (active != null)
                ChannelCollection.ActiveChannelNumber = (ChannelEnum)Enum.Parse(typeof(ChannelEnum), active.Substring(14));
        }

        /// <summary>
        /// Reports the stages of a preset; the stand-in's settings are kept. A preset takes the
        /// instrument a moment, and the GUI shows its progress from another thread meanwhile, so
        /// the stand-in takes a quarter of a second for the work.
        /// </summary>
        public void Preset()
        {
            foreach (PresetStateEnum state in new[] { PresetStateEnum.PresetStart, PresetStateEnum.Preset, PresetStateEnum.PresetEnd, PresetStateEnum.IDLE })
            {
                PresetStateChangeEvent?.Invoke(this, new OneParamEventArg<PresetStateEnum>(state));
                if (state == PresetStateEnum.Preset)
                    System.Threading.Thread.Sleep(250);
            }
        }

        public event EventHandler<OneParamEventArg<PresetStateEnum>> PresetStateChangeEvent;
    }

    public partial class Channel
    {
        public void SaveChannelSetup(string fileName) => StateFile.Write(fileName, StateFile.SetupHeader, SetupLines(false));
        public void SaveChannelSetupAndCal(string fileName) => StateFile.Write(fileName, StateFile.SetupHeader, SetupLines(true));
        public void RecallChannelSetup(string fileName) => Apply(StateFile.ReadSetup(fileName), false);
        public void RecallChannelSetupAndCal(string fileName) => Apply(StateFile.ReadSetup(fileName), true);

        private PostProcessing.RFCalibrator Calibrator => (PostProcessing.RFCalibrator)application.RFCalibrator;

        internal IEnumerable<string> SetupLines(bool withCal)
        {
            LinearFrequencySweep sweep = application.LinearFrequencySweep;
            yield return "Start=" + StateFile.Number(sweep.Start);
            yield return "Stop=" + StateFile.Number(sweep.Stop);
            yield return "Points=" + sweep.Frequency.NumPoints;
            yield return "IFBW=" + application.IFBWVal;
            yield return "Traces=" + application.NumberOfDisplayTrace;
            if (withCal)
            {
                foreach (string line in Calibrator.CalLines())
                    yield return line;
            }
        }

        internal void Apply(IEnumerable<string> lines, bool withCal)
        {
            var values = StateFile.Values(lines);
            LinearFrequencySweep sweep = application.LinearFrequencySweep;
            sweep.Start = double.Parse(values["Start"], CultureInfo.InvariantCulture);
            sweep.Stop = double.Parse(values["Stop"], CultureInfo.InvariantCulture);
            sweep.Frequency.NumPoints = int.Parse(values["Points"]);
            application.IFBWVal = (IFBWValEnum)Enum.Parse(typeof(IFBWValEnum), values["IFBW"]);
            application.NumberOfDisplayTrace = int.Parse(values["Traces"]);
            if (withCal && values.ContainsKey("CalMethod"))
                Calibrator.ApplyCal(values);
        }
    }

    public partial class TransmissionReflection
    {
        public void SaveTXTFile(string fileName, bool formatted) => WriteData(fileName, 1, " ");
        public void SaveTXTFile(string fileName, TXTformat format) => WriteData(fileName, 1, format == TXTformat.CSV ? "," : " ");
        public void SaveSXPFile(string fileName, SXPFileType type) => WriteData(fileName, 2 * (int)type * (int)type, " ");
        public void SaveS2PFile(string fileName) => SaveSXPFile(fileName, SXPFileType.S2P);
        public void SaveMXPFile(string fileName, MXPFileType type) => WriteData(fileName, 2 * MixedModePorts(type) * MixedModePorts(type), " ");
        public void RecallSXPFile(string fileName, SXPFileType type) => RecallData(fileName, 2 * (int)type * (int)type);
        public void RecallS2PFile(string fileName) => RecallSXPFile(fileName, SXPFileType.S2P);
        public void SaveBMPFile(string fileName) => SaveImage(fileName, ImageFormat.Bmp);
        public void SavePNGFile(string fileName) => SaveImage(fileName, ImageFormat.Png);
        public void SaveJPGFile(string fileName) => SaveImage(fileName, ImageFormat.Jpeg);
        public void WSaveBMPFile(string fileName) => SaveBMPFile(fileName);
        public void WSavePNGFile(string fileName) => SavePNGFile(fileName);
        public void WSaveJPGFile(string fileName) => SaveJPGFile(fileName);

        private static int MixedModePorts(MXPFileType type) => type == MXPFileType.M2P ? 2 : type == MXPFileType.M3P ? 3 : 4;

        /// <summary>One line per point: the frequency and the values, zero since nothing is measured.</summary>
        private void WriteData(string fileName, int values, string separator)
        {
            string zeros = string.Concat(Enumerable.Repeat(separator + "0", values));
            StateFile.Write(fileName, StateFile.DataHeader,
                LinearFrequencySweep.Frequency.FreqList.Select(f => StateFile.Number(f) + zeros));
        }

        /// <summary>Takes the file's frequencies into the sweep; a file with another number of values per point is refused.</summary>
        private void RecallData(string fileName, int values)
        {
            List<double> frequencies = new List<double>();
            foreach (string line in StateFile.Read(fileName, StateFile.DataHeader))
            {
                string[] parts = line.Split(' ');
                if (parts.Length != values + 1)
                    throw new VNASystemException(ExceptionEnum.O1HardwareImcompatiableException,
                        "The file holds another number of ports.", "StandIn");
                frequencies.Add(double.Parse(parts[0], CultureInfo.InvariantCulture));
            }
            if (frequencies.Count == 0)
                return;
            LinearFrequencySweep.Start = frequencies.First();
            LinearFrequencySweep.Stop = frequencies.Last();
            LinearFrequencySweep.Frequency.NumPoints = frequencies.Count;
        }

        /// <summary>There is no display engine to capture; the image is blank.</summary>
        private static void SaveImage(string fileName, ImageFormat format)
        {
            using (Bitmap image = new Bitmap(640, 480))
                image.Save(fileName, format);
        }
    }

    public partial class Trace
    {
        private bool memoryAvailable;
        private bool unformattedMemoryAvailable;

        public bool MemoryTraceAvailable => memoryAvailable;
        public bool UnformatttedMemoryDataAvailable => unformattedMemoryAvailable;

        /// <summary>The trace's parameter and format; it holds no measured points.</summary>
        public void SaveTraceFormattedData(string fileName, bool withHeader, bool memory) => WriteTrace(fileName, "formatted");
        public void SaveTraceUnFormattedData(string fileName, bool withHeader, bool memory) => WriteTrace(fileName, "unformatted");

        /// <summary>Reading into memory makes the memory trace available.</summary>
        public void RecallFormattedData(string fileName, bool memory)
        {
            ReadTrace(fileName, "formatted");
            memoryAvailable |= memory;
        }

        public void RecallUnformattedData(string fileName, bool memory)
        {
            ReadTrace(fileName, "unformatted");
            unformattedMemoryAvailable |= memory;
        }

        private void WriteTrace(string fileName, string kind)
        {
            StateFile.Write(fileName, StateFile.DataHeader, new[] { "! " + kind + " " + Response.ParamName + " " + GraphType });
        }

        private static void ReadTrace(string fileName, string kind)
        {
            if (!StateFile.Read(fileName, StateFile.DataHeader)[0].StartsWith("! " + kind))
                throw new VNASystemException(ExceptionEnum.O1HardwareImcompatiableException, "The file holds other trace data.", "StandIn");
        }
    }
}

namespace AC_MiddleTierPublic.PostProcessing
{
    public partial class RFCalibrator
    {
        /// <summary>The cal's line type and method; no error terms are measured.</summary>
        public void SaveCal(string fileName) => StateFile.Write(fileName, StateFile.SetupHeader, CalLines());
        public void RecallCal(string fileName) => ApplyCal(StateFile.Values(StateFile.Read(fileName, StateFile.SetupHeader)));

        internal IEnumerable<string> CalLines()
        {
            yield return "LineType=" + LineType;
            yield return "CalMethod=" + CalMethod;
        }

        internal void ApplyCal(IDictionary<string, string> values)
        {
            LineType = (LineType)Enum.Parse(typeof(LineType), values["LineType"]);
            CalMethod = (CalMethod)Enum.Parse(typeof(CalMethod), values["CalMethod"]);
        }
    }
}
