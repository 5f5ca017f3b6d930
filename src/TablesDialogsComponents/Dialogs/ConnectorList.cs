/*
 * Builds lists of calibration connector and kit labels, and converts between a position in such a
 * list and the kit identifier at that position. getCorrectConnectorType picks one list from
 * LineType and CalMethod, reads the labels through MTCalibrator.CalKitAccess, and stores the list
 * as ConnectorType. The Encode methods index that stored list, so it must be rebuilt for the same
 * line type and method before they run. The Decode and GetAppropriate methods map positions back
 * to identifiers, and the coax decoders also write the chosen sex into ConnectorSex. Coax lists
 * put the male label at 2k and the female at 2k+1, while microstrip and waveguide lists hold one
 * label per kit.
 */
using AC_MiddleTierPublic;
using AC_MiddleTier;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    /// <summary>
    /// All state belongs to the instance: the current line type, method and sex, plus the last
    /// label list built. No member locks anything, so a call that rebuilds ConnectorType and a call
    /// that indexes it must be ordered by the caller.
    /// </summary>
    public class ConnectorList
    {
        private IObjectFactory m_objectFactory;
        
        /// <summary>
        /// Starts at OnePort, which none of the explicit cases in getCorrectConnectorType or
        /// UserDefineStartIndex match. A fresh instance therefore gets the default branches: the
        /// packed list from getCoaxSOLXList, and 0 as the start index. EncodeCoaxConnector and
        /// EncodeMicrostripConnector return a single space when given OnePort.
        /// </summary>
        private MTEnum.CalMethod calMethod = MTEnum.CalMethod.OnePort;
        /// <summary>
        /// Starts as Coax. getCorrectConnectorType and UserDefineStartIndex read it through the
        /// virtual LineType property, while the GetAppropriate methods read this field directly.
        /// </summary>
        private MTEnum.LineType lineType = MTEnum.LineType.Coax;
        /// <summary>
        /// DecodeCoaxSOLX, DecodeCoaxSSL, DecodeCoaxSSS and DecodeCoaxSOLXForVesuvius write this
        /// field directly. After one of those calls, ConnectorSex reports the sex of the decoded
        /// position, not any value set earlier.
        /// </summary>
        private MTEnum.ConnectorSex connectorSex = MTEnum.ConnectorSex.Male;

        private GUIEnum.InstrumentType InstrumentType
        {
            get
            {
                // Reads the stored application setting on every access and converts it through int
                // into the enum. A stored number with no matching member still converts, and gives
                // a value that no named case matches.
                return (GUIEnum.InstrumentType)(int)(SolriFen.Properties.Settings.Default.InstrumentType);
            }
        }
       
        /// <summary>
        /// Public and writable. Its fixed value of 3 is the same number UserDefineStartIndex
        /// returns for waveguide with TwoPort, but the two are not linked in code.
        /// </summary>
        public int userDefineStartIndexMicrostripKit = 3;
        /// <summary>
        /// Starts empty, so every Encode method that indexes ConnectorType throws
        /// IndexOutOfRangeException until getCorrectConnectorType,
        /// getCorrectDetailConnectorTypeVesuvius or getCorrectUserDefineConnectors replaces it.
        /// Each of those assigns a new array rather than filling this one.
        /// </summary>
        private string[] connectorType = new string[]{};

        /// <summary>
        /// Every label comes from here: each get...List method and each get...CoaxConnectorLabel
        /// method goes through MTCalibrator.CalKitAccess. This public field must therefore be
        /// assigned before any of them runs, or they throw NullReferenceException.
        /// </summary>
        public PostProcessing.IRFCalibrator MTCalibrator;

        public ConnectorList(IObjectFactory a_objectFactory)
        {
            // Only stores the factory. MTCalibrator stays unassigned and the line type, method and
            // sex keep their initial values, so the caller sets MTCalibrator before building any
            // list.
            m_objectFactory = a_objectFactory;
        }

        /// <summary>
        /// This is the list position where user-defined entries begin for the current line type and
        /// method. Coax and free space with FourPort or TwelveTerm start at 8, after four
        /// connectors × two sexes. TwoPort and SSST start at 2. Microstrip starts at 0. Waveguide
        /// starts at 0, except TwoPort, which starts at 3. Any other combination returns 0.
        /// </summary>
        public int UserDefineStartIndex()
        {
            int toReturn = 0; 
            // Reads the LineType and CalMethod properties, not the fields, so a subclass that
            // overrides either property changes the start index returned here.
            switch (LineType)
            {
                case MTEnum.LineType.Coax:  
                case MTEnum.LineType.FreeSpace:
                    switch (CalMethod)  
                    {
                        case MTEnum.CalMethod.FourPort:
                        case MTEnum.CalMethod.TwelveTerm:
                            // 8 is the offset EncodeCoaxSOLX uses for userDefine1 and the first
                            // position DecodeCoaxSOLX maps to userDefine1. That keeps the start
                            // index aligned with the 24-entry list getCoaxSOLXDetailListVesuvius
                            // builds for these methods.
                            toReturn = 8;                            
                            break;
                        case MTEnum.CalMethod.TwoPort:
                        case MTEnum.CalMethod.SSST:
                            toReturn = 2;
                            break;
                        }
                   break;
                case MTEnum.LineType.Microstrip:
                   // The microstrip lists built by getMicrostripSOLXList and its two siblings hold
                   // user kits only, starting at position 0. EncodeMicrostripSOLX maps
                   // microstripUserDefine1 to that position.
                   toReturn = 0;
                        break;
                   case MTEnum.LineType.WaveGuide:
                        switch (CalMethod)
                        {
                            case MTEnum.CalMethod.FourPort:
                            case MTEnum.CalMethod.TwelveTerm:       
                            case MTEnum.CalMethod.SSST:
                                toReturn = 0;
                                break;
                            case MTEnum.CalMethod.TwoPort:
                                toReturn = 3;
                                break;
                        }
                   break;
            }
            return toReturn;

        } // UserDefineStartIndex()

        /// <summary>
        /// The setter only stores the value; the equality check skips a store that would change
        /// nothing. It does not rebuild ConnectorType, so call getCorrectConnectorType after
        /// setting it and before any Encode method, or the stored labels still belong to the
        /// previous method.
        /// </summary>
        public virtual MTEnum.CalMethod CalMethod
        {
            get
            {
                return calMethod;
            }
            set
            {
                if (this.calMethod != value)
                {
                    this.calMethod = value;
                }
            }
        }

        /// <summary>
        /// As with CalMethod, the setter only stores the value and leaves ConnectorType as it was.
        /// The GetAppropriate methods read the field directly, so an override of this property
        /// affects getCorrectConnectorType and UserDefineStartIndex but not them.
        /// </summary>
        public virtual MTEnum.LineType LineType
        {
            get 
            {
                return this.lineType;
            }
            set
            {
                if (this.lineType != value)
                {
                    this.lineType = value;
                }
            }

        }
        /// <summary>
        /// Returns the stored array itself, not a copy. A caller that writes into it changes what
        /// the Encode methods return until the next rebuild replaces the array.
        /// </summary>
        public string[] ConnectorType
        {
            get
            {
                return connectorType;
            }
        }

        /// <summary>
        /// The setter is plain, but the coax decoders overwrite the same field, so a value set here
        /// lasts only until the next decode. The Encode and label methods take sex as a parameter
        /// and never read this property.
        /// </summary>
        public MTEnum.ConnectorSex ConnectorSex
        {
            get { return connectorSex; }
            set { connectorSex = value; }
        }



        #region ****** Calibration Connector Label ********
        //get Coax Vesuvius SOLUX Current Connector Types
        public string[] getCoaxSOLUDXList()
        {

            string[] toReturn = null;
            int quan = 0;
            // The first pass counts the user kits marked InUse, so the result array gets exactly
            // that many slots. The loop walks every integer from userDefine1 to userDefine8 and
            // casts each one back to the enum.
            for (int i = (int)PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine1; i <= (int)PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine8; i++)
            {
                if (MTCalibrator.CalKitAccess.SOLXCoaxKits[(PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId)i].InUse) quan++;
            }
            string[] temp = new string[quan];
            quan = 0;
            // The second pass refills from position 0 in the same ID order. It relies on InUse
            // staying the same between the two passes. A kit that becomes in use meanwhile makes
            // the write run past the end and throw IndexOutOfRangeException. One that drops out
            // leaves a null slot at the end.
            for (int i = (int)PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine1; i <= (int)PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine8; i++)
            {
                if (MTCalibrator.CalKitAccess.SOLXCoaxKits[(PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId)i].InUse)
                {
                    // Stores the kit-level Label, not a male or female model label, so this list
                    // has one entry per in-use kit. Example: if only userDefine2 and userDefine5
                    // are in use, the result has two labels: userDefine2's at position 0 and
                    // userDefine5's at position 1. No position stands for an unused ID.
                    temp[quan++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[(PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId)i].Label;
                }
            }
            toReturn = temp;
            return toReturn;
        }

        //get Coax Vesuvius SOLX Connector Types Labels
        public string[] getCoaxSOLXList()
        {
            string[] toReturn = null;

            int quan = 0;
            // Counts the in-use user kits the same way getCoaxSOLUDXList does; the count sizes the
            // pair section of the array.
            for (int i = (int)PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine1; i <= (int)PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine8; i++)
            {
                if (MTCalibrator.CalKitAccess.SOLXCoaxKits[(PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId)i].InUse) quan++;
            }
            // Eight fixed entries for the four built-in connectors, plus a male/female pair for
            // each in-use user kit. Example: three kits in use gives 3 * 2 + 8 = 14 entries.
            string[] temp = new string[quan * 2 + 8];

            quan = 0;
            // Positions 0 to 7 hold male then female labels for type3_5, type2_9, X and P. These
            // are the same pairs as the first eight entries of getCoaxSOLXDetailListVesuvius, so
            // encoding those four connectors gives the same positions in either list.
            temp[quan++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.type3_5].MaleModel.Label;
            temp[quan++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.type3_5].FemaleModel.Label;
            temp[quan++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.type2_9].MaleModel.Label;
            temp[quan++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.type2_9].FemaleModel.Label;
            temp[quan++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.X].MaleModel.Label;
            temp[quan++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.X].FemaleModel.Label;
            temp[quan++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.P].MaleModel.Label;
            temp[quan++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.P].FemaleModel.Label;

            // In-use user kits are appended as packed pairs from position 8, and an unused kit
            // leaves no gap. Position 8 is therefore the first in-use kit, whichever ID it has.
            // Only the default branches of getCorrectConnectorType store this list.
            for (int i = (int)PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine1; i <= (int)PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine8; i++)
            {
                if (MTCalibrator.CalKitAccess.SOLXCoaxKits[(PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId)i].InUse)
                {
                    temp[quan++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[(PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId)i].MaleModel.Label;
                    temp[quan++] = MTCalibrator.CalKitAccess.SOLXCoaxKits[(PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId)i].FemaleModel.Label;
                }
            }

            toReturn = temp;

            return toReturn;
        }

        //get Coax Vesuvius SSL Connector Types Labels
        public string[] getCoaxSSLList()
        {
            string[] toReturn;
            // Fixed 18 entries for nine connectors: type3_5, type2_9, X, P, Q, R, S, T and U. Each
            // has its male label at 2k and its female label at 2k+1, with no InUse filter.
            // EncodeCoaxSSL indexes this layout and DecodeCoaxSSL reverses it.
            string[] temp = new string[18];

            // Each model is cast to ISSSTRefModel to reach Label. If a model does not implement
            // that interface, the cast throws InvalidCastException and no list is returned.
            temp[0] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.type3_5].MaleModel).Label;
            temp[1] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.type3_5].FemaleModel).Label;
            temp[2] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.type2_9].MaleModel).Label;
            temp[3] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.type2_9].FemaleModel).Label;
            temp[4] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.X].MaleModel).Label;
            temp[5] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.X].FemaleModel).Label;
            temp[6] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.P].MaleModel).Label;
            temp[7] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.P].FemaleModel).Label;
            temp[8] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.Q].MaleModel).Label;
            temp[9] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.Q].FemaleModel).Label;
            temp[10] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.R].MaleModel).Label;
            temp[11] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.R].FemaleModel).Label;
            temp[12] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.S].MaleModel).Label;
            temp[13] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.S].FemaleModel).Label;
            temp[14] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.T].MaleModel).Label;
            temp[15] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.T].FemaleModel).Label;
            temp[16] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.U].MaleModel).Label;
            temp[17] = ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[PostProcessing.Calibration.CalKitConst.SSLTCoaxialConnectorId.U].FemaleModel).Label;

            toReturn = temp;

            return toReturn;
        }

        //get Coax Vesuvius SSS Connector Types Labels
        public string[] getCoaxSSSList()
        {
            string[] toReturn;
            // Same 18-entry male/female layout as getCoaxSSLList, read from SSSTCoaxKits without a
            // cast. EncodeCoaxSSS and DecodeCoaxSSS use the same positions.
            string[] temp = new string[18];
            temp[0] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.type3_5].MaleModel.Label;
            temp[1] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.type3_5].FemaleModel.Label;
            temp[2] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.type2_9].MaleModel.Label;
            temp[3] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.type2_9].FemaleModel.Label;
            temp[4] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.X].MaleModel.Label;
            temp[5] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.X].FemaleModel.Label;
            temp[6] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.P].MaleModel.Label;
            temp[7] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.P].FemaleModel.Label;
            temp[8] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.Q].MaleModel.Label;
            temp[9] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.Q].FemaleModel.Label;
            temp[10] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.R].MaleModel.Label;
            temp[11] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.R].FemaleModel.Label;
            temp[12] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.S].MaleModel.Label;
            temp[13] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.S].FemaleModel.Label;
            temp[14] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.T].MaleModel.Label;
            temp[15] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.T].FemaleModel.Label;
            temp[16] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.U].MaleModel.Label;
            temp[17] = MTCalibrator.CalKitAccess.SSSTCoaxKits[PostProcessing.Calibration.CalKitConst.SSSTCoaxialConnectorId.U].FemaleModel.Label;


            toReturn = temp;
            return toReturn;
        }

        //get Microstrip Vesuvius SOLX Connector Types Labels
        public string[] getMicrostripSOLXList()
        {
            string[] toReturn;
            // One kit-level label per user kit: userDefine1 to userDefine8 at positions 0 to 7,
            // with no sex and no InUse filter. EncodeMicrostripSOLX and DecodeMicrostripSOLX use
            // these positions.
            string[] temp = new string[8];


            temp[0] = MTCalibrator.CalKitAccess.SOLXMicrostripKits[PostProcessing.Calibration.CalKitConst.SOLXMicrostripConnectorId.userDefine1].Label;
            temp[1] = MTCalibrator.CalKitAccess.SOLXMicrostripKits[PostProcessing.Calibration.CalKitConst.SOLXMicrostripConnectorId.userDefine2].Label;
            temp[2] = MTCalibrator.CalKitAccess.SOLXMicrostripKits[PostProcessing.Calibration.CalKitConst.SOLXMicrostripConnectorId.userDefine3].Label;
            temp[3] = MTCalibrator.CalKitAccess.SOLXMicrostripKits[PostProcessing.Calibration.CalKitConst.SOLXMicrostripConnectorId.userDefine4].Label;
            temp[4] = MTCalibrator.CalKitAccess.SOLXMicrostripKits[PostProcessing.Calibration.CalKitConst.SOLXMicrostripConnectorId.userDefine5].Label;
            temp[5] = MTCalibrator.CalKitAccess.SOLXMicrostripKits[PostProcessing.Calibration.CalKitConst.SOLXMicrostripConnectorId.userDefine6].Label;
            temp[6] = MTCalibrator.CalKitAccess.SOLXMicrostripKits[PostProcessing.Calibration.CalKitConst.SOLXMicrostripConnectorId.userDefine7].Label;
            temp[7] = MTCalibrator.CalKitAccess.SOLXMicrostripKits[PostProcessing.Calibration.CalKitConst.SOLXMicrostripConnectorId.userDefine8].Label;

            toReturn = temp;

            return toReturn;
        }

        //get Microstrip Vesuvius SSL Connector Types Labels
        public string[] getMicrostripSSLList()
        {
            string[] toReturn;
            // Same 0-to-7 user-kit layout as the SOLX microstrip list, read from
            // SSLTMicrostripKits. getCorrectConnectorType stores it for microstrip with TwoPort,
            // and EncodeMicrostripSSL indexes it.
            string[] temp = new string[8];

            temp[0] = MTCalibrator.CalKitAccess.SSLTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSLTMicrostripConnectorId.userDefine1].Label;
            temp[1] = MTCalibrator.CalKitAccess.SSLTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSLTMicrostripConnectorId.userDefine2].Label;
            temp[2] = MTCalibrator.CalKitAccess.SSLTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSLTMicrostripConnectorId.userDefine3].Label;
            temp[3] = MTCalibrator.CalKitAccess.SSLTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSLTMicrostripConnectorId.userDefine4].Label;
            temp[4] = MTCalibrator.CalKitAccess.SSLTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSLTMicrostripConnectorId.userDefine5].Label;
            temp[5] = MTCalibrator.CalKitAccess.SSLTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSLTMicrostripConnectorId.userDefine6].Label;
            temp[6] = MTCalibrator.CalKitAccess.SSLTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSLTMicrostripConnectorId.userDefine7].Label;
            temp[7] = MTCalibrator.CalKitAccess.SSLTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSLTMicrostripConnectorId.userDefine8].Label;

            toReturn = temp;

            return toReturn;
        }

        //get Microstrip Vesuvius SSS Connector Types Labels
        public string[] getMicrostripSSSList()
        {
            string[] toReturn;
            // Same 0-to-7 layout again, read from SSSTMicrostripKits. getCorrectConnectorType
            // stores it for microstrip with SSST, and EncodeMicrostripSSS and DecodeMicrostripSSS
            // use its positions.
            string[] temp = new string[8];
            temp[0] = MTCalibrator.CalKitAccess.SSSTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSSTMicrostripConnectorId.userDefine1].Label;
            temp[1] = MTCalibrator.CalKitAccess.SSSTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSSTMicrostripConnectorId.userDefine2].Label;
            temp[2] = MTCalibrator.CalKitAccess.SSSTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSSTMicrostripConnectorId.userDefine3].Label;
            temp[3] = MTCalibrator.CalKitAccess.SSSTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSSTMicrostripConnectorId.userDefine4].Label;
            temp[4] = MTCalibrator.CalKitAccess.SSSTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSSTMicrostripConnectorId.userDefine5].Label;
            temp[5] = MTCalibrator.CalKitAccess.SSSTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSSTMicrostripConnectorId.userDefine6].Label;
            temp[6] = MTCalibrator.CalKitAccess.SSSTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSSTMicrostripConnectorId.userDefine7].Label;
            temp[7] = MTCalibrator.CalKitAccess.SSSTMicrostripKits[PostProcessing.Calibration.CalKitConst.SSSTMicrostripConnectorId.userDefine8].Label;

            toReturn = temp;
            return toReturn;
        }

        //get Microstrip Vesuvius Kit Types Labels
        public string[] getMicrostripKitList()
        {
            string[] toReturn;
            // Eleven entries, userDefine0 to userDefine10 at positions 0 to 10, so each position
            // equals the number in the ID name. EncodeMicrostripKit calls this method directly;
            // getCorrectConnectorType never stores this list in ConnectorType.
            string[] temp = new string[11];

            temp[0] = MTCalibrator.CalKitAccess.MicrostripKits[PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine0].Label;
            temp[1] = MTCalibrator.CalKitAccess.MicrostripKits[PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine1].Label;
            temp[2] = MTCalibrator.CalKitAccess.MicrostripKits[PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine2].Label;
            temp[3] = MTCalibrator.CalKitAccess.MicrostripKits[PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine3].Label;
            temp[4] = MTCalibrator.CalKitAccess.MicrostripKits[PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine4].Label;
            temp[5] = MTCalibrator.CalKitAccess.MicrostripKits[PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine5].Label;
            temp[6] = MTCalibrator.CalKitAccess.MicrostripKits[PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine6].Label;
            temp[7] = MTCalibrator.CalKitAccess.MicrostripKits[PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine7].Label;
            temp[8] = MTCalibrator.CalKitAccess.MicrostripKits[PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine8].Label;
            temp[9] = MTCalibrator.CalKitAccess.MicrostripKits[PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine9].Label;
            temp[10] = MTCalibrator.CalKitAccess.MicrostripKits[PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine10].Label;

            toReturn = temp;

            return toReturn;
        }

        //get Waveguide Vesuvius SOLX Connector Types Labels
        public string[] getWaveguideSOLXList()
        {
            string[] toReturn;
            // Eight waveguide kits in the order WRD180 to WRD510. EncodeWaveguideSOLX and
            // DecodeWaveguideSOLX use the same order, so reordering one of them without the others
            // would swap kits.
            string[] temp = new string[8];

            temp[0] = MTCalibrator.CalKitAccess.SOLXWaveGuideKits[PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD180].Label;
            temp[1] = MTCalibrator.CalKitAccess.SOLXWaveGuideKits[PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD187].Label;
            temp[2] = MTCalibrator.CalKitAccess.SOLXWaveGuideKits[PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD205].Label;
            temp[3] = MTCalibrator.CalKitAccess.SOLXWaveGuideKits[PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD265].Label;
            temp[4] = MTCalibrator.CalKitAccess.SOLXWaveGuideKits[PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD284].Label;
            temp[5] = MTCalibrator.CalKitAccess.SOLXWaveGuideKits[PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD340].Label;
            temp[6] = MTCalibrator.CalKitAccess.SOLXWaveGuideKits[PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD430].Label;
            temp[7] = MTCalibrator.CalKitAccess.SOLXWaveGuideKits[PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD510].Label;

            toReturn = temp;

            return toReturn;
        }

        //get Waveguide Vesuvius SSL Connector Types Labels
        public string[] getWaveguideSSLList()
        {
            string[] toReturn;
            // Eleven kits, WRD90 to WRD650, from the SSLT set, which differs from the SOLX and
            // SSST sets. Example: WRD187 sits at position 4 here but at position 1 in
            // getWaveguideSOLXList, so positions cannot be shared between methods.
            string[] temp = new string[11];

            temp[0] = MTCalibrator.CalKitAccess.SSLTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD90].Label;
            temp[1] = MTCalibrator.CalKitAccess.SSLTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD112].Label;
            temp[2] = MTCalibrator.CalKitAccess.SSLTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD137].Label;
            temp[3] = MTCalibrator.CalKitAccess.SSLTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD159].Label;
            temp[4] = MTCalibrator.CalKitAccess.SSLTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD187].Label;
            temp[5] = MTCalibrator.CalKitAccess.SSLTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD229].Label;
            temp[6] = MTCalibrator.CalKitAccess.SSLTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD284].Label;
            temp[7] = MTCalibrator.CalKitAccess.SSLTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD340].Label;
            temp[8] = MTCalibrator.CalKitAccess.SSLTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD430].Label;
            temp[9] = MTCalibrator.CalKitAccess.SSLTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD510].Label;
            temp[10] = MTCalibrator.CalKitAccess.SSLTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD650].Label;

            toReturn = temp;

            return toReturn;

        }

        //get Waveguide Vesuvius SSS Connector Types Labels
        public string[] getWaveguideSSSList()
        {
            string[] toReturn;
            // Same eight kits in the same order as getWaveguideSOLXList, but read from
            // SSSTWaveGuideKits. The positions agree with the SOLX list even where the labels
            // differ.
            string[] temp = new string[8];

            temp[0] = MTCalibrator.CalKitAccess.SSSTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD180].Label;
            temp[1] = MTCalibrator.CalKitAccess.SSSTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD187].Label;
            temp[2] = MTCalibrator.CalKitAccess.SSSTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD205].Label;
            temp[3] = MTCalibrator.CalKitAccess.SSSTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD265].Label;
            temp[4] = MTCalibrator.CalKitAccess.SSSTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD284].Label;
            temp[5] = MTCalibrator.CalKitAccess.SSSTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD340].Label;
            temp[6] = MTCalibrator.CalKitAccess.SSSTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD430].Label;
            temp[7] = MTCalibrator.CalKitAccess.SSSTWaveGuideKits[PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD510].Label;

            toReturn = temp;

            return toReturn;
        }



        public void getCorrectDetailConnectorTypeVesuvius()
        {

            // Ignores LineType and CalMethod and always stores the 24-entry coax list.
            // EncodeCoaxSOLX can index that list for every SOLX ID it lists, up to userDefine8 at
            // positions 22 and 23.
            connectorType = getCoaxSOLXDetailListVesuvius();

        }

        public string[] getCoaxSOLXDetailListVesuvius()
        {
            string[] toReturn;
            // Fixed 24 entries in twelve male/female pairs: the four built-ins, then userDefine1
            // to userDefine8, with no InUse filter. Position = 2 × connector order + sex. Example:
            // userDefine3 is at order 6, so its female label sits at 2 × 6 + 1 = 13.
            string[] temp = new string[24];

            temp[0] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.type3_5].MaleModel.Label;
            temp[1] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.type3_5].FemaleModel.Label;
            temp[2] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.type2_9].MaleModel.Label;
            temp[3] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.type2_9].FemaleModel.Label;
            temp[4] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.X].MaleModel.Label;
            temp[5] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.X].FemaleModel.Label;
            temp[6] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.P].MaleModel.Label;
            temp[7] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.P].FemaleModel.Label;
            temp[8] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine1].MaleModel.Label;
            temp[9] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine1].FemaleModel.Label;
            temp[10] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine2].MaleModel.Label;
            temp[11] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine2].FemaleModel.Label;
            temp[12] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine3].MaleModel.Label;
            temp[13] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine3].FemaleModel.Label;
            temp[14] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine4].MaleModel.Label;
            temp[15] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine4].FemaleModel.Label;
            temp[16] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine5].MaleModel.Label;
            temp[17] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine5].FemaleModel.Label;
            temp[18] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine6].MaleModel.Label;
            temp[19] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine6].FemaleModel.Label;
            temp[20] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine7].MaleModel.Label;
            temp[21] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine7].FemaleModel.Label;
            temp[22] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine8].MaleModel.Label;
            temp[23] = MTCalibrator.CalKitAccess.SOLXCoaxKits[PostProcessing.Calibration.CalKitConst.SOLXCoaxialConnectorId.userDefine8].FemaleModel.Label;

            toReturn = temp;
            return toReturn;
        }

        public void getCorrectUserDefineConnectors()
        {
            // Stores the packed, unsexed list of in-use user kits. That list has one entry per
            // in-use kit starting at position 0, which differs from the sexed layouts the coax
            // Encode methods index.
            connectorType = getCoaxSOLUDXList();
        }
        #endregion

        public void getCorrectConnectorType()
        {
            // Choice table: FourPort and TwelveTerm take the SOLX list, TwoPort the SSL list, SSST
            // the SSS list, and any other method the default list. Coax and FreeSpace share the
            // coax lists. Example: WaveGuide with TwoPort stores the 11-entry getWaveguideSSLList,
            // after which EncodeWaveguideSSL(WRD650) returns position 10.
            switch (LineType)
            {
                case MTEnum.LineType.Coax:
                case MTEnum.LineType.FreeSpace:
                    switch (CalMethod)
                    {
                        case MTEnum.CalMethod.FourPort:
                        case MTEnum.CalMethod.TwelveTerm:
                            // Coax four-port and twelve-term take the fixed 24-entry list rather
                            // than the packed one. That keeps every userDefine position where
                            // EncodeCoaxSOLX expects it, whichever user kits are in use.
                            connectorType = getCoaxSOLXDetailListVesuvius();
                            break;
                        case MTEnum.CalMethod.TwoPort:
                            // The 18-entry SSL list, which EncodeCoaxSSL and DecodeCoaxSSL pair
                            // with.
                            connectorType = getCoaxSSLList();
                            break;
                        case MTEnum.CalMethod.SSST:
                            // The 18-entry SSS list, which EncodeCoaxSSS and DecodeCoaxSSS pair
                            // with.
                            connectorType = getCoaxSSSList();
                            break;
                        default:
                            // Any other method, including the initial OnePort, gets the packed
                            // list from getCoaxSOLXList. Its length is 8 plus two per in-use user
                            // kit.
                            connectorType = getCoaxSOLXList();
                            break;
                    }
                    break;

                case MTEnum.LineType.Microstrip:
                    switch (CalMethod)
                    {
                        case MTEnum.CalMethod.FourPort:
                        case MTEnum.CalMethod.TwelveTerm:
                            // Microstrip four-port and twelve-term store the eight user-kit labels
                            // that EncodeMicrostripSOLX indexes at 0 to 7.
                            connectorType = getMicrostripSOLXList();
                            break;
                        case MTEnum.CalMethod.TwoPort:
                            connectorType = getMicrostripSSLList();
                            break;
                        case MTEnum.CalMethod.SSST:
                            connectorType = getMicrostripSSSList();
                            break;
                        default:
                            // The microstrip default falls back to the same SOLX user-kit list
                            // that FourPort and TwelveTerm use.
                            connectorType = getMicrostripSOLXList();
                            break;
                    }
                    break;

                case MTEnum.LineType.WaveGuide:
                    switch (CalMethod)
                    {
                        case MTEnum.CalMethod.FourPort:
                        case MTEnum.CalMethod.TwelveTerm:
                            connectorType = getWaveguideSOLXList();
                            break;
                        case MTEnum.CalMethod.TwoPort:
                            // Only this branch stores an 11-entry waveguide list; the other
                            // waveguide branches store eight entries.
                            connectorType = getWaveguideSSLList();
                            break;
                        case MTEnum.CalMethod.SSST:
                            connectorType = getWaveguideSSSList();
                            break;
                        default:
                            // The waveguide default falls back to the SOLX kit list, the same one
                            // FourPort and TwelveTerm use.
                            connectorType = getWaveguideSOLXList();
                            break;
                    }
                    break;

                default:
                    // A line type that none of the cases name falls back to the packed coax SOLX
                    // list.
                    connectorType = getCoaxSOLXList();
                    break;
            }
        }
        #region ******* To get connector Id from Connector label

        #region Calibration
        #region three possible connector Id for one connector label
        public string EncodeCoaxConnector(IRFCalObj obj, MTEnum.CalMethod method)
        {
            // Methods not listed, such as OnePort, return this single space. The inner encoders
            // return an empty string for an ID they do not list.
            string toReturn = " ";
            // Takes the identifier that matches the method from obj (SOLXId, SSLTId or SSSTId),
            // plus obj.ConnectorSex, and returns the label at the matching position of
            // ConnectorType. ConnectorType must have been built for the same method, or the
            // position points into a different layout.
            switch (method)
            {
                case MTEnum.CalMethod.FourPort:
                case MTEnum.CalMethod.TwelveTerm:
                    toReturn = EncodeCoaxSOLX(obj.SOLXId, obj.ConnectorSex);
                    break;
                case MTEnum.CalMethod.TwoPort:
                    toReturn = EncodeCoaxSSL(obj.SSLTId, obj.ConnectorSex);
                    break;
                case MTEnum.CalMethod.SSST:
                    toReturn = EncodeCoaxSSS(obj.SSSTId, obj.ConnectorSex);
                    break;
            }
            return toReturn;
        }

        public string EncodeCoaxSOLX(PostProcessing.Calibration.CalKitConst.SOLXConnectorId type, MTEnum.ConnectorSex sex)
        {
            string toReturn = "";

            // This offset picks the male or female entry inside each pair in ConnectorType. User,
            // like any sex not listed, leaves the offset at 0 (male), as the test-port label does.
            int connectorSexID = 0;
            switch (sex)
            {
                case MTEnum.ConnectorSex.User:
                    connectorSexID = 0;
                    break;
                case MTEnum.ConnectorSex.Male:
                    connectorSexID = 0;
                    break;
                case MTEnum.ConnectorSex.Female:
                    connectorSexID = 1;
                    break;
            }
            // The base offset is twice the connector's order in the 24-entry detail list, and the
            // sex offset is added to it. Example: userDefine5 female gives 16 + 1 = 17, the slot
            // getCoaxSOLXDetailListVesuvius filled with userDefine5's FemaleModel.Label. User IDs
            // need at least 24 stored entries, or IndexOutOfRangeException is thrown. Unlisted
            // IDs, such as the microstrip ones, return an empty string.
            switch (type)
            {
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.type3_5:
                    toReturn = ConnectorType[connectorSexID];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.type2_9:
                    toReturn = ConnectorType[connectorSexID + 2];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.X:
                    toReturn = ConnectorType[connectorSexID + 4];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.P:
                    toReturn = ConnectorType[connectorSexID + 6];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine1:
                    toReturn = ConnectorType[connectorSexID + 8];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine2:
                    toReturn = ConnectorType[connectorSexID + 10];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine3:
                    toReturn = ConnectorType[connectorSexID + 12];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine4:
                    toReturn = ConnectorType[connectorSexID + 14];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine5:
                    toReturn = ConnectorType[connectorSexID + 16];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine6:
                    toReturn = ConnectorType[connectorSexID + 18];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine7:
                    toReturn = ConnectorType[connectorSexID + 20];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine8:
                    toReturn = ConnectorType[connectorSexID + 22];
                    break;
            }
            return toReturn;
        }

        public string EncodeCoaxSSL(PostProcessing.Calibration.CalKitConst.SSLTConnectorId type, MTEnum.ConnectorSex sex)
        {
            string toReturn = "";

            // There is no User case here: User and any other sex not listed keep offset 0 and get
            // the male entry.
            int connectorSexID = 0;
            switch (sex)
            {
                case MTEnum.ConnectorSex.Male:
                    connectorSexID = 0;
                    break;
                case MTEnum.ConnectorSex.Female:
                    connectorSexID = 1;
                    break;
            }
            // Nine connectors at base offsets 0 to 16 in steps of two, matching getCoaxSSLList, so
            // ConnectorType needs at least 18 entries. Example: R female gives 10 + 1 = 11. IDs
            // outside these nine, such as the userDefine ones, return an empty string.
            switch (type)
            {
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.type3_5:
                    toReturn = ConnectorType[connectorSexID];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.type2_9:
                    toReturn = ConnectorType[connectorSexID + 2];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.X:
                    toReturn = ConnectorType[connectorSexID + 4];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.P:
                    toReturn = ConnectorType[connectorSexID + 6];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.Q:
                    toReturn = ConnectorType[connectorSexID + 8];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.R:
                    toReturn = ConnectorType[connectorSexID + 10];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.S:
                    toReturn = ConnectorType[connectorSexID + 12];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.T:
                    toReturn = ConnectorType[connectorSexID + 14];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.U:
                    toReturn = ConnectorType[connectorSexID + 16];
                    break;
            }
            return toReturn;
        }

        public string EncodeCoaxSSS(PostProcessing.Calibration.CalKitConst.SSSTConnectorId type, MTEnum.ConnectorSex sex)
        {
            string toReturn = "";
            // Same sex rule as EncodeCoaxSSL: only Female moves to the odd slot, and every other
            // sex reads the male slot.
            int connectorSexID = 0;
            switch (sex)
            {
                case MTEnum.ConnectorSex.Male:
                    connectorSexID = 0;
                    break;
                case MTEnum.ConnectorSex.Female:
                    connectorSexID = 1;
                    break;
            }
            // Same nine-pair offsets as EncodeCoaxSSL, applied to the getCoaxSSSList layout.
            // Example: T male gives 14 + 0 = 14.
            switch (type)
            {
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.type3_5:
                    toReturn = ConnectorType[connectorSexID];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.type2_9:
                    toReturn = ConnectorType[connectorSexID + 2];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.X:
                    toReturn = ConnectorType[connectorSexID + 4];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.P:
                    toReturn = ConnectorType[connectorSexID + 6];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.Q:
                    toReturn = ConnectorType[connectorSexID + 8];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.R:
                    toReturn = ConnectorType[connectorSexID + 10];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.S:
                    toReturn = ConnectorType[connectorSexID + 12];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.T:
                    toReturn = ConnectorType[connectorSexID + 14];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.U:
                    toReturn = ConnectorType[connectorSexID + 16];
                    break;
            }
            return toReturn;
        }
        #endregion

        #region for micorstrip
        public string EncodeMicrostripConnector(IRFCalObj obj, MTEnum.CalMethod method)
        {
            string toReturn = " ";
            // Unlike the coax dispatcher, this one ignores obj.ConnectorSex, because the
            // microstrip lists hold one label per kit. Methods not listed return a single space.
            switch (method)
            {
                case MTEnum.CalMethod.TwelveTerm:
                case MTEnum.CalMethod.FourPort:
                    toReturn = EncodeMicrostripSOLX(obj.SOLXId);
                    break;
                case MTEnum.CalMethod.TwoPort:
                    toReturn = EncodeMicrostripSSL(obj.SSLTId);
                    break;
                case MTEnum.CalMethod.SSST:
                    toReturn = EncodeMicrostripSSS(obj.SSSTId);
                    break;
            }
            return toReturn;
        }
        public string EncodeMicrostripSOLX(PostProcessing.Calibration.CalKitConst.SOLXConnectorId type)
        {
            string toReturn = "";

            // Position is the kit's number minus one. Example: microstripUserDefine6 returns
            // ConnectorType[5]. Coax IDs such as type3_5 are not listed and give an empty string.
            // Any listed ID needs at least eight stored entries.
            switch (type)
            {
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine1:
                    toReturn = ConnectorType[0];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine2:
                    toReturn = ConnectorType[1];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine3:
                    toReturn = ConnectorType[2];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine4:
                    toReturn = ConnectorType[3];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine5:
                    toReturn = ConnectorType[4];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine6:
                    toReturn = ConnectorType[5];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine7:
                    toReturn = ConnectorType[6];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine8:
                    toReturn = ConnectorType[7];
                    break;
            }
            return toReturn;
        }

        public string EncodeMicrostripSSL(PostProcessing.Calibration.CalKitConst.SSLTConnectorId type)
        {
            string toReturn = "";

            // Same 0-to-7 layout over SSLTConnectorId.userDefine1 to userDefine8, matching
            // getMicrostripSSLList. Coax IDs such as Q give an empty string.
            switch (type)
            {
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine1:
                    toReturn = ConnectorType[0];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine2:
                    toReturn = ConnectorType[1];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine3:
                    toReturn = ConnectorType[2];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine4:
                    toReturn = ConnectorType[3];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine5:
                    toReturn = ConnectorType[4];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine6:
                    toReturn = ConnectorType[5];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine7:
                    toReturn = ConnectorType[6];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine8:
                    toReturn = ConnectorType[7];
                    break;
            }
            return toReturn;
        }

        public string EncodeMicrostripSSS(PostProcessing.Calibration.CalKitConst.SSSTConnectorId type)
        {
            string toReturn = "";

            // Same 0-to-7 layout over SSSTConnectorId.userDefine1 to userDefine8, matching
            // getMicrostripSSSList. Coax IDs give an empty string.
            switch (type)
            {
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine1:
                    toReturn = ConnectorType[0];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine2:
                    toReturn = ConnectorType[1];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine3:
                    toReturn = ConnectorType[2];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine4:
                    toReturn = ConnectorType[3];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine5:
                    toReturn = ConnectorType[4];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine6:
                    toReturn = ConnectorType[5];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine7:
                    toReturn = ConnectorType[6];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine8:
                    toReturn = ConnectorType[7];
                    break;
            }
            return toReturn;
        }

        public string EncodeMicrostripKit(PostProcessing.Calibration.CalKitConst.MicrostripKitId type)
        {
            string toReturn = "";

            // Each case builds the full 11-label list from MTCalibrator and keeps one entry. So
            // this works without any earlier getCorrect call, but it reads all eleven kits on
            // every call. Example: userDefine4 returns position 4 of that fresh list.
            switch (type)
            {
                case PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine0:
                    toReturn = getMicrostripKitList()[0];
                    break;
                case PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine1:
                    toReturn = getMicrostripKitList()[1];
                    break;
                case PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine2:
                    toReturn = getMicrostripKitList()[2];
                    break;
                case PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine3:
                    toReturn = getMicrostripKitList()[3];
                    break;
                case PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine4:
                    toReturn = getMicrostripKitList()[4];
                    break;
                case PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine5:
                    toReturn = getMicrostripKitList()[5];
                    break;
                case PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine6:
                    toReturn = getMicrostripKitList()[6];
                    break;
                case PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine7:
                    toReturn = getMicrostripKitList()[7];
                    break;
                case PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine8:
                    toReturn = getMicrostripKitList()[8];
                    break;
                case PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine9:
                    toReturn = getMicrostripKitList()[9];
                    break;
                case PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine10:
                    toReturn = getMicrostripKitList()[10];
                    break;
            }
            return toReturn;
        }
        #endregion

        #region for waveguide
        public string EncodeWaveguideSOLX(PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId type)
        {
            string toReturn = "";

            // Needs ConnectorType to hold the getWaveguideSOLXList layout. getCorrectConnectorType
            // stores it for WaveGuide with FourPort, TwelveTerm or a method it does not list.
            // Example: WRD284 returns position 4.
            switch (type)
            {
                case PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD180:
                    toReturn = ConnectorType[0];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD187:
                    toReturn = ConnectorType[1];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD205:
                    toReturn = ConnectorType[2];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD265:
                    toReturn = ConnectorType[3];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD284:
                    toReturn = ConnectorType[4];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD340:
                    toReturn = ConnectorType[5];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD430:
                    toReturn = ConnectorType[6];
                    break;
                case PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD510:
                    toReturn = ConnectorType[7];
                    break;
            }
            return toReturn;
        }

        public string EncodeWaveguideSSL(PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId type)
        {
            string toReturn = "";
            // Expects the 11-entry getWaveguideSSLList layout, which is stored for WaveGuide with
            // TwoPort. WRD650 reads position 10, so a shorter stored list throws
            // IndexOutOfRangeException for it.
            switch (type)
            {
                case PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD90:
                    toReturn = ConnectorType[0];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD112:
                    toReturn = ConnectorType[1];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD137:
                    toReturn = ConnectorType[2];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD159:
                    toReturn = ConnectorType[3];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD187:
                    toReturn = ConnectorType[4];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD229:
                    toReturn = ConnectorType[5];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD284:
                    toReturn = ConnectorType[6];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD340:
                    toReturn = ConnectorType[7];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD430:
                    toReturn = ConnectorType[8];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD510:
                    toReturn = ConnectorType[9];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD650:
                    toReturn = ConnectorType[10];
                    break;
            }
            return toReturn;
        }

        public string EncodeWaveguideSSS(PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId type)
        {
            string toReturn = "";

            // Expects getWaveguideSSSList, which is stored for WaveGuide with SSST. The positions
            // match EncodeWaveguideSOLX, but the labels come from the SSST kits.
            switch (type)
            {
                case PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD180:
                    toReturn = ConnectorType[0];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD187:
                    toReturn = ConnectorType[1];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD205:
                    toReturn = ConnectorType[2];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD265:
                    toReturn = ConnectorType[3];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD284:
                    toReturn = ConnectorType[4];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD340:
                    toReturn = ConnectorType[5];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD430:
                    toReturn = ConnectorType[6];
                    break;
                case PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD510:
                    toReturn = ConnectorType[7];
                    break;
            }

            return toReturn;
        }

        #endregion

        #region Decode
        #region Vesuvius
        public PostProcessing.Calibration.CalKitConst.SOLXConnectorId DecodeCoaxSOLXForVesuvius(int ConnectorIndex, bool ConnectorSexIsMale)
        {
            PostProcessing.Calibration.CalKitConst.SOLXConnectorId toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.X;

            // Takes the sex from the flag rather than from index parity, and writes it into
            // connectorSex before mapping the index.
            if (ConnectorSexIsMale) connectorSex = MTEnum.ConnectorSex.Male;
            else connectorSex = MTEnum.ConnectorSex.Female;

            // Positions 0 to 7 map to userDefine1 to userDefine8, so here index 0 is a user kit,
            // not type3_5. Any other index returns X. Example: (2, false) returns userDefine3 and
            // sets connectorSex to Female.
            switch (ConnectorIndex)
            {
                case 0:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine1;
                    break;
                case 1:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine2;
                    break;
                case 2:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine3;
                    break;
                case 3:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine4;
                    break;
                case 4:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine5;
                    break;
                case 5:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine6;
                    break;
                case 6:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine7;
                    break;
                case 7:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine8;
                    break;
            }
            return toReturn;
        }
        #endregion
        #region Coax
        public PostProcessing.Calibration.CalKitConst.SOLXConnectorId DecodeCoaxSOLX(int ConnectorIndex)
        {
            PostProcessing.Calibration.CalKitConst.SOLXConnectorId toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.X;

            // Positions below 24 lie in the sexed 24-entry layout, so parity picks the sex, and 24
            // or more sets User. A negative index also takes the parity branch. In C#, -1 % 2 is
            // -1, not 1, so odd negative indexes set Female as well.
            if (ConnectorIndex < 24)
            {
                if (ConnectorIndex % 2 == 0) connectorSex = MTEnum.ConnectorSex.Male;
                else connectorSex = MTEnum.ConnectorSex.Female;
            }
            else
            {
                connectorSex = MTEnum.ConnectorSex.User;
            }

            // This is the reverse of EncodeCoaxSOLX: each pair 2k, 2k+1 maps to the connector at
            // order k. Example: 13 falls in pair 12/13, giving userDefine3, and 13 is odd, so
            // Female. Any position outside 0 to 23 returns X.
            switch (ConnectorIndex)
            {
                case 0:
                case 1:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.type3_5;
                    break;
                case 2:
                case 3:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.type2_9;
                    break;
                case 4:
                case 5:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.X;
                    break;
                case 6:
                case 7:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.P;
                    break;
                case 8:
                case 9:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine1;
                    break;
                case 10:
                case 11:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine2;
                    break;
                case 12:
                case 13:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine3;
                    break;
                case 14:
                case 15:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine4;
                    break;
                case 16:
                case 17:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine5;
                    break;
                case 18:
                case 19:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine6;
                    break;
                case 20:
                case 21:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine7;
                    break;
                case 22:
                case 23:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.userDefine8;
                    break;
            }
            return toReturn;
        }

        public PostProcessing.Calibration.CalKitConst.SSLTConnectorId DecodeCoaxSSL(int ConnectorIndex)
        {
            PostProcessing.Calibration.CalKitConst.SSLTConnectorId toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.type3_5;

            // There is no upper-bound check, so every index, even one past 17, sets connectorSex
            // from its parity before the mapping.
            if (ConnectorIndex % 2 == 0) connectorSex = MTEnum.ConnectorSex.Male;
            else connectorSex = MTEnum.ConnectorSex.Female;

            // Pairs 0/1 to 16/17 map to type3_5 through U, matching getCoaxSSLList. Anything else
            // returns type3_5, the same as position 0. Example: 11 gives R and, being odd, Female.
            switch (ConnectorIndex)
            {
                case 0:
                case 1:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.type3_5;
                    break;
                case 2:
                case 3:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.type2_9;
                    break;
                case 4:
                case 5:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.X;
                    break;
                case 6:
                case 7:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.P;
                    break;
                case 8:
                case 9:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.Q;
                    break;
                case 10:
                case 11:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.R;
                    break;
                case 12:
                case 13:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.S;
                    break;
                case 14:
                case 15:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.T;
                    break;
                case 16:
                case 17:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.U;
                    break;
            }
            return toReturn;
        }

        public PostProcessing.Calibration.CalKitConst.SSSTConnectorId DecodeCoaxSSS(int ConnectorIndex)
        {
            PostProcessing.Calibration.CalKitConst.SSSTConnectorId toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.type3_5;

            // As in DecodeCoaxSSL, parity sets connectorSex for every index, with no range check
            // first.
            if (ConnectorIndex % 2 == 0) connectorSex = MTEnum.ConnectorSex.Male;
            else connectorSex = MTEnum.ConnectorSex.Female;

            // Same nine pairs as DecodeCoaxSSL, over the SSST identifiers. Example: 16 gives U and
            // Male. Positions outside 0 to 17 return type3_5.
            switch (ConnectorIndex)
            {
                case 0:
                case 1:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.type3_5;
                    break;
                case 2:
                case 3:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.type2_9;
                    break;
                case 4:
                case 5:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.X;
                    break;
                case 6:
                case 7:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.P;
                    break;
                case 8:
                case 9:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.Q;
                    break;
                case 10:
                case 11:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.R;
                    break;
                case 12:
                case 13:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.S;
                    break;
                case 14:
                case 15:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.T;
                    break;
                case 16:
                case 17:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.U;
                    break;
            }
            return toReturn;
        }
        #endregion
        #region Microstrip
        public PostProcessing.Calibration.CalKitConst.SOLXConnectorId DecodeMicrostripSOLX(int ConnectorIndex)
        {
            PostProcessing.Calibration.CalKitConst.SOLXConnectorId toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine1;

            // Leaves connectorSex untouched. Positions 0 to 7 give microstripUserDefine1 to
            // microstripUserDefine8. Any other position gives microstripUserDefine1, so the result
            // alone cannot tell an out-of-range index from position 0.
            switch (ConnectorIndex)
            {
                case 0:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine1;
                    break;
                case 1:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine2;
                    break;
                case 2:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine3;
                    break;
                case 3:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine4;
                    break;
                case 4:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine5;
                    break;
                case 5:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine6;
                    break;
                case 6:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine7;
                    break;
                case 7:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.microstripUserDefine8;
                    break;
            }
            return toReturn;
        }

        public PostProcessing.Calibration.CalKitConst.SSLTConnectorId DecodeMicrostripSSL(int ConnectorIndex)
        {
            PostProcessing.Calibration.CalKitConst.SSLTConnectorId toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine1;

            // Same 0-to-7 mapping onto SSLTConnectorId.userDefine1 to userDefine8, with the same
            // fallback to userDefine1 and no change to connectorSex.
            switch (ConnectorIndex)
            {
                case 0:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine1;
                    break;
                case 1:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine2;
                    break;
                case 2:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine3;
                    break;
                case 3:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine4;
                    break;
                case 4:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine5;
                    break;
                case 5:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine6;
                    break;
                case 6:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine7;
                    break;
                case 7:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.userDefine8;
                    break;
            }
            return toReturn;
        }

        public PostProcessing.Calibration.CalKitConst.SSSTConnectorId DecodeMicrostripSSS(int ConnectorIndex)
        {
            PostProcessing.Calibration.CalKitConst.SSSTConnectorId toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine1;

            // Same 0-to-7 mapping onto SSSTConnectorId.userDefine1 to userDefine8, falling back to
            // userDefine1.
            switch (ConnectorIndex)
            {
                case 0:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine1;
                    break;
                case 1:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine2;
                    break;
                case 2:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine3;
                    break;
                case 3:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine4;
                    break;
                case 4:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine5;
                    break;
                case 5:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine6;
                    break;
                case 6:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine7;
                    break;
                case 7:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.userDefine8;
                    break;
            }
            return toReturn;
        }

        public PostProcessing.Calibration.CalKitConst.MicrostripKitId DecodeMicrostripKit(int KitIndex)
        {
            PostProcessing.Calibration.CalKitConst.MicrostripKitId toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine0;

            // Position equals the number in the ID name, from 0 to 10. Any other position returns
            // userDefine0, the same as position 0.
            switch (KitIndex)
            {
                case 0:
                    toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine0;
                    break;
                case 1:
                    toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine1;
                    break;
                case 2:
                    toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine2;
                    break;
                case 3:
                    toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine3;
                    break;
                case 4:
                    toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine4;
                    break;
                case 5:
                    toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine5;
                    break;
                case 6:
                    toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine6;
                    break;
                case 7:
                    toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine7;
                    break;
                case 8:
                    toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine8;
                    break;
                case 9:
                    toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine9;
                    break;
                case 10:
                    toReturn = PostProcessing.Calibration.CalKitConst.MicrostripKitId.userDefine10;
                    break;
            }
            return toReturn;
        }
        #endregion
        #region waveguide
        public PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId DecodeWaveguideSOLX(int KitIndex)
        {
            PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId toReturn = PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD180;

            // Positions 0 to 7 follow the getWaveguideSOLXList order. Any other position returns
            // WRD180.
            switch (KitIndex)
            {
                case 0:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD180;
                    break;
                case 1:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD187;
                    break;
                case 2:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD205;
                    break;
                case 3:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD265;
                    break;
                case 4:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD284;
                    break;
                case 5:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD340;
                    break;
                case 6:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD430;
                    break;
                case 7:
                    toReturn = PostProcessing.Calibration.CalKitConst.SOLXWaveGuideKitId.WRD510;
                    break;
            }
            return toReturn;
        }
        public PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId DecodeWaveguideSSL(int KitIndex)
        {
            PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD90;

            // Positions follow the SSLT kit set, so position 4 is WRD187 here but WRD284 in
            // DecodeWaveguideSOLX. Positions outside 0 to 10 return WRD90.
            switch (KitIndex)
            {
                case 0:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD90;
                    break;
                case 1:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD112;
                    break;
                case 2:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD137;
                    break;
                case 3:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD159;
                    break;
                case 4:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD187;
                    break;
                case 5:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD229;
                    break;
                case 6:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD284;
                    break;
                case 7:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD340;
                    break;
                case 8:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD430;
                    break;
                case 9:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD510;
                    break;
                case 10:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSLTWaveGuideKitId.WRD650;
                    break;
            }
            return toReturn;
        }
        public PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId DecodeWaveguideSSS(int KitIndex)
        {
            PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId toReturn = PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD180;

            // Same order as DecodeWaveguideSOLX, over the SSST kit identifiers. Positions outside
            // 0 to 7 return WRD180.
            switch (KitIndex)
            {
                case 0:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD180;
                    break;
                case 1:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD187;
                    break;
                case 2:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD205;
                    break;
                case 3:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD265;
                    break;
                case 4:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD284;
                    break;
                case 5:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD340;
                    break;
                case 6:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD430;
                    break;
                case 7:
                    toReturn = PostProcessing.Calibration.CalKitConst.SSSTWaveGuideKitId.WRD510;
                    break;
            }
            return toReturn;
        }
        #endregion
        #endregion

        public string GetCoaxConnectorLabel(IRFCalObj obj, MTEnum.CalMethod method)
        {
            string toReturn = "";
            // Same dispatch as EncodeCoaxConnector, but it reads TestPortLabel straight from the
            // kit models through MTCalibrator, so it does not depend on ConnectorType. A method
            // not listed returns an empty string, not a single space.
            switch (method)
            {
                case MTEnum.CalMethod.FourPort:
                case MTEnum.CalMethod.TwelveTerm:
                    toReturn = getSOLXCoaxConnectorLabel(obj.SOLXId, obj.ConnectorSex);
                    break;
                case MTEnum.CalMethod.TwoPort:
                    toReturn = getSSLTCoaxConnectorLabel(obj.SSLTId, obj.ConnectorSex);
                    break;
                case MTEnum.CalMethod.SSST:
                    toReturn = getSSSTCoaxConnectorLabel(obj.SSSTId, obj.ConnectorSex);
                    break;
            }
            return toReturn;
        }
        public string getSOLXCoaxConnectorLabel(PostProcessing.Calibration.CalKitConst.SOLXConnectorId SOLXId, MTEnum.ConnectorSex sex)
        {
            // Only Female selects the female model. Male, User and any other sex read the male
            // model's TestPortLabel.
            if (sex == MTEnum.ConnectorSex.Female)
            {
                return MTCalibrator.CalKitAccess.SOLXCoaxKits[SOLXId].FemaleModel.TestPortLabel;
            }
            else
            {
                return MTCalibrator.CalKitAccess.SOLXCoaxKits[SOLXId].MaleModel.TestPortLabel;
            }
        }

        public string getSSLTCoaxConnectorLabel(PostProcessing.Calibration.CalKitConst.SSLTConnectorId SSLTId, MTEnum.ConnectorSex sex)
        {
            if (sex == MTEnum.ConnectorSex.Female)
            {
                // Same cast to ISSSTRefModel as getCoaxSSLList; a model without that interface
                // throws InvalidCastException.
                return ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[SSLTId].FemaleModel).TestPortLabel;
            }
            else
            {
                return ((PostProcessing.Calibration.ISSSTRefModel)MTCalibrator.CalKitAccess.SSLTCoaxKits[SSLTId].MaleModel).TestPortLabel;
            }
        }

        public string getSSSTCoaxConnectorLabel(PostProcessing.Calibration.CalKitConst.SSSTConnectorId SSSTId, MTEnum.ConnectorSex sex)
        {
            // Same Female-or-male rule as getSOLXCoaxConnectorLabel, read from SSSTCoaxKits
            // without a cast.
            if (sex == MTEnum.ConnectorSex.Female)
            {
                return MTCalibrator.CalKitAccess.SSSTCoaxKits[SSSTId].FemaleModel.TestPortLabel;
            }
            else
            {
                return MTCalibrator.CalKitAccess.SSSTCoaxKits[SSSTId].MaleModel.TestPortLabel;
            }
        }
        #endregion
        #endregion

        #region Apppropriate connector types
        public PostProcessing.Calibration.CalKitConst.SSLTConnectorId GetAppropriateSSLTConnectorId(int index)
        {
            PostProcessing.Calibration.CalKitConst.SSLTConnectorId connectorId = PostProcessing.Calibration.CalKitConst.SSLTConnectorId.type3_5;
            // Reads the lineType field, not the LineType property. WaveGuide and FreeSpace go to
            // the coax decoder with its sexed pairs, so they also set connectorSex. Microstrip
            // uses the unsexed user-kit mapping. An unlisted line type returns type3_5 and leaves
            // connectorSex as it was.
            switch (lineType)
            {
                case MTEnum.LineType.Coax:
                case MTEnum.LineType.WaveGuide:
                case MTEnum.LineType.FreeSpace:
                    connectorId = DecodeCoaxSSL(index);
                    break;
                case MTEnum.LineType.Microstrip:
                    connectorId = DecodeMicrostripSSL(index);
                    break;
            }
            return connectorId;

        }
        public PostProcessing.Calibration.CalKitConst.SOLXConnectorId GetApppropriateSOLXConnectorId(int index)
        {
            PostProcessing.Calibration.CalKitConst.SOLXConnectorId connectorId = PostProcessing.Calibration.CalKitConst.SOLXConnectorId.X;
            // Same routing as the SSLT version. Coax, waveguide and free-space positions go
            // through DecodeCoaxSOLX, so an index of 24 or more sets connectorSex to User and
            // returns X. Unlisted line types return X without touching connectorSex.
            switch (lineType)
            {
                case MTEnum.LineType.Coax:
                case MTEnum.LineType.WaveGuide:
                case MTEnum.LineType.FreeSpace:
                    connectorId = DecodeCoaxSOLX(index);
                    break;
                case MTEnum.LineType.Microstrip:
                    connectorId = DecodeMicrostripSOLX(index);
                    break;
            }
            return connectorId;
        }
        public PostProcessing.Calibration.CalKitConst.SSSTConnectorId GetAppropriateSSSTConnectorId(int index)
        {
            PostProcessing.Calibration.CalKitConst.SSSTConnectorId connectorId = PostProcessing.Calibration.CalKitConst.SSSTConnectorId.type3_5;
            // Same routing again: DecodeCoaxSSS for coax, waveguide and free space, and
            // DecodeMicrostripSSS for microstrip. An unlisted line type returns type3_5.
            switch (lineType)
            {
                case MTEnum.LineType.Coax:
                case MTEnum.LineType.WaveGuide:
                case MTEnum.LineType.FreeSpace:
                    connectorId = DecodeCoaxSSS(index);
                    break;
                case MTEnum.LineType.Microstrip:
                    connectorId = DecodeMicrostripSSS(index);
                    break;
            }
            return connectorId;
        }
        #endregion
    }
}
