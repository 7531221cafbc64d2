/*
 * Describes a tubular mitred knee connection at a column web, with the same members as the flange
 * version. These are a read-only load set, a stiffening-plate flag, beam and support data, and the
 * plate and weld sizes, all settable except Loads.
 */
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    //MitredKneeEC-90: elbow connection Column Web ("-BCW")

    public interface ITubularMitredKneeBCW : ConnectionDesignFramework.Framework.IConnection
    {
        LoadsHSSMitredKnee Loads { get; }
        bool IncludeStiffeningPlate { get; set; }

        #region Beam
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        /// <summary>
        /// Slope is a plain double rather than a Quantity.
        /// </summary>
        double BeamSlopeAngle { get; set; }
        SectionRotationAngle BeamRotation { get; set; }
        #endregion


        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        string PlateMaterial { get; set; }
        Quantity PlateLength { get; set; }
        Quantity PlateWidth { get; set; }
        Quantity PlateThickness { get; set; }
        string Weld { get; set; }
        Quantity WeldSize { get; set; }

    }

}
