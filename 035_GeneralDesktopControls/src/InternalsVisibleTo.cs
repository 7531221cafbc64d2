using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("General.DesktopControls.Tests")]
