using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ISConnectionDesign.Tests")]
