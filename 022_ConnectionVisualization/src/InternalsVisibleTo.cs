using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ConnectionVisualization.Tests")]
