/*
 * Declares a single Validate method that takes the options dictionary by ref, so an implementation
 * may replace the caller's dictionary.
 */
using System.Collections.Generic;

namespace SolriFen.Options_Framework
{
    interface IOptionStatusAdjustor
    {
        void Validate(ref System.Collections.Generic.Dictionary<AC_MiddleTierPublic.Utilities.Constants.Options, IVectorStarOption> OptionsCollection);
    }
}
