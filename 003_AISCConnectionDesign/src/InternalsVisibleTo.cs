using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AISCConnectionDesign.Tests")]
[assembly: InternalsVisibleTo("GBConnectionDesign")]
