// Stand-in for the instrument's diagnostics (AC_Diagnostics): the troubleshooting controls the
// program-hardware table reads and writes (IF path, spur-reduction bit, band switch, latches,
// frequency table). It keeps what is written and raises the change events; no hardware is driven.
using System;
using System.Collections.Generic;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;

namespace AC_Diagnostics
{
    public interface ITroubleShooting
    {
        bool AntiAliasFilteringEnabled { get; set; }
        ushort AntiAliasFilteringValue { get; set; }
        IFMeasBandEnum IFMeasMuxInputMode { get; set; }
        bool IFMeasPathEnabled { get; set; }
        bool IFAmpLowGainEnabled { get; set; }
        IFAnalogDigitalFreqEnum IFAnalogDigitalFreq { get; set; }
        uint SamplerBounceBit { get; set; }
        ITSProgramLatch LatchControl { get; }
        ITSFreqTableControl FreqTableControl { get; }
        void GetRFBandSwitchValue(double frequency, RFBandSwitchTypeEnum switchType, ref int value);

        event EventHandler<OneParamEventArg<bool>> AntiAliasFilteringEnabledChange;
        event EventHandler<OneParamEventArg<ushort>> AntiAliasFilteringValueChange;
        event EventHandler<OneParamEventArg<IFMeasBandEnum>> IFMeasMuxInputModeChange;
        event EventHandler<OneParamEventArg<bool>> IFMeasPathEnabledChange;
        event EventHandler<OneParamEventArg<bool>> IFAmpLowGainEnabledChange;
        event EventHandler<OneParamEventArg<IFAnalogDigitalFreqEnum>> IFAnalogDigitalFreqChange;
    }

    public interface ITSProgramLatch
    {
        void WriteLatch(WriteLatchAddressEnum address, uint value);
        void ReadLatch(ReadLatchAddressEnum address, ref uint value);
    }

    public interface ITSFreqTable
    {
    }

    public interface ITSFreqTableControl
    {
        ushort FreqIndex { get; set; }
        double FreqToProgram { get; }
        int NumPoints { get; }
        bool CwModeIsOn { get; }
        bool InFreqTableControl { get; set; }
        ITSFreqTable FreqTable { get; }

        event EventHandler<OneParamEventArg<int>> FreqIndexToProgramChange;
        event EventHandler<OneParamEventArg<double>> FreqToProgramChange;
        event EventHandler UpdateAllFreqTableEvent;
    }
}

namespace AC_MiddleTierPublic
{
    using AC_Diagnostics;

    public partial class TroubleShooting : ITroubleShooting
    {
        // Upper edges of the RF bands, in Hz; the band switch value is the band number.
        private static readonly double[] bandEdges = { 2.5e9, 5e9, 10e9, 20e9 };

        private bool antiAliasFilteringEnabled = true;
        private ushort antiAliasFilteringValue;
        private IFMeasBandEnum ifMeasMuxInputMode = IFMeasBandEnum.AutoMode;
        private bool ifMeasPathEnabled = true;
        private bool ifAmpLowGainEnabled;
        private IFAnalogDigitalFreqEnum ifAnalogDigitalFreq = IFAnalogDigitalFreqEnum.AutoDetect;

        public ITSProgramLatch LatchControl { get; } = new ProgramLatch();
        public ITSFreqTableControl FreqTableControl { get; } = new FreqTableControl();
        public uint SamplerBounceBit { get; set; }

        public bool AntiAliasFilteringEnabled
        {
            get { return antiAliasFilteringEnabled; }
            set { antiAliasFilteringEnabled = value; AntiAliasFilteringEnabledChange?.Invoke(this, new OneParamEventArg<bool>(value)); }
        }

        public ushort AntiAliasFilteringValue
        {
            get { return antiAliasFilteringValue; }
            set { antiAliasFilteringValue = value; AntiAliasFilteringValueChange?.Invoke(this, new OneParamEventArg<ushort>(value)); }
        }

