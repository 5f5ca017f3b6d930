// The tests drive the stand-in display engine's clicks and drags as a user's mouse would.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SolriFen.Tests")]
