/*
 * Converts calibration direction choices between the dialog's option texts, list indexes and
 * CalType values. TransDirSel and OnePathTwoPortDirSel build the option texts. The Decode methods
 * turn a selected index into a CalType. EncodeByCalType turns a CalType back into text by indexing
 * those same arrays, so the array order and the case numbers must stay in step.
 * DecodePortByCalType picks a port for the one-path two-port types.
 */
using System;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    class DirectionSel
    {
        public string[] TransDirSel()
        {
            string[] Strings = {"Forward(S21)","Reverse(S12)","Both(S21, S12)"}; 
            return Strings;
        }
        /// <summary>
        /// Index 0 to 2 follows the order of TransDirSel; any other index, such as -1, falls
        /// through to the TransFwd default.
        /// </summary>
        public AC_MiddleTierPublic.MTEnum.CalType DecodeTranDir(int SelIndex)
        {
            AC_MiddleTierPublic.MTEnum.CalType myCalType = AC_MiddleTierPublic.MTEnum.CalType.TransFwd;
            switch (SelIndex)
            {
                case 0: myCalType = AC_MiddleTierPublic.MTEnum.CalType.TransFwd; break;
                case 1: myCalType = AC_MiddleTierPublic.MTEnum.CalType.TransRev; break;
                case 2: myCalType = AC_MiddleTierPublic.MTEnum.CalType.TransFwdAndRev; break;
            }
            return myCalType;
        }
        public string[] OnePathTwoPortDirSel()
        {
            string[] Strings = { "Forward(S11, S21)", "Reverse(S22, S12)" };
            return Strings;
        }
        /// <summary>
        /// Index follows OnePathTwoPortDirSel; any index other than 1 yields OnePathTwoPortFwd.
        /// </summary>
        public AC_MiddleTierPublic.MTEnum.CalType DecodeOnePathTwoPortDir(int SelIndex)
        {
            AC_MiddleTierPublic.MTEnum.CalType myCalType = AC_MiddleTierPublic.MTEnum.CalType.OnePathTwoPortFwd;
            switch (SelIndex)
            {
                case 0: myCalType = AC_MiddleTierPublic.MTEnum.CalType.OnePathTwoPortFwd; break;
                case 1: myCalType = AC_MiddleTierPublic.MTEnum.CalType.OnePathTwoPortRev; break;
            }
            return myCalType;
        }

        /// <summary>
        /// The text is read from the list arrays, so it matches what the dialogs show; a CalType
        /// outside these five cases returns an empty string.
        /// </summary>
        public string EncodeByCalType(AC_MiddleTierPublic.MTEnum.CalType Type)
        {
            string returnS = "";
            switch (Type)
            {
                case AC_MiddleTierPublic.MTEnum.CalType.TransFwd: returnS = TransDirSel()[0]; break;
                case AC_MiddleTierPublic.MTEnum.CalType.TransRev: returnS = TransDirSel()[1]; break;
                case AC_MiddleTierPublic.MTEnum.CalType.TransFwdAndRev: returnS = TransDirSel()[2]; break;
                case AC_MiddleTierPublic.MTEnum.CalType.OnePathTwoPortFwd: returnS = OnePathTwoPortDirSel()[0]; break;
                case AC_MiddleTierPublic.MTEnum.CalType.OnePathTwoPortRev: returnS = OnePathTwoPortDirSel()[1]; break;
            }
            return returnS;
        }
        /// <summary>
        /// Only OnePathTwoPortRev gives Port2; every other CalType, including the transmission
        /// types, gives Port1.
        /// </summary>
        public AC_MiddleTierPublic.MTEnum.PortNumberEnum DecodePortByCalType(AC_MiddleTierPublic.MTEnum.CalType Type)
        {
            AC_MiddleTierPublic.MTEnum.PortNumberEnum returnPort = AC_MiddleTierPublic.MTEnum.PortNumberEnum.Port1;
            switch (Type)
            {
                case AC_MiddleTierPublic.MTEnum.CalType.OnePathTwoPortFwd: returnPort = AC_MiddleTierPublic.MTEnum.PortNumberEnum.Port1; break;
                case AC_MiddleTierPublic.MTEnum.CalType.OnePathTwoPortRev: returnPort = AC_MiddleTierPublic.MTEnum.PortNumberEnum.Port2; break;
            }
            return returnPort;
        }
    }
}
