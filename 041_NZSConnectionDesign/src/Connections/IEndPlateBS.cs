/*
 * Declares the inputs of an end plate connection as an extension of IConnection, with a read-only
 * LoadsV2M3Ax loads object. It adds settable properties for the limit-check and moment options,
 * the beam section, material and rotation, the end plate and its weld, and a bolt layout given by
 * columns, rows and a separate bolt total.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{

    public interface IEndPlateBS:IConnection
    {
        LoadsV2M3Ax Loads { get; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        // For EndPlateBS.DataModel
        /// <summary>
        /// End plate recommended limits
        /// </summary>
        bool CheckRecommendedLimits { get; set; }
        bool ConsiderAsMomentEndPlate { get; set; }
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        SectionRotationAngle BeamRotation { get; set; }
        Quantity tp { get; set; }
        string EndPlateMaterial { get; set; }
        PlateComponentType PlateComponentType { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        // Bolts configuration
        bool BoltsOnFourSides { get; set; }
        HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }
        string Bolt { get; set; }
        int Ncol { get; set; }
        int Nrow { get; set; }
        /// <summary>
        /// Nbolts is declared beside Ncol and Nrow rather than derived from them, so the interface
        /// does not require it to equal their product; for example, Ncol 2 and Nrow 3 need not give
        /// Nbolts 6.
        /// </summary>
        int Nbolts { get; set; }
        Quantity SpaH { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity DistanceToColumn { get; set; }
        HoleTypes EndPlateBoltHT { get; set; }
        SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
