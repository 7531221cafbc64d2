using System.Diagnostics.CodeAnalysis;

namespace General.ControlsBuilder.Backstage
{
    /// <summary>
    /// Logo shown on the start screen.
    /// </summary>
    public class LogoItem
    {
        /// <summary>
        /// Logo Image, being the path to Application Image
        /// Recommended Application Logo.png
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings", Justification = "Actual Image from a local path.")]
        public string Image { get; set; }

        public string Caption { get; set; }
        /// <summary>
        /// Secondary line shown with the logo caption.
        /// </summary>
        public string AuxiliarCaption { get; set; }
    }
}
