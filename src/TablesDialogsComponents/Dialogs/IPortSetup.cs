/*
 * Declares four read-only port numbers, PortI, PortJ, PortX and PortY. The interface lets callers
 * set them only together, through AssignPorts, which takes them in that order.
 */
using AC_MiddleTierPublic;

namespace SolriFen.TablesDialogsComponents.Dialogs
{
    interface IPortSetup
    {
        MTEnum.PortNumberEnum PortI { get;}
        MTEnum.PortNumberEnum PortJ { get;}
        MTEnum.PortNumberEnum PortX { get;}
        MTEnum.PortNumberEnum PortY { get;}

        void AssignPorts(MTEnum.PortNumberEnum i
            , MTEnum.PortNumberEnum j
            , MTEnum.PortNumberEnum x
            , MTEnum.PortNumberEnum y);
    }
}
