// The tests drive the GUI's internal parts as the program joins them.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SolriFen.Tests")]
