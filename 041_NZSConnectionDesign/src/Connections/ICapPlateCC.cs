/*
 * Declares the inputs of a cap plate connection as an extension of IConnection. It has a read-only
 * Loads object and settable properties for the design options, the beam and column sections and
 * materials, the bolt layout and hole types, the column weld and the cap plate stiffeners.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    public interface ICapPlateCC : IConnection
    {
        LoadsCM3CV2CAx Loads { get; }
        bool MinimumDesignActions { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        WeldingCategory WeldCategory { get; set; }
        // For CapPlateCC.DataModel
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        bool BuiltUp { get; set; }
        string ColumnSection { get; set; }
        string ColumnPlateMaterial { get; set; }
        SupportOrientation SupportOrientation { get; set; }
        Quantity Tp { get; set; }
        Quantity BeamPlateTp { get; set; }
        string CapPlateMaterial { get; set; }
        string Bolt { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity Pf { get; set; }
        Quantity SpaV { get; set; }
        /// <summary>
        /// Hole type and slot direction are declared twice, once for the cap plate bolts and once
        /// for the beam plate bolts, so the two plates can be given different holes.
        /// </summary>
        HoleTypes CapPlateBoltsBoltHT { get; set; }
        SlotDirection CapPlateBoltsBoltVertSlot { get; set; }
        HoleTypes BeamPlateBoltsBoltHT { get; set; }
        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        string ColumnWeld { get; set; }
        Quantity ColumnWeldSize { get; set; }

        //---------------Cap Plate Attributes:
        CapPlateStiffeners Ns { get; set; }
        Quantity Cc { get; set; }
        Quantity Ts { get; set; }
        Quantity bs { get; set; }

        Quantity Fy { get; set; }
    }
}
