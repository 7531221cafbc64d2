/*
 * Describes a tubular mitred knee connection at a column flange. It has a read-only load set, a
 * stiffening-plate flag, the beam and support sections and materials, the beam slope and rotation,
 * and the plate and weld sizes. Every member except Loads can be set.
 */
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    //MitredKneeEC-90: elbow connection Column Flange width ("-BCF")                                 
    public interface ITubularMitredKneeBCF : ConnectionDesignFramework.Framework.IConnection
    {
        LoadsHSSMitredKnee Loads { get; }
        bool IncludeStiffeningPlate { get; set; }

        #region Beam
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        /// <summary>
        /// The slope is a plain double, unlike the Quantity dimensions below.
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
