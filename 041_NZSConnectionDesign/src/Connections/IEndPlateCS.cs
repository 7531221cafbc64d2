/*
 * Declares the inputs of an end plate connection on a column section as an extension of
 * IConnection, with a read-only LoadsCM3Ax loads object. It has the same bolt members as
 * IEndPlateBS but no moment option, no rotation and no bolt configuration enum.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    public interface IEndPlateCS:IConnection
    {
        LoadsCM3Ax Loads { get; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        /// <summary>
        /// End plate recommended limits
        /// </summary>
        bool CheckRecommendedLimits { get; set; }
        string ColumnSection { get; set; }
        string ColumnMaterial { get; set; }
        Quantity tp { get; set; }
        string EndPlateMaterial { get; set; }
        PlateComponentType PlateComponentType { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        // Bolts configuration
        bool BoltsOnFourSides { get; set; }
        string Bolt { get; set; }
        int Ncol { get; set; }
        int Nrow { get; set; }
        /// <summary>
        /// As in IEndPlateBS, Nbolts is an independent int beside Ncol and Nrow, and nothing here
        /// keeps the three in agreement.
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
