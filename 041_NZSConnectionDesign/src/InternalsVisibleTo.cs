using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("NZSConnectionDesign.Tests")]
