/*
 * Declares a rule with a read-only description and a settable model type. Validate takes the
 * options dictionary by ref, so it may edit entries or swap out the whole dictionary.
 */
using System.Collections.Generic;
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.Options_Framework
{
    interface IRules
    {
        void Validate(ref Dictionary<Constants.Options, IVectorStarOption> OptionsCollection);
        string Description
        {
            get;
        }
        Constants.VectorStarModelType VectorStarModelType
        {
            get;
            set;
        }
    }
}
