using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ASConnectionDesign.Tests")]
