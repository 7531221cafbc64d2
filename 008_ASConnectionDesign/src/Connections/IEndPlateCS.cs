/*
 * Exposes an end plate connection's column, end plate, weld and bolt layout settings as get/set
 * members, while its LoadsCM3Ax loads can only be read. Implementers can copy these to one another
 * member by member.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from its target.
    /// </summary>
    public interface IEndPlateCS : IConnection
    {
        LoadsCM3Ax Loads { get; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        bool CheckRecommendedLimits { get; set; }
        string ColumnSection { get; set; }
        string ColumnMaterial { get; set; }
        Quantity tp { get; set; }
        string EndPlateMaterial { get; set; }
        PlateComponentType PlateComponentType { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        bool BoltsOnFourSides { get; set; }
        string Bolt { get; set; }
        /// <summary>
        /// Ncol, Nrow and Nbolts are independent ints, so the interface does not compute Nbolts
        /// from the other two.
        /// </summary>
        int Ncol { get; set; }
        int Nrow { get; set; }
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
