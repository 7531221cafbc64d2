/*
 * Declares the inputs of an end-plate shear connection as a contract over IConnection that holds
 * only properties. It covers a get-only Loads object, bolt and slip settings, the beam, a support
 * group with section, orientation and dimension values, and an end plate with its weld, bolts and
 * hole settings. Its members are those of IEPShearBCW without the OppositeConnection flag.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    public interface IEPShearBCF : IConnection
    {
        /// <summary>
        /// No setter, so callers reach the loads only through the object this returns.
        /// </summary>
        LoadsV2Ax Loads { get; }
        bool ShearedEdges { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        /// <summary>
        /// ContactSurfaceClass sits beside the slip flag; each stays settable whatever the other
        /// holds.
        /// </summary>
        SurfaceClass ContactSurfaceClass { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Skew and slope are plain doubles rather than Quantity, so no unit travels with them.
        /// </summary>
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        #region "Support Group"
        SectionRotationAngle Rotation { get; set; }
        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }
        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        Quantity tp { get; set; }
        #endregion

        #region "End Plate and Bolts Group" 
        string EndPlateMaterial { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity BoltDistanceToTopBeamFlange { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        string Bolt { get; set; }
        int Nrow { get; set; }
        Quantity SpaH { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        /// <summary>
        /// The support plate and the end plate each get their own hole type and slot direction, so
        /// the two plates' holes are set independently.
        /// </summary>
        HoleTypes SupportPlateBoltHT { get; set; }
        SlotDirection SupportPlateBoltVertSlot { get; set; }
        HoleTypes EndPlateBoltHT { get; set; }
        SlotDirection EndPlateBoltVertSlot { get; set; }
        #endregion
    }

}