        public IFMeasBandEnum IFMeasMuxInputMode
        {
            get { return ifMeasMuxInputMode; }
            set { ifMeasMuxInputMode = value; IFMeasMuxInputModeChange?.Invoke(this, new OneParamEventArg<IFMeasBandEnum>(value)); }
        }

        public bool IFMeasPathEnabled
        {
            get { return ifMeasPathEnabled; }
            set { ifMeasPathEnabled = value; IFMeasPathEnabledChange?.Invoke(this, new OneParamEventArg<bool>(value)); }
        }

        public bool IFAmpLowGainEnabled
        {
            get { return ifAmpLowGainEnabled; }
            set { ifAmpLowGainEnabled = value; IFAmpLowGainEnabledChange?.Invoke(this, new OneParamEventArg<bool>(value)); }
        }

        public IFAnalogDigitalFreqEnum IFAnalogDigitalFreq
        {
            get { return ifAnalogDigitalFreq; }
            set { ifAnalogDigitalFreq = value; IFAnalogDigitalFreqChange?.Invoke(this, new OneParamEventArg<IFAnalogDigitalFreqEnum>(value)); }
        }

        /// <summary>The band the frequency lies in, with the switch path in the bits above it.</summary>
        public void GetRFBandSwitchValue(double frequency, RFBandSwitchTypeEnum switchType, ref int value)
        {
            int band = 0;
            while (band < bandEdges.Length && frequency > bandEdges[band])
                band++;
            value = ((int)switchType << 4) | band;
        }

        public event EventHandler<OneParamEventArg<bool>> AntiAliasFilteringEnabledChange;
        public event EventHandler<OneParamEventArg<ushort>> AntiAliasFilteringValueChange;
        public event EventHandler<OneParamEventArg<IFMeasBandEnum>> IFMeasMuxInputModeChange;
        public event EventHandler<OneParamEventArg<bool>> IFMeasPathEnabledChange;
        public event EventHandler<OneParamEventArg<bool>> IFAmpLowGainEnabledChange;
        public event EventHandler<OneParamEventArg<IFAnalogDigitalFreqEnum>> IFAnalogDigitalFreqChange;
    }

    /// <summary>The latches by number: a read gives back what was last written at that number.</summary>
    public class ProgramLatch : ITSProgramLatch
    {
        private readonly Dictionary<int, uint> latches = new Dictionary<int, uint>();

        public void WriteLatch(WriteLatchAddressEnum address, uint value)
        {
            latches[(int)address] = value;
        }

        public void ReadLatch(ReadLatchAddressEnum address, ref uint value)
        {
            latches.TryGetValue((int)address, out value);
        }
    }

    /// <summary>The system frequency table: 201 points from 70 kHz to 20 GHz; choosing an index holds the sweep there.</summary>
    public class FreqTableControl : ITSFreqTableControl, ITSFreqTable
    {
        private const double Start = 70e3, Stop = 20e9;
        private ushort freqIndex;
        private bool inFreqTableControl;

        public int NumPoints { get; } = 201;
        public bool CwModeIsOn => false;
        public ITSFreqTable FreqTable => this;
        public double FreqToProgram => Start + freqIndex * (Stop - Start) / (NumPoints - 1);

        public ushort FreqIndex
        {
            get { return freqIndex; }
            set
            {
                freqIndex = value;
                inFreqTableControl = true;
                FreqIndexToProgramChange?.Invoke(this, new OneParamEventArg<int>(value));
                FreqToProgramChange?.Invoke(this, new OneParamEventArg<double>(FreqToProgram));
            }
        }

        public bool InFreqTableControl
        {
            get { return inFreqTableControl; }
            set { inFreqTableControl = value; UpdateAllFreqTableEvent?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler<OneParamEventArg<int>> FreqIndexToProgramChange;
        public event EventHandler<OneParamEventArg<double>> FreqToProgramChange;
        public event EventHandler UpdateAllFreqTableEvent;
    }
}
