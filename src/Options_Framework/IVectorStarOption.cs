/*
 * Declares one option's record: name, type, status, promotional status, installation and
 * expiration dates, description, number, display status text and an included flag, all settable.
 * OptionDependency is a non-generic Hashtable, so its keys and values come back as object and
 * callers must cast them.
 */
using System;
using AC_MiddleTierPublic.Utilities;
using System.Collections;

namespace SolriFen.Options_Framework
{
    public interface IVectorStarOption
    {
        Constants.Options Name
        {
            get;
            set;
        }

        Hashtable OptionDependency
        {
            get;
            set;
        }

        Constants.OptionStatus Status
        {
            get;
            set;
        }

        Constants.OptionType OptionType
        {
            get;
            set;
        }

        Constants.PromotionalStatus Promotional
        {
            get;
            set;
        }

        DateTime ExpirationDate
        {
            get;
            set;
        }

        DateTime InstallationDate
        {
            get;
            set;
        }

        string Description
        {
            get;
            set;
        }

        long OptionNumber
        {
            get;
            set;
        }

        string DisplayOptionStatus
        {
            get;
            set;
        }

        bool Included
        {
            get;
            set;
        }
    }
}
