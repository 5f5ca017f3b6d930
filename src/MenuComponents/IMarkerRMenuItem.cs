/*
 * Extends the numeric menu-item contract with marker state: settable IsActive and IsOn flags and a
 * double Position.
 */
using System;
using AC_MiddleTierPublic.Utilities;

namespace SolriFen.MenuComponents
{
    interface IMarkerRMenuItem : INumericRMenuItem
    {
        bool IsActive
        {
            get;
            set;
        }

        Boolean IsOn
        {
            get;
            set;
        }

        double Position
        {
            get;
            set;
        }
    }
}
