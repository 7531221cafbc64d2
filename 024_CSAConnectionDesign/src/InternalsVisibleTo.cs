using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("CSAConnectionDesign.Tests")]
