// Stand-in for the instrument's assemblies: namespaces the GUI's files import but take no type
// from. Each holds one internal marker so that the import resolves; nothing here is used.

namespace Agile.Common { internal class NamespaceMarker { } }
namespace Agile.Common.UserInterface { internal class NamespaceMarker { } }
namespace AC_Common { internal class NamespaceMarker { } }
namespace AC_CommonInterfaces { internal class NamespaceMarker { } }
namespace AC_CommonInterfaces.Logging { internal class NamespaceMarker { } }
namespace AC_Enums { internal class NamespaceMarker { } }
namespace AC_UtilityLibrary { internal class NamespaceMarker { } }
namespace VNAEnumSpace { internal class NamespaceMarker { } }
namespace AC_MiddleTier.Instruments { internal class NamespaceMarker { } }
namespace AC_MiddleTierPublic.Analysis { internal class NamespaceMarker { } }
namespace AC_MiddleTierPublic.FRS { internal class NamespaceMarker { } }
namespace AC_MiddleTierPublic.SFRS { internal class NamespaceMarker { } }
namespace AC_MiddleTierPublic.MTI { internal class NamespaceMarker { } }
namespace AC_MiddleTierPublic.DiagnosticArguments { internal class NamespaceMarker { } }
namespace AC_MiddleTierPublic.Hardware_Operations { internal class NamespaceMarker { } }
namespace AC_FrontPanelPublic.Operations { internal class NamespaceMarker { } }
namespace ErrorLogging { internal class NamespaceMarker { } }
namespace MarkerTable { internal class NamespaceMarker { } }
namespace MTData { internal class NamespaceMarker { } }
namespace GUIMainDialogs { internal class NamespaceMarker { } }
namespace DisplayRspnsAdapter { internal class NamespaceMarker { } }
namespace DisplayDevices { internal class NamespaceMarker { } }
namespace DisplayAdapterCommon { internal class NamespaceMarker { } }
namespace DisplayAdapterCom { internal class NamespaceMarker { } }
namespace ComponentLogManager { internal class NamespaceMarker { } }
namespace AC_FrontPanel { internal class NamespaceMarker { } }
namespace AC_ControlEnums { internal class NamespaceMarker { } }
namespace AC_MiddleTierPublic.OutputFiles { internal class NamespaceMarker { } }
namespace AC_MiddleTierPublic.CommonConstants { internal class NamespaceMarker { } }
