using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ENConnectionDesign.Tests")]
