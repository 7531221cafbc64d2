/*
 * Carries the fields a plate report needs. Description is formatted on each read by passing
 * height, width and thickness to PlateTools.BuildPlateDescription.
 */
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    public struct RPlateGroupElementReportInfo
    {
        // Store minimal, report-ready fields
        private readonly string FMaterialName;
        /// <summary>
        /// Only height, width and thickness feed the description; the material name and the two
        /// locations are reported separately.
        /// </summary>
        private readonly double FHeight;
        private readonly double FWidth;
        private readonly double FThickness;
        private readonly string mConnectorLocation;
        private readonly string mElementLocation;

        // Compute the user-facing description on the fly
        private string GetDescription()
        {
            return ReportDataPlateDescription(FHeight, FWidth, FThickness);
        }

        /// <summary>
        /// Height arrives here as the Length argument, so it fills the length parameter of
        /// BuildPlateDescription.
        /// </summary>
        private string ReportDataPlateDescription(double Length, double Width, double Thickness)
        {
            return PlateTools.BuildPlateDescription(Length, Width, Thickness);
        }


        // Single constructor: pass the exact report fields
        public RPlateGroupElementReportInfo(string MaterialName, double Height, double Width, double Thickness, string ConnectorLocation, string ElementLocation)
        {
            FMaterialName = MaterialName;
            FHeight = Height;
            FWidth = Width;
            FThickness = Thickness;
            mConnectorLocation = ConnectorLocation;
            mElementLocation = ElementLocation;
        }

        public string Description => GetDescription();
        public string MaterialName => FMaterialName;
        public double Height => FHeight;
        public double Width => FWidth;
        public double Thickness => FThickness;

        public string ConnectorLocation => mConnectorLocation;
        /// <summary>
        /// Returns the element location given to the constructor, beside ConnectorLocation; both
        /// strings are stored as given with no checks.
        /// </summary>
        public string ElemnetLocation => mElementLocation;
    }
}
