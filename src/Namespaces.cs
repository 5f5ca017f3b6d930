// Namespaces the files import that hold no type of their own.
namespace SolriFen.Dialogs { }
namespace SolriFen.Base { }
namespace SolriFen.TablesDialogsComponents.Tables_Items { }
namespace SolriFen.TablesDialogsComponents.AdvancedTable_Cells { }
namespace SolriFen.Loggers { }
namespace SolriFen.Controllers { }
namespace SolriFen.ExtendedControls { }
namespace SolriFen.TablesDialogsComponents.Windows { }
namespace SolriFen.TablesDialogsComponents.Tables.Components { }
