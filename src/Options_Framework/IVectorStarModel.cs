/*
 * Declares an internal model that holds an option dictionary keyed by option enum, its option
 * factory, the model type, a serial number, an option version, a use permission and an option
 * count. Its methods report through out parameters rather than return values. CreateOptions,
 * AlterOption and ApplyRules give an error status, while IsOptionAvailable and GetOption give an
 * option status, and GetOption also hands back the option object. OptionCollection has only a
 * getter, but the Dictionary it returns can still be changed by callers.
 */
using System.Collections.Generic;
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.Options_Framework
{
    interface IVectorStarModel
    {
        Dictionary<Constants.Options, IVectorStarOption> OptionCollection 
        { 
            get;
        }

        VectorStarOptionFactoryBase OptionFactory 
        {
            get;
        }

        Constants.VectorStarModelType Model
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
        }

        string OptionVersion
        {
            get;
        }

        Constants.AllowUse AllowUse
        {
            get;
            set;
        }

        int NumberOfOptions
        {
            get;
            set;
        }

        void CreateOptions(out Constants.ErrorStatus enumErrorStatus);
        void IsOptionAvailable(Constants.Options enumOptionName, out Constants.OptionStatus enumOptionStatus);
        void AlterOption(IVectorStarOption OptionsObject, out Constants.ErrorStatus enumErrorStatus);
        void GetOption(Constants.Options enumOptionName, out IVectorStarOption OptionsObject, out Constants.OptionStatus enumOptionStatus);
        void ApplyRules(out Constants.ErrorStatus enumErrorStatus);
    }
}
