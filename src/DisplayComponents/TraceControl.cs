/*
 * Keeps one display-side trace in step with its middle-tier trace. Each property setter caches a
 * value, pushes it into the display trace and rebuilds the matching part of the trace info label.
 * SubscribeEvents first copies the middle-tier state through those setters. It then wires
 * middle-tier change events to handlers that call the same setters, and wires the display's
 * reference-drag events back into the middle-tier scaling. Time-domain events are subscribed
 * separately under a flag, because the option may be absent. The formatters in the second half
 * turn enums and scaled floats into the short strings shown beside the trace.
 */
using System;
using System.Runtime.CompilerServices;

using AC_MiddleTierPublic;
using AC_MiddleTier;
using AC_DisplayControl;
using System.Drawing;
using SolriFen.Utilities;
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.DisplayComponents
{
    /// <summary>
    /// Construction stores only the id, parent and factory. MTTrace and DisplayTrace must be
    /// assigned before SubscribeEvents, InitDisplayTrace or CreateTraceInfo run, because those
    /// methods dereference both with no null checks. When that happens, the exception is caught and
    /// logged, and setup stops partway.
    /// </summary>
    public class TraceControl : ITraceControl
    {
        /// <summary>
        /// Cached graph type. The GraphType setter acts only when the new value differs, so while
        /// this starts at 0, an initial middle-tier graph type equal to 0 pushes nothing to the
        /// display and reloads no scale factors.
        /// </summary>
        AC_MiddleTierPublic.MTEnum.GraphTypeEnum graphType=0;
        /// <summary>
        /// Cached time-domain display unit. Because it starts as time, the first TdUnit assignment
        /// of the distance unit counts as a change. That change converts the range and raises the
        /// channel-status event.
        /// </summary>
        AC_MiddleTierPublic.MTEnum.TDDisplayUnitEnum tdUnit = MTEnum.TDDisplayUnitEnum.TD_TIME;
        AC_MiddleTierPublic.MTEnum.TraceEnum traceId = 0;
        int referenceLine;
        float referenceValue;
        float resolution;

        int lowerReferenceLine;
        float lowerReferenceValue;
        float lowerResolution;
        /// <summary>
        /// Stored only. No setter or handler pushes the phase offset into the display trace.
        /// </summary>
        float phaseOffset;
        System.Drawing.Color traceColor;
        AC_MiddleTierPublic.MTEnum.ResponseEnum responseName;

        AC_DisplayControl.ITrace displayTrace;

        AC_MiddleTierPublic.ITrace mtTrace;
        /// <summary>
        /// The response object whose numerator, denominator and driving-port events are currently
        /// subscribed. It is held apart from MTTrace.Response so that the old object can still be
        /// unsubscribed after the middle tier replaces it.
        /// </summary>
        IResponse currentResponse;

        /// <summary>
        /// Static, so one value is shared by every TraceControl instance. Setting MTSystem through
        /// any instance changes it for all of them.
        /// </summary>
        static ISystemControl mtSystem;

        AC_MiddleTierPublic.MTEnum.ViewTraceEnum viewTraceMode;

        /// <summary>
        /// Cached post-processing flags. GetViewTraceModeString reads these cached copies rather
        /// than the middle tier, so they must be current before the view string is rebuilt.
        /// </summary>
        bool conversionMode = false;
        bool intraTraceOpMode = false;
        AC_MiddleTierPublic.MTEnum.TDModeEnum timeDomainType = MTEnum.TDModeEnum.BANDPASS;
        bool hasGateShown = false;
        /// <summary>
        /// Written by TimeDomainXAxisMode's setter and by the time-domain sync code. The
        /// TimeDomainXAxisMode getter does not read it and asks MTTrace instead.
        /// </summary>
        bool timeDomainMode = false;
        
        /// <summary>
        /// Range endpoints in the current display unit: seconds for time, or the converted distance
        /// when the unit is distance.
        /// </summary>
        double startRange;
        double stopRange;

        /// <summary>
        /// Set and cleared only inside SubscribeToTDEvents, and only when time-domain options are
        /// available. SubscribeToTDEventsIfNeedTo checks it to avoid subscribing the same handlers
        /// twice.
        /// </summary>
        bool alreadySubscribeToTDEvents = false;

        DisplayControl parent;

        private AC_MiddleTier.IObjectFactory m_objectFactory;
        /// <summary>
        /// Leaves mtTrace and displayTrace null. The creator assigns them afterwards through
        /// MTTrace and DisplayTrace.
        /// </summary>
        internal TraceControl(AC_MiddleTierPublic.MTEnum.TraceEnum id, DisplayControl parent, AC_MiddleTier.IObjectFactory a_objectFactory)
        {
            m_objectFactory = a_objectFactory;
            traceId = id;
            this.parent = parent;        
        }

        /// <summary>
        /// Gate drawing state. The setter writes the flag to both the main display trace and its
        /// sub-trace, and only when the value changes.
        /// </summary>
        private bool HasGateShown
        {
            get
            {
                return hasGateShown;
            }
            set
            {
               if (hasGateShown != value)
               {
                   hasGateShown = value;
                   // A chained assignment: the sub-trace is set first, and the same value is then
                   // assigned to the main trace.
                   DisplayTrace.IsDrawGate = DisplayTrace.SubTrace.IsDrawGate = value;
               }
            }
           
        }

        private DisplayControl Parent
        {
            get
            {
                return parent;
            }
            set
            {
                parent = value;
            }
        }

        /// <summary>
        /// Chooses the unit terminator for the time-domain range, Time_Distance for distance or
        /// Time otherwise. It goes through TdUnit, so the unit is first resynced from the middle
        /// tier.
        /// </summary>
        public Terminator.TerminatorType TDRangeType
        {
            get
            {
                return GetAppropTDTerminator(TdUnit);
            }
        }

        /// <summary>
        /// The getter pulls the current unit from mtTrace.TimeDomain and overwrites the cache if
        /// they differ. It does not run the conversion or the notification that the setter runs.
        /// </summary>
        private MTEnum.TDDisplayUnitEnum TdUnit
        {
            get
            {
                if (tdUnit != mtTrace.TimeDomain.DisplayUnitType)
                {
                    tdUnit = mtTrace.TimeDomain.DisplayUnitType;
                }
                return tdUnit;
            }

            set
            {
                // The setter compares against the cached field, not against the getter, so it does
                // not resync first. On a change it converts the range with the new unit, notifies
                // listeners, then flips the display's time-unit flag. For example, going from time
                // to distance sets IsTdUsingTimeUnit to false.
                if (value != tdUnit)
                {
                    tdUnit = value;

                    // Conversion must run before the event fires, because
                    // FireEventToUpdateChannelStatus reads TDStartRange and TDStopRange into the
                    // event arguments.
                    ConvertTDRangeToAppropUnit();
                    FireEventToUpdateChannelStatus();
                    if (value == AC_MiddleTierPublic.MTEnum.TDDisplayUnitEnum.TD_TIME) DisplayTrace.IsTdUsingTimeUnit = true;
                    else DisplayTrace.IsTdUsingTimeUnit = false;
                }
            }
        }

        /// <summary>
        /// Returns an empty string unless time domain is applied on the middle-tier trace.
        /// Otherwise it returns a three-letter label per mode; any mode without a case, OFF
        /// included, also gives an empty string.
        /// </summary>
        private string GetTimeDomainString()
        {
            string tdStr = "";
            if (MTTrace.TimeDomainIsApply)
            {
                switch (TimeDomainType)
                {
                    case MTEnum.TDModeEnum.BANDPASS: tdStr = "FGT"; break;
                    case MTEnum.TDModeEnum.IMPULSE: tdStr = "TBP"; break;
                    case MTEnum.TDModeEnum.LOWPASS: tdStr = "TLP"; break;
                }
            }
            return tdStr;
        }

        internal void UpdateTimeDomainString()
        {
            DisplayTrace.TraceInfoString.TimeDomain = GetTimeDomainString();
        }

        /// <summary>
        /// The setter has no change check. Every assignment rebuilds the time-domain label, and it
        /// also refreshes the parent's channel status unless the controller is still initializing.
        /// </summary>
        private MTEnum.TDModeEnum TimeDomainType
        {
            get
            {
                return timeDomainType;
            }
            set
            {
                timeDomainType = value;

                UpdateTimeDomainString();
                if (!Parent.Controller.IsInInitialization)
                    parent.UpdateChannelStatusForActiveTrace();
            }
        }

        /// <summary>
        /// The getter reflects the middle tier directly. The setter only updates the local flag and
        /// rebuilds the time-domain label when the flag changes.
        /// </summary>
        public bool TimeDomainXAxisMode
        {
            get
            {
                return MTTrace.IsInTimeAxis;   
            }
            set
            {
                if (timeDomainMode != value)
                {
                    timeDomainMode = value;
                    UpdateTimeDomainString();
                }
            }
        }
        /// <summary>
        /// Changing this flag rebuilds the view-trace label, because the label appends the
        /// intra-trace expression only while this flag is set.
        /// </summary>
        bool IntraTraceOpMode
        {
            get
            {
                return intraTraceOpMode;
            }
            set
            {
                if (intraTraceOpMode != value)
                {
                    intraTraceOpMode = value;
                    // Uses the cached ViewTraceMode, so the label is only correct once the view
                    // mode is in sync.
                    DisplayTrace.TraceInfoString.TraceView = GetViewTraceModeString(ViewTraceMode);
                }
            }
        }
        /// <summary>
        /// Same pattern as IntraTraceOpMode, for the conversion suffix in the view-trace label.
        /// </summary>
        bool ConversionMode
        {
            get
            {
                return conversionMode;
            }
            set
            {
                if (conversionMode != value)
                {
                    conversionMode = value;
                    DisplayTrace.TraceInfoString.TraceView = GetViewTraceModeString(ViewTraceMode);
                }
            }
        }

        /// <summary>
        /// On a change, rebuilds the view-trace label and pushes the mode to both the main trace
        /// and its sub-trace.
        /// </summary>
        AC_MiddleTierPublic.MTEnum.ViewTraceEnum ViewTraceMode
        {
            get
            {
                return viewTraceMode;
            }
            set
            {
                if (viewTraceMode != value)
                {
                    viewTraceMode = value;

                    DisplayTrace.TraceInfoString.TraceView = GetViewTraceModeString(value);
                    DisplayTrace.TraceView =DisplayTrace.SubTrace.TraceView= value ;
                }
            }
        }

        /// <summary>
        /// Reloads the six scale values for the cached graph type from the middle tier's
        /// per-graph-type scale factors.
        /// </summary>
        public void UpdateScaleInfo()
        {
            UpdateScalingInfo(GraphType);
        }

        /// <summary>
        /// Each assignment goes through its property, so each value reaches the display trace. The
        /// RefLvl and Res strings are rebuilt twice: the upper setter first combines the new upper
        /// value with the old lower one, and the lower setter then corrects it. Only the final
        /// state is consistent.
        /// </summary>
        private void UpdateScalingInfo(AC_MiddleTierPublic.MTEnum.GraphTypeEnum type)
        {
            ReferenceLine = MTTrace.Scaling.ScaleFactors[type].ReferenceLine;
            ReferenceValue = MTTrace.Scaling.ScaleFactors[type].ReferenceValue;
            Resolution = MTTrace.Scaling.ScaleFactors[type].Resolution;
            LowerReferenceLine = MTTrace.Scaling.ScaleFactors[type].LowerReferenceLine;
            LowerReferenceValue = MTTrace.Scaling.ScaleFactors[type].LowerReferenceValue ;
            LowerResolution = MTTrace.Scaling.ScaleFactors[type].LowerResolution;
        }
        /// <summary>
        /// Graph type change. It pushes the type to the display, relabels it and reloads that
        /// type's scale factors, so switching graph type also restores the reference and resolution
        /// stored for that type.
        /// </summary>
        public AC_MiddleTierPublic.MTEnum.GraphTypeEnum GraphType
        {
            get
            {
                return graphType;
            }
            set
            {
                if (graphType != value)
                {
                    graphType = value;
                    // With the UseFinalData setting on, the display receives the middle tier's
                    // final data together with the new type; otherwise only the type is set.
                    if (SolriFen.Properties.Settings.Default.UseFinalData)
                    {
                        DisplayTrace.SetGraphType(value, MTTrace.FinalData);                                           
                    }
                    else
                    {
                        DisplayTrace.CurrentGraphType = value;
                    }
                    DisplayTrace.TraceInfoString.GraphType = GetGraphTypeString(value);
                    // Must come after graphType is updated, because the scale factors are indexed
                    // by the new type.
                    UpdateScalingInfo(value);
                }
            }
        }

        /// <summary>
        /// The setter reads the parameter name for the label from MTTrace.Response, not from the
        /// incoming value, so MTTrace must already hold the new response.
        /// </summary>
        public AC_MiddleTierPublic.MTEnum.ResponseEnum ResponseName
        {
            get
            {
                return responseName;
            }
            set
            {
                //MixedMode should always update because port could change.
                if (responseName != value ||value ==MTEnum.ResponseEnum.S_MIXED_MODE)
                {                  
                    responseName = value;
                    // Mixed-mode responses take their label from the mixed-mode object's label and
                    // port label; every other response uses the fixed S-parameter text.
                    if (MTTrace.Response.ParamName ==AC_MiddleTierPublic.MTEnum.ResponseEnum.S_MIXED_MODE)
                    {
                        DisplayTrace.TraceInfoString.Sparam = GetMixedModeLabel(MTTrace.MixedMode);
                    }
                    else
                    {
                        DisplayTrace.TraceInfoString.Sparam = GetSparamString(MTTrace.Response);
                    }            
                    // The Refl/Trans tag is derived from the assigned value; it is empty for
                    // external, user and mixed-mode responses.
                    DisplayTrace.TraceInfoString.Reflection = GetReflTransString(value);               
                }
            }
        }

        /// <summary>
        /// Pushes the colour to the display trace only on an actual change.
        /// </summary>
        public Color TraceColor
        {
            get
            {
                return traceColor;
            }
            set
            {
                if (traceColor != value)
                {
                    traceColor = value;
                    displayTrace.Color = value;
                }
            }
        }


        /// <summary>
        /// No change check, so every assignment pushes to the display and rebuilds the RefLvl
        /// string. The unit for that string comes from MTTrace.GraphType rather than the cached
        /// graph type.
        /// </summary>
        public float ReferenceValue
        {
            get
            {
                return referenceValue;
            }
            set
            {
                referenceValue = value;
                displayTrace.ReferenceValue = value;
                // Combines the new upper value with the cached lower value. Two-axis graph types,
                // such as log magnitude with phase, show both values.
                DisplayTrace.TraceInfoString.RefLevel = GetRefLvlString( MTTrace.GraphType,value, lowerReferenceValue);
            }
        }

        /// <summary>
        /// Lower-axis reference value for the sub-trace. The RefLvl string is rebuilt using the
        /// cached upper value.
        /// </summary>
        public float LowerReferenceValue
        {
            get
            {
                return lowerReferenceValue;
            }
            set
            {
                lowerReferenceValue = value;
                displayTrace.SubTrace.ReferenceValue = value;
                DisplayTrace.TraceInfoString.RefLevel = GetRefLvlString(MTTrace.GraphType , ReferenceValue, value);
            }
        }

        /// <summary>
        /// Only caches the value. There is no display push and no label update.
        /// </summary>
        public float PhaseOffset
        {
            get
            {
                return phaseOffset;
            }
            set
            {
                if (phaseOffset != value)
                {
                    phaseOffset = value;
                }
            }
        }   

        /// <summary>
        /// Reference line position for the main trace, pushed to the display on every assignment.
        /// </summary>
        public int ReferenceLine
        {
            get
            {
                return referenceLine;
            }
            set
            {
                referenceLine = value;
                displayTrace.ReferencePosition = value;
            }
        }

        /// <summary>
        /// Lower reference line position, applied to the sub-trace.
        /// </summary>
        public int LowerReferenceLine
        {
            get
            {
                return lowerReferenceLine;
            }
            set
            {
                lowerReferenceLine = value;
                displayTrace.SubTrace.ReferencePosition = value;
            }
        }

        /// <summary>
        /// Scale per division for the main trace. The Res string pairs this value with the cached
        /// lower resolution.
        /// </summary>
        public float Resolution
        {
            get
            {
                return resolution;
            }
            set
            {
                resolution = value;
                displayTrace.ScalePerDivision = value;
                DisplayTrace.TraceInfoString.ScaleDivision = GetResolutionString(MTTrace.GraphType, value, lowerResolution);
            }
        }
      

        /// <summary>
        /// Lower scale per division for the sub-trace. The Res string is rebuilt with the cached
        /// upper resolution.
        /// </summary>
        public float LowerResolution
        {
            get
            {
                return lowerResolution;
            }
            set
            {
                lowerResolution = value;
                displayTrace.SubTrace.ScalePerDivision = value;
                DisplayTrace.TraceInfoString.ScaleDivision = GetResolutionString(MTTrace.GraphType, resolution, value);
            }
        }

        /// <summary>
        /// Plain accessor with no side effects. Assigning it does not move existing subscriptions
        /// to the new object.
        /// </summary>
        public AC_DisplayControl.ITrace DisplayTrace
        {
            get
            {
                return displayTrace;
            }
            set
            {
                displayTrace = value;
            }
        }

        /// <summary>
        /// Plain accessor. Replacing it after SubscribeEvents(true) leaves the handlers attached to
        /// the old middle-tier trace.
        /// </summary>
        public AC_MiddleTierPublic.ITrace MTTrace
        {
            get
            {
                return mtTrace;
            }
            set
            {
                mtTrace = value;
            }
        }

        /// <summary>
        /// Converts the stored setting through int into the GUI enum, so the two enums must share
        /// numeric values.
        /// </summary>
        private GUIEnum.InstrumentType InstrumentType
        {
            get
            {
                return (GUIEnum.InstrumentType)(int)SolriFen.Properties.Settings.Default.InstrumentType;
            }
        }

        #region TraceControl Interface Members


        /// <summary>
        /// Always copies the current middle-tier state into the display first, even when detaching,
        /// and only then adds or removes handlers. Any exception is logged and swallowed, so a
        /// failure partway through leaves only some handlers attached.
        /// </summary>
        public void SubscribeEvents(bool subscribe)
        {
            try
            {
                //Copy initial data to display Control
                GraphType = mtTrace.GraphType;
                // currentResponse must be set before ResponseName and SubscribeResponse, since
                // both work through it.
                currentResponse = mtTrace.Response;
                ResponseName = mtTrace.Response.ParamName;
                TraceColor = mtTrace.Color;
                PhaseOffset = mtTrace.Scaling.PhaseOffset;
                ReferenceLine = mtTrace.Scaling.ReferenceLine;
                ReferenceValue = mtTrace.Scaling.ReferenceValue;
                Resolution = mtTrace.Scaling.Resolution;
                LowerReferenceLine = mtTrace.Scaling.LowerReferenceLine;
                LowerReferenceValue = mtTrace.Scaling.LowerReferenceValue;
                LowerResolution = mtTrace.Scaling.LowerResolution;
                // Conversion and intra-trace state are read only for models other than the two
                // excluded here. For those two models the flags keep their defaults of false.
                if (m_objectFactory.GetNIVNAModel() != MTEnum.NIVNAModel.E5070B && m_objectFactory.GetNIVNAModel() != MTEnum.NIVNAModel.Vesuvius)
                {                    
                    ConversionMode = mtTrace.TraceConversion.ConversionMode;
                    IntraTraceOpMode = mtTrace.IntraTrace.IntraTraceIsOn;
                }
                // Sets the raw field directly so the label is rebuilt once, by the TimeDomainType
                // setter on the next line. Conversion runs explicitly because the TdUnit setter
                // skips it when the unit matches the cache.
                if (mtTrace.TimeDomainOptionsAvailable)
                {
                    timeDomainMode = mtTrace.TimeDomain.IsInTimeAxis;
                    TimeDomainType = MTTrace.TimeDomain.DomainType;
                    TdUnit = mtTrace.TimeDomain.DisplayUnitType;
                    ConvertTDRangeToAppropUnit();
                }

                // Set after the conversion and intra-trace flags, so the view label built here
                // already includes their suffixes.
                ViewTraceMode = MTTrace.ViewTraceMode;
                HasGateShown = MTTrace.HasGateShown;

                // Each middle-tier event handler updates the cached value through its property
                // setter, which keeps the display trace and the info label in step.
                if (subscribe)
                {
                    mtTrace.GraphTypeEvent += new EventHandler<ThreeParamEventArgs<MTEnum.GraphTypeEnum>>(mtTrace_GraphTypeEvent);
                    mtTrace.ResponseEvent += new EventHandler<ThreeParamEventArgs<MTEnum.ResponseEnum>>(mtTrace_ResponseEvent);
                    // Adds the current response's own events and refreshes the response label.
                    SubscribeResponse(true);
                    if (m_objectFactory.GetNIVNAModel() != MTEnum.NIVNAModel.E5070B && m_objectFactory.GetNIVNAModel() != MTEnum.NIVNAModel.Vesuvius)
                    {
                        mtTrace.UpdateMixedModePortEvent += new EventHandler(mtTrace_UpdateMixedModePortEvent);
                        mtTrace.MixedMode.ResponseTypeChangedEvent += new EventHandler<OneParamEventArg<MTEnum.MixedModeEnum>>(MixedMode_ResponseTypeChangedEvent);
                    }
                    mtTrace.TraceColorChangeEvent += new EventHandler<ThreeParamEventArgs<Color>>(mtTrace_TraceColorChangeEvent);
                    mtTrace.Scaling.PhaseOffsetEvent += new EventHandler(Scaling_PhaseOffsetEvent);
                    mtTrace.Scaling.ReferenceLineEvent += new EventHandler(Scaling_ReferenceLineEvent);
                    mtTrace.Scaling.ReferenceValueEvent += new EventHandler(Scaling_ReferenceValueEvent);
                    mtTrace.Scaling.ResolutionEvent += new EventHandler(Scaling_ResolutionEvent);

                    mtTrace.Scaling.LowerReferenceLineEvent += new EventHandler(Scaling_LowerReferenceLineEvent);
                    mtTrace.Scaling.LowerReferenceValueEvent += new EventHandler(Scaling_LowerReferenceValueEvent);
                    mtTrace.Scaling.LowerResolutionEvent += new EventHandler(Scaling_LowerResolutionEvent);

                    // Reverse direction: when the user drags the reference level or position on
                    // the display, these handlers write the new value into the middle-tier
                    // scaling.
                    displayTrace.ReferenceLevelChanged += new EventHandler(displayTrace_ReferenceLevelChanged);
                    displayTrace.ReferencePositionChanged += new EventHandler(displayTrace_ReferencePositionChanged);

                    displayTrace.SubTrace.ReferenceLevelChanged += new EventHandler(SubTrace_ReferenceLevelChanged);
                    displayTrace.SubTrace.ReferencePositionChanged += new EventHandler(SubTrace_ReferencePositionChanged);
                    mtTrace.ViewTraceModeChangeEvent += new EventHandler<ThreeParamEventArgs<MTEnum.ViewTraceEnum>>(mtTrace_ViewTraceModeChangeEvent);
                    // One handler serves both the data-memory operation change and the conversion
                    // type change. Both only need the view label rebuilt.
                    mtTrace.TraceMath.DataMemOperationTypeEvent +=new EventHandler(updateViewTraceEvent);
                    // Guarded inside by TimeDomainOptionsAvailable, so nothing is added when the
                    // option is absent.
                    SubscribeToTDEvents(true);

                    if (m_objectFactory.GetNIVNAModel() != MTEnum.NIVNAModel.E5070B && m_objectFactory.GetNIVNAModel() != MTEnum.NIVNAModel.Vesuvius)
                    {
                        mtTrace.IntraTrace.IntraTraceOperationTypeChangedEvent +=
                            new EventHandler<ThreeParamEventArgs<MTEnum.MathOperationEnum>>(IntraTrace_IntraTraceOperationTypeChangedEvent);
                        mtTrace.IntraTrace.Operand1ChangedEvent +=
                            new EventHandler<ThreeParamEventArgs<MTEnum.TraceEnum>>(IntraTrace_Operand1ChangedEvent);
                        mtTrace.IntraTrace.Operand2ChangedEvent +=
                            new EventHandler<ThreeParamEventArgs<MTEnum.TraceEnum>>(IntraTrace_Operand2ChangedEvent);
                        mtTrace.IntraTrace.Operand1DataTypeChangedEvent +=
                            new EventHandler<ThreeParamEventArgs<MTEnum.IntraTraceDataUsageTypeEnum>>(IntraTrace_Operand1DataTypeChangedEvent);
                        mtTrace.IntraTrace.Operand2DataTypeChangedEvent +=
                            new EventHandler<ThreeParamEventArgs<MTEnum.IntraTraceDataUsageTypeEnum>>(IntraTrace_Operand2DataTypeChangedEvent);
                        mtTrace.IntraTrace.IntraTraceIsOnChangedEvent +=
                            new EventHandler<ThreeParamEventArgs<bool>>(IntraTrace_IntraTraceIsOnChangedEvent);
                        mtTrace.TraceConversion.ConversionModeChangedEvent += new EventHandler(TraceConversion_ConversionModeChangedEvent);
                        mtTrace.TraceConversion.ConversionTypeChangedEvent += new EventHandler(updateViewTraceEvent);
                    }
                }
                else
                {
                    // Each removal builds a new delegate. Removal works because .NET delegates
                    // compare equal by target and method. The removals mirror the additions above,
                    // including the same model check.
                    mtTrace.GraphTypeEvent -= new EventHandler<ThreeParamEventArgs<MTEnum.GraphTypeEnum>>(mtTrace_GraphTypeEvent);
                    mtTrace.ResponseEvent -= new EventHandler<ThreeParamEventArgs<MTEnum.ResponseEnum>>(mtTrace_ResponseEvent);
                    SubscribeResponse(false);
                    if (m_objectFactory.GetNIVNAModel() != MTEnum.NIVNAModel.E5070B && m_objectFactory.GetNIVNAModel() != MTEnum.NIVNAModel.Vesuvius)
                    {
                        mtTrace.UpdateMixedModePortEvent -= new EventHandler(mtTrace_UpdateMixedModePortEvent);
                        mtTrace.MixedMode.ResponseTypeChangedEvent -= new EventHandler<OneParamEventArg<MTEnum.MixedModeEnum>>(MixedMode_ResponseTypeChangedEvent);
                    }
                    mtTrace.TraceColorChangeEvent -= new EventHandler<ThreeParamEventArgs<Color>>(mtTrace_TraceColorChangeEvent);
                    mtTrace.Scaling.PhaseOffsetEvent -= new EventHandler(Scaling_PhaseOffsetEvent);
                    mtTrace.Scaling.ReferenceLineEvent -= new EventHandler(Scaling_ReferenceLineEvent);
                    mtTrace.Scaling.ReferenceValueEvent -= new EventHandler(Scaling_ReferenceValueEvent);
                    mtTrace.Scaling.ResolutionEvent -= new EventHandler(Scaling_ResolutionEvent);


                    mtTrace.Scaling.LowerReferenceLineEvent -= new EventHandler(Scaling_LowerReferenceLineEvent);
                    mtTrace.Scaling.LowerReferenceValueEvent -= new EventHandler(Scaling_LowerReferenceValueEvent);
                    mtTrace.Scaling.LowerResolutionEvent -= new EventHandler(Scaling_LowerResolutionEvent);


                    displayTrace.ReferenceLevelChanged -= new EventHandler(displayTrace_ReferenceLevelChanged);
                    displayTrace.ReferencePositionChanged -= new EventHandler(displayTrace_ReferencePositionChanged);

                    displayTrace.SubTrace.ReferenceLevelChanged -= new EventHandler(SubTrace_ReferenceLevelChanged);
                    displayTrace.SubTrace.ReferencePositionChanged -= new EventHandler(SubTrace_ReferencePositionChanged);
                    mtTrace.ViewTraceModeChangeEvent -= new EventHandler<ThreeParamEventArgs<MTEnum.ViewTraceEnum>>(mtTrace_ViewTraceModeChangeEvent);
                    mtTrace.TraceMath.DataMemOperationTypeEvent -= new EventHandler(updateViewTraceEvent);

                    if (m_objectFactory.GetNIVNAModel() != MTEnum.NIVNAModel.E5070B && m_objectFactory.GetNIVNAModel() != MTEnum.NIVNAModel.Vesuvius)
                    {
                        mtTrace.IntraTrace.IntraTraceOperationTypeChangedEvent -=
                            new EventHandler<ThreeParamEventArgs<MTEnum.MathOperationEnum>>(IntraTrace_IntraTraceOperationTypeChangedEvent);
                        mtTrace.IntraTrace.Operand1ChangedEvent -=
                            new EventHandler<ThreeParamEventArgs<MTEnum.TraceEnum>>(IntraTrace_Operand1ChangedEvent);
                        mtTrace.IntraTrace.Operand2ChangedEvent -=
                            new EventHandler<ThreeParamEventArgs<MTEnum.TraceEnum>>(IntraTrace_Operand2ChangedEvent);
                        mtTrace.IntraTrace.Operand1DataTypeChangedEvent -=
                            new EventHandler<ThreeParamEventArgs<MTEnum.IntraTraceDataUsageTypeEnum>>(IntraTrace_Operand1DataTypeChangedEvent);
                        mtTrace.IntraTrace.Operand2DataTypeChangedEvent -=
                            new EventHandler<ThreeParamEventArgs<MTEnum.IntraTraceDataUsageTypeEnum>>(IntraTrace_Operand2DataTypeChangedEvent);
                        mtTrace.IntraTrace.IntraTraceIsOnChangedEvent -=
                            new EventHandler<ThreeParamEventArgs<bool>>(IntraTrace_IntraTraceIsOnChangedEvent);
                        mtTrace.TraceConversion.ConversionModeChangedEvent -= new EventHandler(TraceConversion_ConversionModeChangedEvent);
                        mtTrace.TraceConversion.ConversionTypeChangedEvent -= new EventHandler(updateViewTraceEvent);
                    }





                    // Also clears alreadySubscribeToTDEvents, so a later
                    // SubscribeToTDEventsIfNeedTo(true) can subscribe again.
                    SubscribeToTDEvents(false);
                }

            }
            catch (Exception ex)
            {
                ELWrapper.WriteErrorToEventLog("Exception caught in SubscribeEvents of TraceControl.", ex);
            }
        }

        /// <summary>
        /// With true, it subscribes the time-domain handlers once and resyncs mode, unit and range.
        /// With false, it hides the gate and sets the mode to OFF, which empties the time-domain
        /// label, but it leaves any existing subscription in place.
        /// </summary>
        public void SubscribeToTDEventsIfNeedTo(bool tdOption)
        {
            if (tdOption)
            {
                if (!alreadySubscribeToTDEvents)
                {
                    // Has no effect when options are unavailable, which leaves the flag false, so
                    // the next call with true tries again.
                    SubscribeToTDEvents(true);
                    if (mtTrace.TimeDomainOptionsAvailable)
                    {
                        timeDomainMode = mtTrace.TimeDomain.IsInTimeAxis;
                        TimeDomainType = MTTrace.TimeDomain.DomainType;
                        TdUnit = mtTrace.TimeDomain.DisplayUnitType;
                        ConvertTDRangeToAppropUnit();
                    }
                }
            }
            else
            {
                // Goes through the TimeDomainType setter, so the label clears and the parent's
                // channel status refreshes unless the controller is initializing.
                TimeDomainType = MTEnum.TDModeEnum.OFF;
                HasGateShown = false;
                
            }
        }

        /// <summary>
        /// Adds or removes the four time-domain handlers as a set and records the outcome in
        /// alreadySubscribeToTDEvents. When time-domain options are unavailable, it does nothing
        /// and leaves the flag unchanged.
        /// </summary>
        void SubscribeToTDEvents(bool subscribe)
        {
            if (mtTrace.TimeDomainOptionsAvailable)
            {
                if (subscribe)
                {
                    mtTrace.TimeDomain.DomainTypeChangedEvent += new EventHandler<ThreeParamEventArgs<MTEnum.TDModeEnum>>(TimeDomain_DomainTypeChangedEvent);
                    mtTrace.TimeDomain.RangeSetup.RangeChangedEvent += new EventHandler<SweepRangeEventArgs<double>>(RangeSetup_RangeChangedEvent);
                    mtTrace.TimeDomain.DisplayUnitTypeChangedEvent += new EventHandler<ThreeParamEventArgs<MTEnum.TDDisplayUnitEnum>>(TimeDomain_DisplayUnitTypeChangedEvent);
                    mtTrace.TimeDomain.HasGateShownChangedEvent += new EventHandler<ThreeParamEventArgs<bool>>(TimeDomain_HasGateShownChangedEvent);

                    alreadySubscribeToTDEvents = true;
                }
                else
                {
                    mtTrace.TimeDomain.DomainTypeChangedEvent -= new EventHandler<ThreeParamEventArgs<MTEnum.TDModeEnum>>(TimeDomain_DomainTypeChangedEvent);
                    mtTrace.TimeDomain.RangeSetup.RangeChangedEvent -= new EventHandler<SweepRangeEventArgs<double>>(RangeSetup_RangeChangedEvent);
                    mtTrace.TimeDomain.DisplayUnitTypeChangedEvent -= new EventHandler<ThreeParamEventArgs<MTEnum.TDDisplayUnitEnum>>(TimeDomain_DisplayUnitTypeChangedEvent);
                    mtTrace.TimeDomain.HasGateShownChangedEvent -= new EventHandler<ThreeParamEventArgs<bool>>(TimeDomain_HasGateShownChangedEvent);
                    alreadySubscribeToTDEvents = false;
                }
            }
        }

      

        /// <summary>
        /// The mixed-mode response type or port can change without the response parameter changing,
        /// so these two handlers refresh the label only while the subscribed response is mixed
        /// mode.
        /// </summary>
        void MixedMode_ResponseTypeChangedEvent(object sender, OneParamEventArg<MTEnum.MixedModeEnum> e)
        {
            if (currentResponse.ParamName == MTEnum.ResponseEnum.S_MIXED_MODE)
            {
                UpdateResponseString();
            }
        }

        void mtTrace_UpdateMixedModePortEvent(object sender, EventArgs e)
        {
            if (currentResponse.ParamName == MTEnum.ResponseEnum.S_MIXED_MODE)
            {
                UpdateResponseString();
            }
        }
        
        /// <summary>
        /// Forwards the middle tier's gate visibility to both display traces through the
        /// change-guarded setter.
        /// </summary>
        void TimeDomain_HasGateShownChangedEvent(object sender, ThreeParamEventArgs<bool> e)
        {
            HasGateShown = e.ParamValue;
        }

       

        /// <summary>
        /// In distance units it recomputes from the middle-tier start on every read, because the
        /// converted value always differs from the raw time. In time units, conversion is the
        /// identity, so it re-reads only when the cache no longer equals the raw start.
        /// </summary>
        public double TDStartRange
        {
            get {
                if (MTTrace.TimeDomain.DisplayUnitType == MTEnum.TDDisplayUnitEnum.TD_DISTANCE)
                {
                    startRange = GetAppropDisplayUnit(MTTrace.TimeDomain.RangeSetup.Start, MTTrace.TimeDomain.DisplayUnitType);                
                }
                else if (startRange != MTTrace.TimeDomain.RangeSetup.Start)
                {
                    startRange = GetAppropDisplayUnit(MTTrace.TimeDomain.RangeSetup.Start, MTTrace.TimeDomain.DisplayUnitType);                    
                }
                return startRange;
            }
            // Writes only the cache. The next read may replace it with the middle-tier value as
            // described above.
            set {  startRange = value; }
        }

        /// <summary>
        /// Stop endpoint, computed with the same rules as TDStartRange.
        /// </summary>
        public double TDStopRange
        {
            get
            {
                if (MTTrace.TimeDomain.DisplayUnitType == MTEnum.TDDisplayUnitEnum.TD_DISTANCE)
                {
                    stopRange = GetAppropDisplayUnit(MTTrace.TimeDomain.RangeSetup.Stop, MTTrace.TimeDomain.DisplayUnitType);
                }
                else if (stopRange != MTTrace.TimeDomain.RangeSetup.Stop)
                {
                    stopRange = GetAppropDisplayUnit(MTTrace.TimeDomain.RangeSetup.Stop, MTTrace.TimeDomain.DisplayUnitType);
                }
                return stopRange;
            }
            set { stopRange = value; }
        }
      
        /// <summary>
        /// Routes unit changes through the TdUnit setter, so the range is reconverted and the
        /// channel-status event fires.
        /// </summary>
        void TimeDomain_DisplayUnitTypeChangedEvent(object sender, ThreeParamEventArgs<MTEnum.TDDisplayUnitEnum> e)
        {
            TdUnit = e.ParamValue;
        }

        /// <summary>
        /// Converts a time value to distance when the unit is distance, using the dielectric value
        /// of the parent channel's reference plane. Any other unit returns the input unchanged, so
        /// 2e-9 s in time units stays 2e-9.
        /// </summary>
        protected double GetAppropDisplayUnit(double timeVal, MTEnum.TDDisplayUnitEnum UnitType)
        {
            double returnVal = timeVal;
            if (UnitType == MTEnum.TDDisplayUnitEnum.TD_DISTANCE)
            {
                returnVal = UnitConversion.ConvertTimeToDistanceMKS(timeVal, parent.MTChannel.CurrentApplication.ReferencePlane.DielectricVal);
            }

            return returnVal;
        }


        /// <summary>
        /// The terminator later selects the display units for the range sent in the channel-status
        /// event.
        /// </summary>
        Terminator.TerminatorType GetAppropTDTerminator(MTEnum.TDDisplayUnitEnum type)
        {
            if (type == MTEnum.TDDisplayUnitEnum.TD_DISTANCE)return Terminator.TerminatorType.Time_Distance;
            else return Terminator.TerminatorType.Time;
        }
        /// <summary>
        /// Re-reads both endpoints from the middle tier and converts them with the cached unit. It
        /// is skipped when the trace has no time-domain object.
        /// </summary>
        internal void  ConvertTDRangeToAppropUnit()
        {
            if (mtTrace.TimeDomain != null)
            {
                TDStartRange = GetAppropDisplayUnit(mtTrace.TimeDomain.RangeSetup.Start, tdUnit);
                TDStopRange = GetAppropDisplayUnit(mtTrace.TimeDomain.RangeSetup.Stop, tdUnit);
            }
        }
        /// <summary>
        /// Same conversion, but from values taken out of a range-changed event instead of being
        /// re-read.
        /// </summary>
        void ConvertTDRangeToAppropUnit(double start, double stop)
        {
            TDStartRange = GetAppropDisplayUnit(start, tdUnit);
            TDStopRange = GetAppropDisplayUnit(stop, tdUnit);            
        }

        /// <summary>
        /// Raises the event only when at least one listener is attached and the trace is in
        /// time-axis mode. The arguments carry the converted range, its terminator, this trace's id
        /// and the axis flag.
        /// </summary>
        void FireEventToUpdateChannelStatus()
        {
            if (h != null && TimeDomainXAxisMode)
            {
                h(this,new Events.TDRangeInChannelStatusEventArg (TDStartRange,TDStopRange,GetAppropTDTerminator(TdUnit ),traceId,TimeDomainXAxisMode ));
            }
        }
        /// <summary>
        /// Converts the new range first, then notifies, so listeners receive the converted values.
        /// </summary>
        void RangeSetup_RangeChangedEvent(object sender, SweepRangeEventArgs<double> e)
        {
            ConvertTDRangeToAppropUnit(e.Start,e.Stop);
            FireEventToUpdateChannelStatus();
        }
        /// <summary>
        /// Every domain-type change refreshes the label and, outside initialization, the parent's
        /// channel status.
        /// </summary>
        void TimeDomain_DomainTypeChangedEvent(object sender, ThreeParamEventArgs<MTEnum.TDModeEnum> e)
        {
            TimeDomainType = e.ParamValue;           
        }

        /// <summary>
        /// Intra-trace on/off goes through the guarded setter; changes to the operands, data types
        /// and operation only rebuild the label.
        /// </summary>
        void IntraTrace_IntraTraceIsOnChangedEvent(object sender, ThreeParamEventArgs<bool> e)
        {
            IntraTraceOpMode = e.ParamValue;
        }

        void IntraTrace_Operand2DataTypeChangedEvent(object sender, ThreeParamEventArgs<MTEnum.IntraTraceDataUsageTypeEnum> e)
        {
            updateViewTraceString();
        }

        void IntraTrace_Operand1DataTypeChangedEvent(object sender, ThreeParamEventArgs<MTEnum.IntraTraceDataUsageTypeEnum> e)
        {
            updateViewTraceString();
        }

        void IntraTrace_Operand2ChangedEvent(object sender, ThreeParamEventArgs<MTEnum.TraceEnum> e)
        {
            updateViewTraceString();
        }

        void IntraTrace_Operand1ChangedEvent(object sender, ThreeParamEventArgs<MTEnum.TraceEnum> e)
        {
            updateViewTraceString();
        }

        void IntraTrace_IntraTraceOperationTypeChangedEvent(object sender, ThreeParamEventArgs<MTEnum.MathOperationEnum> e)
        {
            updateViewTraceString();
        }

        /// <summary>
        /// Depends on the middle tier sending ThreeParamEventArgs&lt;bool&gt;; any other argument
        /// type makes this cast throw.
        /// </summary>
        void TraceConversion_ConversionModeChangedEvent(object sender, EventArgs e)
        {
            ThreeParamEventArgs<bool> evt = (ThreeParamEventArgs<bool>)e;
            ConversionMode = evt.ParamValue;
        }

        /// <summary>
        /// Used by the intra-trace handlers, which all only need the view label rebuilt from the
        /// cached state.
        /// </summary>
        void updateViewTraceString()
        {
            DisplayTrace.TraceInfoString.TraceView = GetViewTraceModeString(ViewTraceMode);
        }

        void updateViewTraceEvent(object sender, EventArgs e)
        {
            DisplayTrace.TraceInfoString.TraceView = GetViewTraceModeString(ViewTraceMode);
        }

        /// <summary>
        /// Routes through the setter, which also pushes the mode to both display traces.
        /// </summary>
        void mtTrace_ViewTraceModeChangeEvent(object sender, ThreeParamEventArgs<MTEnum.ViewTraceEnum> e)
        {
            ViewTraceMode = e.ParamValue;
        }

        /// <summary>
        /// Numerator, denominator and driving-port changes keep the same response object, so only
        /// the label needs to be rebuilt.
        /// </summary>
        void Response_ResponseNumerEvent(object sender, EventArgs e)
        {
            UpdateResponseString();
        }

        void Response_ResponseDenomEvent(object sender, EventArgs e)
        {
            UpdateResponseString();
        }

        /// <summary>
        /// A driving-port change also refreshes the parent's channel status for the active trace.
        /// </summary>
        void currentResponse_ResponseDrivingPortEvent(object sender, EventArgs e)
        {
            UpdateResponseString();
            parent.UpdateChannelStatusForActiveTrace();
         }

        /// <summary>
        /// Rebuilds the S-parameter and Refl/Trans tags. The tag uses the cached ResponseName,
        /// while the S-parameter text reads MTTrace.Response.
        /// </summary>
        void UpdateResponseString()
        {
            if (MTTrace.Response.ParamName == MTEnum.ResponseEnum.S_MIXED_MODE)
            {
                DisplayTrace.TraceInfoString.Sparam = GetMixedModeLabel(MTTrace.MixedMode);
            }
            else
            {
                DisplayTrace.TraceInfoString.Sparam = GetSparamString(MTTrace.Response);
            }
            DisplayTrace.TraceInfoString.Reflection = GetReflTransString(ResponseName);
        }
        

        /// <summary>
        /// The display reports a user-dragged reference position. Writing the field directly skips
        /// the setter's push back to the display, and the middle tier then receives the same value.
        /// </summary>
        void displayTrace_ReferencePositionChanged(object sender, EventArgs e)
        {
            // Requires the display to raise this event with ReferencePostionIndicatorChangedEvent
            // arguments; any other type throws here.
            ReferencePostionIndicatorChangedEvent evt = (ReferencePostionIndicatorChangedEvent)e;
            referenceLine = evt.ReferencePostion;
            MTTrace.Scaling.ReferenceLine = evt.ReferencePostion;   
        }

        /// <summary>
        /// Same flow for the lower reference line of the sub-trace.
        /// </summary>
        void SubTrace_ReferencePositionChanged(object sender, EventArgs e)
        {
            ReferencePostionIndicatorChangedEvent evt = (ReferencePostionIndicatorChangedEvent)e;
            lowerReferenceLine = evt.ReferencePostion ;
            MTTrace.Scaling.LowerReferenceLine  = evt.ReferencePostion;
        }

        /// <summary>
        /// Updates the cached field and the middle tier. Unlike the ReferenceValue setter, this
        /// does not rebuild the RefLvl string.
        /// </summary>
        void displayTrace_ReferenceLevelChanged(object sender, EventArgs e)
        {
            ReferenceLevelChangedEvent evt = (ReferenceLevelChangedEvent)e;     
            referenceValue = evt.ReferenceLevel;
            MTTrace.Scaling.ReferenceValue = evt.ReferenceLevel;        
        }
        /// <summary>
        /// Lower-axis counterpart, writing LowerReferenceValue in the middle-tier scaling.
        /// </summary>
        void SubTrace_ReferenceLevelChanged(object sender, EventArgs e)
        {
            ReferenceLevelChangedEvent evt = (ReferenceLevelChangedEvent)e;     
            lowerReferenceValue = evt.ReferenceLevel;
            MTTrace.Scaling.LowerReferenceValue = evt.ReferenceLevel;    
        }

        /// <summary>
        /// If the display's graph type lags the middle tier, it goes through the GraphType setter,
        /// which also reloads that type's scale factors.
        /// </summary>
        void ValidateDisplayGraphtype()
        {
            if (displayTrace.CurrentGraphType != mtTrace.GraphType)
            {
                GraphType = MTTrace.GraphType;
            }
        }

        /// <summary>
        /// Aligns the graph type first, because a type change reloads all scale values. Assigning
        /// the event's value afterwards keeps it from being overwritten by that reload.
        /// </summary>
        void Scaling_ResolutionEvent(object sender, EventArgs e)
        {
            ValidateDisplayGraphtype();
            // The middle tier must send ThreeParamEventArgs<float> for resolution and
            // reference-value events, and ThreeParamEventArgs<int> for the line events.
            ThreeParamEventArgs<float> evt = (ThreeParamEventArgs<float>)e;
            Resolution = evt.ParamValue;  
        }

        void Scaling_LowerResolutionEvent(object sender, EventArgs e)
        {
            ValidateDisplayGraphtype();
            ThreeParamEventArgs<float> evt = (ThreeParamEventArgs<float>)e;
            LowerResolution = evt.ParamValue;  
        }

        void Scaling_ReferenceValueEvent(object sender, EventArgs e)
        {
            ValidateDisplayGraphtype();
            ThreeParamEventArgs<float> evt = (ThreeParamEventArgs<float>)e;
            ReferenceValue = evt.ParamValue;  
        }

        void Scaling_LowerReferenceValueEvent(object sender, EventArgs e)
        {
            ValidateDisplayGraphtype();
            ThreeParamEventArgs<float> evt = (ThreeParamEventArgs<float>)e;
            LowerReferenceValue = evt.ParamValue;  
        }

        void Scaling_ReferenceLineEvent(object sender, EventArgs e)
        {
            ValidateDisplayGraphtype();
            ThreeParamEventArgs<int> evt = (ThreeParamEventArgs<int>)e;
            ReferenceLine  = evt.ParamValue; 
        }

        void Scaling_LowerReferenceLineEvent(object sender, EventArgs e)
        {
            ValidateDisplayGraphtype();
            ThreeParamEventArgs<int> evt = (ThreeParamEventArgs<int>)e;
            LowerReferenceLine = evt.ParamValue; 
        }

        /// <summary>
        /// Phase offset changes do not depend on graph type, so there is no graph-type check here.
        /// </summary>
        void Scaling_PhaseOffsetEvent(object sender, EventArgs e)
        {
            ThreeParamEventArgs<float> evt = (ThreeParamEventArgs<float>)e;
            PhaseOffset = evt.ParamValue;  
        }
      

        /// <summary>
        /// Forwards colour changes through the change-guarded setter.
        /// </summary>
        void mtTrace_TraceColorChangeEvent(object sender, ThreeParamEventArgs<Color> e)
        {
            TraceColor = e.ParamValue;
        }

        /// <summary>
        /// Works on currentResponse, not MTTrace.Response, so the object that gets unsubscribed is
        /// the one that was subscribed.
        /// </summary>
        void SubscribeResponse(bool subscribe)
        {
            {
                if (subscribe)
                {
                    currentResponse.ResponseDenomEvent += new EventHandler(Response_ResponseDenomEvent);
                    currentResponse.ResponseNumerEvent += new EventHandler(Response_ResponseNumerEvent);
                    currentResponse.ResponseDrivingPortEvent += new EventHandler(currentResponse_ResponseDrivingPortEvent);
                    // Refreshes the label immediately on subscribing, because the new response may
                    // already differ from what is shown.
                    UpdateResponseString();

                }
                else
                {
                    currentResponse.ResponseDenomEvent -= new EventHandler(Response_ResponseDenomEvent);
                    currentResponse.ResponseNumerEvent -= new EventHandler(Response_ResponseNumerEvent);
                    currentResponse.ResponseDrivingPortEvent -= new EventHandler(currentResponse_ResponseDrivingPortEvent);
                }
            }
        }

        /// <summary>
        /// The middle tier swapped responses. The order is: detach from the old object, adopt the
        /// new one, relabel, attach to it, reload scaling for the current graph type, then refresh
        /// the parent.
        /// </summary>
        void mtTrace_ResponseEvent(object sender, ThreeParamEventArgs<MTEnum.ResponseEnum> e)
        {
            // Must run before currentResponse is replaced; otherwise the old response would keep
            // calling these handlers.
            SubscribeResponse(false);
            currentResponse = MTTrace.Response;
            ResponseName = e.ParamValue;           
            SubscribeResponse(true);                     
            // Reloads the scale factors, since they can differ after the response changes even
            // when the graph type has not.
            UpdateScalingInfo(GraphType);

            parent.UpdateChannelStatusForActiveTrace();
        }

        /// <summary>
        /// Forwards graph-type changes to the setter, which handles the display update and the
        /// scaling reload.
        /// </summary>
        void mtTrace_GraphTypeEvent(object sender, ThreeParamEventArgs<MTEnum.GraphTypeEnum> e)
        {
            GraphType = e.ParamValue;
        }

        #endregion


        #region Display Trace Info

        /// <summary>
        /// Pushes scaling straight from the middle tier into the display, bypassing the cached
        /// fields. It also hands over memory, gate, marker, time and distance data. Failures are
        /// logged and skipped.
        /// </summary>
        public void InitDisplayTrace()
        {
            try
            {
                DisplayTrace.ReferencePosition = MTTrace.Scaling.ReferenceLine;
                DisplayTrace.SubTrace.ReferencePosition = MTTrace.Scaling.LowerReferenceLine;
                DisplayTrace.CurrentGraphType = MTTrace.GraphType;
                DisplayTrace.ReferenceValue = MTTrace.Scaling.ReferenceValue;
                DisplayTrace.SubTrace.ReferenceValue = MTTrace.Scaling.LowerReferenceValue;
                DisplayTrace.ScalePerDivision = MTTrace.Scaling.Resolution;
                DisplayTrace.SubTrace.ScalePerDivision = MTTrace.Scaling.LowerResolution;
                DisplayTrace.TraceMemory = MTTrace.MemoryData;
                DisplayTrace.GateData = MTTrace.GateData;
                DisplayTrace.MarkerCollection = MTTrace.MarkerCollection;
                // Gain-compression indicators are optional; when absent, the display keeps
                // whatever collections it already had.
                if (MTTrace.GainCompression  != null)
                {
                    DisplayTrace.GainComparsionIndicatorCollection = MTTrace.GainCompression.UpperIndicators;
                    DisplayTrace.SubTrace.GainComparsionIndicatorCollection = MTTrace.GainCompression.LowerIndicators;
                }
                // The cursor is hidden only when the application setting asks for it; nothing here
                // shows it again.
                if (SolriFen.Properties.Settings.Default.HideCursor) DisplayTrace.HideCursor();
                DisplayTrace.TimeList = MTTrace.TimeList;
                DisplayTrace.DistanceList = MTTrace.DistanceList;
            }

            catch (Exception ex)
            {
                ELWrapper.WriteErrorToEventLog("Exception caught in InitDisplayTrace of traceController.cs.", ex);
            }
        }

        /// <summary>
        /// Builds a fresh info label from middle-tier values and replaces the display's label in
        /// one assignment.
        /// </summary>
        public void CreateTraceInfo()
        {
            try
            {
                TraceInfo info = new AC_DisplayControl.TraceInfo();
                // Uses the plain S-parameter text, so a mixed-mode response shows "Mixed-Mode"
                // here until a response update replaces it with the mixed-mode label.
                info.Sparam = GetSparamString(MTTrace.Response);
                info.GraphType = GetGraphTypeString(MTTrace.GraphType);
                info.Reflection = GetReflTransString(MTTrace.Response.ParamName);
                info.RefLevel = GetRefLvlString(MTTrace.GraphType, MTTrace.Scaling.ReferenceValue, MTTrace.Scaling.LowerReferenceValue);
                info.ScaleDivision = GetResolutionString(MTTrace.GraphType, MTTrace.Scaling.Resolution, MTTrace.Scaling.LowerResolution);
                // The view mode comes from the middle tier, but the conversion and intra-trace
                // suffixes come from the cached flags.
                info.TraceView = GetViewTraceModeString(MTTrace.ViewTraceMode);
                info.TimeDomain = GetTimeDomainString();
                DisplayTrace.TraceInfoString = info;
            }
            catch (Exception ex)
            {
                ELWrapper.WriteErrorToEventLog("Exception caught in setting CreateTraceInfo of TraceControl.", ex);
            }
        }

        /// <summary>
        /// Get AppropRealGraphtypeTerminator. For UI display on Reference Level
        /// </summary>
        /// <returns></returns>
        Terminator.TerminatorType GetAppropRealGraphtypeTerminator()
        {
            // Returns Voltage only when every condition holds: MTSystem is set, the response is
            // EXT_DC1 driven from port 1, and the system is measuring in a troubleshooting mode.
            // Any other case returns UnitLess.
            Terminator.TerminatorType result=Terminator.TerminatorType.UnitLess ;

            if (MTSystem != null)
            {
                IResponse res = MTTrace.Response;
                if (res.ParamName == MTEnum.ResponseEnum.EXT_DC1 && res.DrivingPort == MTEnum.PortNumberEnum.PORT_1)
                {
                    // Both conditions are needed; measuring outside troubleshooting still returns
                    // UnitLess.
                    if (MTSystem.SystemState==MTEnum.SystemStateEnum.SS_MEASURE &&
                        MTSystem.Diagnostics.TroubleShooting.TroubleshootingMode != MTEnum.TroubleShootingMode.NotInTroubleshootingMode)
                    {
                        result = Terminator.TerminatorType.Voltage;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Gets the refernce level string. Display unit is determined in terms of terminator type of the active trace
        /// </summary>
        private static string  GetAppropriateRefLvlString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType  tmType,float  lvl)
        {
            // Formatting and unit scaling are left to UnitConversion for the given terminator.
            return UnitConversion.GetAppropDisplayValueAndUnitsTrimZero(lvl, tmType);
        }       

        /// <summary>
        /// Starts with "RefLvl: " and appends the level in units chosen by graph type. Two-axis
        /// types append ",&lt;lower&gt;" with the lower axis's units. Smith types replace the whole
        /// string with a single space, and unlisted types keep just the prefix.
        /// </summary>
        private string  GetRefLvlString(AC_MiddleTierPublic.MTEnum.GraphTypeEnum graphType, float  lvl, float  lvl2)
        {
            string val = "RefLvl: ";
            switch (graphType)
            {
                //Power Out/Power In
                case MTEnum.GraphTypeEnum.POWER_OUT:          
                case MTEnum.GraphTypeEnum.POWER_IN:
                    // Power graph types show the reference level with the Power terminator, while
                    // GetResolutionString formats them with LogMagnitude.
                    val += GetAppropriateRefLvlString(Terminator.TerminatorType.Power, lvl);                    
                    break;

                //Group Delay
                case MTEnum.GraphTypeEnum.GROUP_DELAY:
                    val += GetAppropriateRefLvlString(Terminator.TerminatorType.Time, lvl);
                    break;

                //SWR/Linear Mag/Imaginary/Linear Polar
                case MTEnum.GraphTypeEnum.SWR:
                case MTEnum.GraphTypeEnum.LINEAR_MAGNITUDE:
                case MTEnum.GraphTypeEnum.IMAG:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LINEAR_MAG:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LINEAR_REAL_IMAG:
                    val += GetAppropriateRefLvlString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType .UnitLess , lvl);                   
                    break;
                //REAL
                case MTEnum.GraphTypeEnum.REAL:
                    // The unit for Real depends on the response and system state (see
                    // GetAppropRealGraphtypeTerminator).
                    val += GetAppropriateRefLvlString(GetAppropRealGraphtypeTerminator(), lvl);      
                    break;

                //Linear Magnitude and Phase
                case MTEnum.GraphTypeEnum.LIN_MAG_PHASE:
                    val += GetAppropriateRefLvlString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType .UnitLess , lvl);
                    // For example, LIN_MAG_PHASE with levels 1 and 90 gives "RefLvl: " followed by
                    // the unitless 1 and the degree-formatted 90, separated by a comma.
                    val += "," + GetAppropriateRefLvlString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Degree, lvl2);
                    break;

                case  MTEnum.GraphTypeEnum.R_AND_I:
                    val += GetAppropriateRefLvlString(GetAppropRealGraphtypeTerminator(), lvl);
                    val += "," + GetAppropriateRefLvlString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType .UnitLess , lvl2);
                    break;

                //Log Mag and Phase
                case MTEnum.GraphTypeEnum.LOG_MAG_PHASE:
                    val += GetAppropriateRefLvlString(Terminator.TerminatorType.LogMagnitude, lvl);
                    val += "," + GetAppropriateRefLvlString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Degree, lvl2);
                    break; 
                //Log Mag/AmAm/Log Polar
                case MTEnum.GraphTypeEnum.LOG_MAGNITUDE:
                case MTEnum.GraphTypeEnum.AmAm:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LOG_MAG:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LOG_REAL_IMAG:
                    val += GetAppropriateRefLvlString(Terminator.TerminatorType.LogMagnitude, lvl);
                    break;
                //Phase/AmPm
                case MTEnum.GraphTypeEnum.PHASE:
                case MTEnum.GraphTypeEnum.AmPm:
                    val += GetAppropriateRefLvlString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Degree, lvl);
                    break;

                case MTEnum.GraphTypeEnum.SMITH_ADMITTANCE:
                case MTEnum.GraphTypeEnum.SMITH_LINEARMAG_PHASE:
                case MTEnum.GraphTypeEnum.SMITH_LOGMAG_PHASE:
                case MTEnum.GraphTypeEnum.SMITH_REAL_IMAG:
                case MTEnum.GraphTypeEnum.SMITH_IMPEDANCE:
                case MTEnum.GraphTypeEnum.SMITH_IMPEDANCE_LINEARMAG_PHASE:
                case MTEnum.GraphTypeEnum.SMITH_IMPEDANCE_LOGMAG_PHASE:
                case MTEnum.GraphTypeEnum.SMITH_IMPEDANCE_REAL_IMAG:
                    // Assigned rather than appended, so the "RefLvl: " prefix is dropped.
                    val = " ";
                    break;

                case MTEnum.GraphTypeEnum.IMPEDANCE_REAL:
                case MTEnum.GraphTypeEnum.IMPEDANCE_IMAG:
                case MTEnum.GraphTypeEnum.IMPEDANCE_MAGNITUDE:
                case MTEnum.GraphTypeEnum.IMPEDANCE_ADMITTANCE_REAL_IMAG:
                    // The combined impedance/admittance type shows only the upper level here,
                    // while its resolution string shows both.
                    val += GetAppropriateRefLvlString(Terminator.TerminatorType.Ohm, lvl);
                    break;
                default: break;
            }

            return val;
        }
       

        /// <summary>
        /// Gets the resolution string. Display unit is determined in terms of terminator type of the active trace
        /// </summary>
        private static string GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType, float lvl)
        {
            // The same value formatting as the reference level, with "/Div" appended.
            return UnitConversion.GetAppropDisplayValueAndUnitsTrimZero(lvl, tmType) + "/Div";
        }

        /// <summary>
        /// Rounds before formatting, with precision chosen by graph type: 9 places for linear
        /// polar, 13 for group delay and 6 otherwise. For example, 0.1234567 becomes 0.123457 at 6
        /// places, while group delay keeps very small time steps from rounding to zero.
        /// </summary>
        private static string GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType tmType, float lvl, AC_MiddleTierPublic.MTEnum.GraphTypeEnum graphType)
        {            
            double lvlRounded = 0;
            // The float is widened to double before Math.Round, so the rounded result can still
            // carry float conversion noise beyond the first digits.
            if (graphType == AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LINEAR_MAG || graphType == AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LINEAR_REAL_IMAG)
            {
               
                 lvlRounded = Math.Round(lvl, 9);
            }
            else if (graphType==MTEnum.GraphTypeEnum .GROUP_DELAY )
            {
                lvlRounded =Math.Round(lvl, 13);
            }
            else
            {
                lvlRounded = Math.Round(lvl, 6);
            }

            return UnitConversion.GetAppropDisplayValueAndUnitsTrimZero(lvlRounded , tmType) + "/Div";
        }




        /// <summary>
        /// Starts with "Res: " and appends the per-division value or values. Unlike
        /// GetRefLvlString, Smith types show a unitless resolution, and unlisted types keep just
        /// the prefix.
        /// </summary>
        private string GetResolutionString(AC_MiddleTierPublic.MTEnum.GraphTypeEnum graphType, float  lvl, float lvl2)
        {
            string val = "Res: ";
            switch (graphType)
            {
                //Power Out/Power In
                case MTEnum.GraphTypeEnum.POWER_OUT:
                case MTEnum.GraphTypeEnum.POWER_IN:
                    // Power types use LogMagnitude here.
                    val += GetAppropriateResolString(Terminator.TerminatorType .LogMagnitude , lvl);
                    break;

                case MTEnum.GraphTypeEnum.GROUP_DELAY:
                    // Group delay is the only case that uses the rounding overload, with 13
                    // places.
                    val += GetAppropriateResolString(Terminator.TerminatorType.Time, lvl, graphType);
                    break;

                //SWR/Linear Mag/Imaginary/Linear Polar
                case MTEnum.GraphTypeEnum.SWR:
                case MTEnum.GraphTypeEnum.LINEAR_MAGNITUDE:
                case MTEnum.GraphTypeEnum.IMAG:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LINEAR_MAG:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LINEAR_REAL_IMAG:
                    val += GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.UnitLess , lvl);
                    break;
                //REAL
                case MTEnum.GraphTypeEnum.REAL  :
                    val += GetAppropriateResolString(GetAppropRealGraphtypeTerminator(), lvl);
                    break;

                case MTEnum.GraphTypeEnum.R_AND_I:
                    val += GetAppropriateResolString(GetAppropRealGraphtypeTerminator(), lvl);
                    val += "," + GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.UnitLess, lvl2);
                    break;

                case MTEnum.GraphTypeEnum.LIN_MAG_PHASE :
                    val += GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.UnitLess, lvl);
                    val += "," + GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Degree, lvl2);
                    break;

                //Log Mag/AmAm/Log Polar
                case MTEnum.GraphTypeEnum.LOG_MAGNITUDE:
                case MTEnum.GraphTypeEnum.AmAm:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LOG_MAG:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LOG_REAL_IMAG:
                    val += GetAppropriateResolString(Terminator.TerminatorType.LogMagnitude, lvl);
                    break;

                case MTEnum.GraphTypeEnum.LOG_MAG_PHASE:
                    val += GetAppropriateResolString(Terminator.TerminatorType.LogMagnitude, lvl);                   
                    val += "," + GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Degree, lvl2);
                    break;
                //Phase/AmPm
                case MTEnum.GraphTypeEnum.PHASE:
                case MTEnum.GraphTypeEnum.AmPm:
                    val += GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Degree, lvl);
                    break;

                case MTEnum.GraphTypeEnum.SMITH_ADMITTANCE:
                case MTEnum.GraphTypeEnum.SMITH_LINEARMAG_PHASE:
                case MTEnum.GraphTypeEnum.SMITH_LOGMAG_PHASE:
                case MTEnum.GraphTypeEnum.SMITH_REAL_IMAG:
                case MTEnum.GraphTypeEnum.SMITH_IMPEDANCE:
                case MTEnum.GraphTypeEnum.SMITH_IMPEDANCE_LINEARMAG_PHASE:
                case MTEnum.GraphTypeEnum.SMITH_IMPEDANCE_LOGMAG_PHASE:
                case MTEnum.GraphTypeEnum.SMITH_IMPEDANCE_REAL_IMAG:
                    val += GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType .UnitLess, lvl);
                    break;

                case MTEnum.GraphTypeEnum.IMPEDANCE_REAL:
                case MTEnum.GraphTypeEnum.IMPEDANCE_IMAG:
                case MTEnum.GraphTypeEnum.IMPEDANCE_MAGNITUDE:
                    val += GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Ohm , lvl);
                    break;
                // The combined impedance/admittance type shows both axes in Ohm, for example "Res:
                // <upper>/Div,<lower>/Div".
                case MTEnum.GraphTypeEnum.IMPEDANCE_ADMITTANCE_REAL_IMAG:
                    val += GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Ohm, lvl) ;
                    val += "," + GetAppropriateResolString(AC_MiddleTierPublic.Utilities.Terminator.TerminatorType.Ohm, lvl2);
                    break;
                default: break;
            }

            return val;
        }

        /// <summary>
        /// Maps the graph type to its short on-screen name. Any type without a case falls back to
        /// "LogM".
        /// </summary>
        private static string GetGraphTypeString(AC_MiddleTierPublic.MTEnum.GraphTypeEnum graphType)
        {

            string gType = "LogM";
            switch (graphType)
            {
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.AmAm: gType = "AmAm";           break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.AmPm: gType = "AmPm";           break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.GROUP_DELAY: gType = "Grp Dly";        break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.IMAG: gType = "Imag";          break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.LINEAR_MAGNITUDE: gType = "LinM";         break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.LIN_MAG_PHASE: gType = "LinM+P";          break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.LOG_MAGNITUDE: gType = "LogM";         break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.LOG_MAG_PHASE: gType = "LogM+P";            break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.PHASE: gType = "Phase";      break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LINEAR_MAG: gType = "Lin Pol";       break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LOG_MAG: gType = "Log Pol";      break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LOG_REAL_IMAG:       gType = "Log Pol,RI";        break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POL_LINEAR_REAL_IMAG: gType = "Lin Pol,RI"; break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POWER_OUT: gType = "Pwr Out";           break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.POWER_IN: gType = "Pwr In";            break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.REAL: gType = "Real";           break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.R_AND_I: gType = "R+I";            break;

                // All four admittance Smith variants share one label, and the four impedance
                // variants share "Smith".
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.SMITH_LINEARMAG_PHASE:       gType = "Smith Admitt.";       break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.SMITH_LOGMAG_PHASE:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.SMITH_ADMITTANCE:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.SMITH_REAL_IMAG:       gType ="Smith Admitt.";        break;
                
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.SMITH_IMPEDANCE:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.SMITH_IMPEDANCE_LINEARMAG_PHASE:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.SMITH_IMPEDANCE_LOGMAG_PHASE:
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.SMITH_IMPEDANCE_REAL_IMAG:        gType = "Smith";          break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.SWR: gType = "SWR";            break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.IMPEDANCE_REAL: gType = "Imped. Real";      break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.IMPEDANCE_ADMITTANCE_REAL_IMAG: gType = "Imped. R+I";      break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.IMPEDANCE_IMAG: gType = "Imped. Imag";      break;
                case AC_MiddleTierPublic.MTEnum.GraphTypeEnum.IMPEDANCE_MAGNITUDE: gType = "Imped. Mag";      break;
                default: break;
            };
            return gType;
        }

        /// <summary>
        /// The parameter whose enum name is _M_1_ displays as "1"; every other value shows its enum
        /// name.
        /// </summary>
        private static string GetProperString(AC_MiddleTierPublic.MTEnum.ParamDefEnum  arg)
        {
            if (arg == AC_MiddleTierPublic.MTEnum.ParamDefEnum._M_1_)
                return "1";
            return arg.ToString();

        }

        /// <summary>
        /// Builds the bracketed view suffix. C_DATA_MEM shows the data-memory operation, for
        /// example "[D+M]" for ADD, plus any ";conversion" and ";intra" parts. Data and memory
        /// together shows "[D&amp;M...]", memory alone "[M]", and off "[Off]". Plain data shows
        /// only the active modifiers, or an empty string.
        /// </summary>
        private string GetViewTraceModeString(AC_MiddleTierPublic.MTEnum.ViewTraceEnum viewTrace)
        {
            string result = "";            
            switch (viewTrace)
            {
                //CASE C_DATA_MEM
                case AC_MiddleTierPublic.MTEnum.ViewTraceEnum.C_DATA_MEM:
                    result = "[";
                    // GetDataMemOpString supplies the opening bracket itself. For an operation
                    // type without a case it returns an empty string, and the result is then only
                    // the suffixes and "]".
                    result = GetDataMemOpString();
                    if (ConversionMode)
                    {
                        result += ";" + GetConversionString();
                    }
                    if (IntraTraceOpMode)
                    {
                        result += ";" + GetIntraTraceOpString();
                    }
                    result += "]";

                    break;

                //CASE C_DISPLAY_MEMORY
                case AC_MiddleTierPublic.MTEnum.ViewTraceEnum.C_DISPLAY_MEMORY:                  
                    result = "[M]";
                    break;

                ////CASE C_DISPLAY_DATA_AND_MEMORY
                case AC_MiddleTierPublic.MTEnum.ViewTraceEnum.C_DISPLAY_DATA_AND_MEMORY:
                    
                    // For example, with conversion on and a conversion type giving "Yr", and
                    // intra-trace off, this builds "[D&M;Yr]".
                    result += "[D&M";
                    if (ConversionMode)
                    {
                        result += ";" + GetConversionString();
                    }
                    if (IntraTraceOpMode)
                    {
                        result += ";" + GetIntraTraceOpString();
                    }
                    result += "]";

                    break;

                ////CASE C_VIEW_TRACE_OFF
                case AC_MiddleTierPublic.MTEnum.ViewTraceEnum.C_VIEW_TRACE_OFF:

                    result = "[Off]";
                    
                    break;
                        
                    // The brackets appear only if at least one modifier is on; a semicolon
                    // separates the two when both are on.
                    case AC_MiddleTierPublic.MTEnum.ViewTraceEnum.C_VIEW_DATA:
                    if (IntraTraceOpMode || ConversionMode)
                    {
                        result = result + "[";
                        if (ConversionMode)
                        {
                            result +=GetConversionString();
                            if (IntraTraceOpMode) result +=";";
                        }
                        if (IntraTraceOpMode)
                        {
                            result +=GetIntraTraceOpString();                
                        }
                        result +="]";
                    }
                    break;
            }

            return result;
        }
       

        /// <summary>
        /// Returns the operand's enum name, with "M" appended when that operand uses memory data.
        /// </summary>
        private string GetIntrTraceOperandAndDataUseString(AC_MiddleTierPublic.MTEnum.TraceEnum  op, AC_MiddleTierPublic.MTEnum.IntraTraceDataUsageTypeEnum usage)
        {
            string operand = op.ToString();
            if (usage ==  AC_MiddleTierPublic.MTEnum.IntraTraceDataUsageTypeEnum.MEMORY_DATA) operand+="M";
            return operand;      
        }
       

        /// <summary>
        /// For example, operand 1 with enum name A using memory data, DIVIDE, and operand 2 with
        /// enum name B gives "AM/B". An operation type without a case leaves no operator between
        /// the two operands.
        /// </summary>
        private string GetIntraTraceOpString()
        {
            string result = "";

            AC_MiddleTierPublic.PostProcessing.IIntraTraceOp intraTrace = MTTrace.IntraTrace;            

            result = GetIntrTraceOperandAndDataUseString(intraTrace.Operand1, intraTrace.Operand1DataType);         
            switch(intraTrace.IntraTraceOperationType)
                {
                    case  AC_MiddleTierPublic.MTEnum.MathOperationEnum.ADD: result +="+";  break;
                    case  AC_MiddleTierPublic.MTEnum.MathOperationEnum.DIVIDE: result +="/";  break;
                    case  AC_MiddleTierPublic.MTEnum.MathOperationEnum.MULTIPLY: result +="*";  break;
                    case  AC_MiddleTierPublic.MTEnum.MathOperationEnum.SUBTRACT: result +="-";  break;
                    default:  break;
                }
                result += GetIntrTraceOperandAndDataUseString(intraTrace.Operand2, intraTrace.Operand2DataType);
                       
            return result;
        }

        /// <summary>
        /// Reads the middle tier's own conversion flag, not the cached ConversionMode. When that
        /// flag is off, or the type has no case, it returns an empty string.
        /// </summary>
        private string   GetConversionString()
        {
            string result = "";
            AC_MiddleTierPublic.PostProcessing.ITraceConversion conv = MTTrace.TraceConversion;
            
            if (conv.ConversionMode)
            {
                switch (conv.ConversionType)
                {
                    case AC_MiddleTierPublic.MTEnum.TraceConversionEnum.C_REFLECTION_TO_ADMIT:  result = "1/S";  break;
                    case AC_MiddleTierPublic.MTEnum.TraceConversionEnum.C_IMPED_ADMIT_TO_REFLECTION:  result = "Yr";  break;
                    case AC_MiddleTierPublic.MTEnum.TraceConversionEnum.C_TRANS_ADMIT_TO_REFLECTION:  result = "Yt";  break;
                    case AC_MiddleTierPublic.MTEnum.TraceConversionEnum.C_IMPED_ADMITT_TO_TRANSMISSION:  result = "Zr";  break;
                    case AC_MiddleTierPublic.MTEnum.TraceConversionEnum.C_TRANS_ADMIT_TO_TRANSMISSION:  result = "Zt";  break;                    
                    default:  break;
                }
            }

            return result;
        }

        /// <summary>
        /// Each listed operation gives the opening bracket and the operation; anything else gives
        /// an empty string.
        /// </summary>
        private string GetDataMemOpString()
        {
            string result = "";
            switch (MTTrace.TraceMath.DataMemOperationType)
            {
                case AC_MiddleTierPublic.MTEnum.MathOperationEnum.ADD: result = "[D+M";  break;
                case AC_MiddleTierPublic.MTEnum.MathOperationEnum.DIVIDE: result = "[D/M";  break;
                case AC_MiddleTierPublic.MTEnum.MathOperationEnum.MULTIPLY: result = "[D*M";  break;
                case AC_MiddleTierPublic.MTEnum.MathOperationEnum.SUBTRACT: result = "[D-M";  break;
                default:  break;
            };
            return result;
        }

        /// <summary>
        /// Ports 1 to 4 become "P1" to "P4"; any other port gives an empty string.
        /// </summary>
        private static string GetDrivingPortString(AC_MiddleTierPublic.MTEnum.PortNumberEnum  num)
        {
            string portString = "";
            switch (num)
            {
                case AC_MiddleTierPublic.MTEnum.PortNumberEnum.PORT_1: portString ="P1";break;
                    
                case AC_MiddleTierPublic.MTEnum.PortNumberEnum.PORT_2: portString = "P2";break;                  
                case AC_MiddleTierPublic.MTEnum.PortNumberEnum.PORT_3: portString = "P3";break;                
                case AC_MiddleTierPublic.MTEnum.PortNumberEnum.PORT_4: portString = "P4";break;                   
                default:  break;
            }

            return portString;
        }

        /// <summary>
        /// Returns the fixed label for each listed S-parameter. Any unlisted response name falls
        /// back to "S11".
        /// </summary>
        private static string GetSparamString(AC_MiddleTierPublic.IResponse response)
        {
            string strResult = "S11";

            switch (response.ParamName )
            {
                //etched onto the response key as [11].
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_11:
                    strResult = "S11";
                    break;
                //as [12]
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_12:
                    strResult = "S12";
                    break;
                //[21] on the Response key.
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_21:
                    strResult = "S21";
                    break;
                //[22] on the Response key.
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_22:
                    strResult = "S22";
                    break;
                //[EXTDC 1]
                //[EXTDC 2]
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.EXT_DC1:
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.EXT_DC2:
                    // The DC number is the enum's underlying integer value, followed by the
                    // driving port. For example, a port-2 drive gives "Ext.In [DC<n>|P2]".
                    strResult = "Ext.In [DC" + ((int)response.ParamName).ToString() + "|" + GetDrivingPortString(response.DrivingPort) + "]";
                    break;

                    //USER
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.USER:
                    // Requires the response object to also implement IResponseSetting; otherwise
                    // the cast throws. For example, numerator _M_1_ over denominator B on port 1
                    // gives "[1/B|P1]".
                    strResult = "[" + GetProperString(((AC_MiddleTierPublic.IResponseSetting)response).Numerator) + "/" + GetProperString(((AC_MiddleTierPublic.IResponseSetting)response).Denominator)
                    + "|" + GetDrivingPortString(response.DrivingPort) + "]";
                    break;

                    //S_13
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_13:
                    strResult = "S13";
                    break;
                    //S_23
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_23:
                    strResult = "S23";
                    break;
                    //S_31
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_31:
                    strResult = "S31";
                    break;
                    //S_32
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_32:
                    strResult = "S32";
                    break;
                    //S_33
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_33:
                    strResult = "S33";
                    break;
                    //S_14
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_14:
                    strResult = "S14";
                    break;
                    //S_24
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_24:
                    strResult = "S24";
                    break;
                    //S_34
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_34:
                    strResult = "S34";
                    break;
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_41:
                    strResult = "S41";
                    break;
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_42:
                    strResult = "S42";
                    break;
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_43:
                    strResult = "S43";
                    break;
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_44:
                    strResult = "S44";
                    break;
                // Generic text. The callers that show the mixed-mode label (the ResponseName
                // setter and UpdateResponseString) call GetMixedModeLabel instead of this method.
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_MIXED_MODE:
                    strResult = "Mixed-Mode";
                    break;
            }


            return strResult;
        }
        /// <summary>
        /// The label is the response label followed directly by the port label, with no separator.
        /// </summary>
        private string GetMixedModeLabel(AC_MiddleTierPublic.IMixedModeResponse resp)
        {
            string strResult = "Mixed-Mode";
            strResult = resp.Label + resp.PortLabel;
            return strResult;
        }

        /// <summary>
        /// Self-terms S11, S22, S33 and S44 give "Refl". External, user and mixed-mode responses
        /// give an empty string, and every other response falls to "Trans".
        /// </summary>
        private static string GetReflTransString(AC_MiddleTierPublic.MTEnum.ResponseEnum paramName)
        {
            string reflString = "";

            switch (paramName)
            {
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_11:
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_22:
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_33:
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_44:
                    reflString = "Refl";
                    break;
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.EXT_DC1:
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.EXT_DC2:
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.USER:
                case AC_MiddleTierPublic.MTEnum.ResponseEnum.S_MIXED_MODE:
                    reflString = "";
                    break;
                default:
                    reflString = "Trans";
                    break;
            }
                 

            return reflString;
        }
        #endregion

        /// <summary>
        /// The instance property reads and writes the shared static field, so any instance's
        /// assignment is seen by all.
        /// </summary>
        public AC_MiddleTierPublic.ISystemControl  MTSystem
        {
            get { return mtSystem; }
            set { mtSystem = value; }
        }

        #region ITraceControl Members

        /// <summary>
        /// Backing delegate for UpdateChannelStatusEventForActiveTrace;
        /// FireEventToUpdateChannelStatus invokes it.
        /// </summary>
        EventHandler h;
        public  event EventHandler UpdateChannelStatusEventForActiveTrace
        {
            // Synchronized instance accessors lock on this TraceControl, so concurrent adds and
            // removes cannot lose handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                h += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove{
                h -= value;
            }         
        }

        #endregion


    }

    
}
