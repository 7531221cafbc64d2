/*
 * Declares the inputs of a tubular mitred knee connection: read-only loads of type
 * LoadsHSSMitredKnee and read-write beam, support, plate and weld settings, with the same members
 * as ITubularMitredKneeBCW.
 */
using ConnectionDesignFramework.Framework;
using AISCSpecifications;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.Connections
{
    public interface ITubularMitredKneeBCF : IConnection
    {
        LoadsHSSMitredKnee Loads { get; }
        AISCDesignCode DesignCode { get; set; }
        bool IncludeStiffeningPlate { get; set; }
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        /// <summary>
        /// A plain double, unlike the Quantity dimensions, so this value carries no unit of its
        /// own.
        /// </summary>
        double BeamSlopeAngle { get; set; }
        SectionRotationAngle BeamRotation { get; set; }
        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        string PlateMaterial { get; set; }
        Quantity PlateLength { get; set; }
        Quantity PlateWidth { get; set; }
        Quantity PlateThickness { get; set; }
        string Weld { get; set; }
        int WeldD { get; set; }
    }
}
