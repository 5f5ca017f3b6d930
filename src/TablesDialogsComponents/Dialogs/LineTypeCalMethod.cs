/*
 * Builds option lists for line type and calibration method choices and decodes a selected index
 * back to a LineType or CalMethod. There are two line type lists: a full one that includes
 * Microstrip and a cal kit one without it. An index must be decoded by the method that matches the
 * list it came from. For example, index 2 is Microstrip in DecodeLineType but Waveguide in
 * DecodeCalKitLineType. Each list method returns a new array on every call.
 */
namespace SolriFen.TablesDialogsComponents.Dialogs
{
    class LineTypeCalMethod
    {
        public string[] LineTypeList()
        {
            string[] Strings = 
            { 
                "Coaxial", 
                "Non-Dispersive", 
                "Microstrip", 
                "Waveguide" 
            }; 
            return Strings;
        }
        public string[] CalKitLineTypeList()
        {
            string[] Strings = 
            { 
                "Coaxial", 
                "Non-Dispersive", 
                "Waveguide" 
            }; 
            return Strings;
        }
        /// <summary>
        /// Index follows LineTypeList order; out-of-range indexes, such as -1, fall back to
        /// Coaxial.
        /// </summary>
        public AC_MiddleTierPublic.MTEnum.LineType DecodeLineType(int SelIndex)
        {
            AC_MiddleTierPublic.MTEnum.LineType myLineType = AC_MiddleTierPublic.MTEnum.LineType.Coaxial;
            switch (SelIndex)
            {
                case 0: myLineType = AC_MiddleTierPublic.MTEnum.LineType.Coaxial; break;

                case 1: myLineType = AC_MiddleTierPublic.MTEnum.LineType.NonDisp; break;

                case 2: myLineType = AC_MiddleTierPublic.MTEnum.LineType.Microstrip; break;

                case 3: myLineType = AC_MiddleTierPublic.MTEnum.LineType.Waveguide; break;
            }
            return myLineType;
        }
        /// <summary>
        /// Index follows CalKitLineTypeList, which has no Microstrip entry, so index 2 means
        /// Waveguide here; other unmatched indexes give Coaxial.
        /// </summary>
        public AC_MiddleTierPublic.MTEnum.LineType DecodeCalKitLineType(int SelIndex)
        {
            AC_MiddleTierPublic.MTEnum.LineType myLineType = AC_MiddleTierPublic.MTEnum.LineType.Coaxial;
            switch (SelIndex)
            {
                case 0: myLineType = AC_MiddleTierPublic.MTEnum.LineType.Coaxial; break;

                case 1: myLineType = AC_MiddleTierPublic.MTEnum.LineType.NonDisp; break;

                case 2: myLineType = AC_MiddleTierPublic.MTEnum.LineType.Waveguide; break;
            }
            return myLineType;
        }
 

        /// <summary>
        /// The first entry stands for both SOLT and SOLR, yet it decodes only to CalMethod.SOLT.
        /// </summary>
        public string[] CalMethodList()
        {
            string[] Strings = 
            { 
                "SOLT/SOLR", 
                "SSLT", 
                "SSST" 
            }; 
            return Strings;
        }
        /// <summary>
        /// Index follows CalMethodList order; unmatched indexes default to SOLT.
        /// </summary>
        public AC_MiddleTierPublic.MTEnum.CalMethod DecodeCalMethod(int SelIndex)
        {
            AC_MiddleTierPublic.MTEnum.CalMethod myCalMethod = AC_MiddleTierPublic.MTEnum.CalMethod.SOLT;

            switch (SelIndex)
            {
                case 0: myCalMethod = AC_MiddleTierPublic.MTEnum.CalMethod.SOLT; break;

                case 1: myCalMethod = AC_MiddleTierPublic.MTEnum.CalMethod.SSLT; break;

                case 2: myCalMethod = AC_MiddleTierPublic.MTEnum.CalMethod.SSST; break;
            }
            return myCalMethod;
        }


    }
}
