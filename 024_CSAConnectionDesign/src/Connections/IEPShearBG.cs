/*
 * Declares the inputs of an end-plate shear connection to a girder support as a contract over
 * IConnection that holds only properties. It shares the slip, beam, support and end-plate members
 * of IEPShearBCW. It drops SlopeAngle and ColumnEnd, and adds a GirderBeamAlignment value and a
 * DistTopGirder distance.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    public interface IEPShearBG : IConnection
    {
        LoadsV2Ax Loads { get; }
        bool OppositeConnection { get; set; }
        bool ShearedEdges { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        SurfaceClass ContactSurfaceClass { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        double SkewAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// The member name is lowercase, unlike its neighbours, and must be used exactly as written
        /// by implementations and callers.
        /// </summary>
        GirderBeamAlignment centered { get; set; }
        /// <summary>
        /// DistTopGirder is a separate Quantity from the alignment choice above; the interface
        /// keeps both settable together.
        /// </summary>
        Quantity DistTopGirder { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        #region "Support Group"
        SectionRotationAngle Rotation { get; set; }
        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }
        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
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
        /// The support plate and the end plate each get their own hole type and slot direction
        /// pair.
        /// </summary>
        HoleTypes SupportPlateBoltHT { get; set; }
        SlotDirection SupportPlateBoltVertSlot { get; set; }
        HoleTypes EndPlateBoltHT { get; set; }
        SlotDirection EndPlateBoltVertSlot { get; set; }
        #endregion
    }
}
