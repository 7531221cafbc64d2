namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// Where the Shape in an Extrusion is located relative to the beginning and end of the extrusion line.
    /// </summary>
    public enum IsmExtrusionPlacement
    {
        /// <summary>
        /// Indicates the extrusion placement was not specified on input and the importer was not able to determine it by itself. Shall not be written by any standard exporter unless exceptionally required for export related format restrictions.
        /// If such case then an error message should accompany the export.
        /// </summary>
        Unset = 0,

        /// <summary>
        /// Bottom of the extrusion lies on the start of the extruding line.
        /// </summary>
        Bottom = 10,

        /// <summary>
        /// Extrusion is centered on the extruding line.
        /// </summary>
        Center = 20,

        /// <summary>
        /// Top of the extrusion lies on the end of the extruding line.
        /// </summary>
        Top = 30
    }
}
