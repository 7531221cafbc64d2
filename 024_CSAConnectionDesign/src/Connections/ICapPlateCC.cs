/*
 * Declares the inputs of a cap-plate connection as a flat contract over IConnection that holds
 * only properties. It covers a get-only Loads object, beam and column section and material names,
 * cap and beam plate thicknesses, bolt layout values, hole settings for each plate, a column weld
 * and stiffener settings.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    public interface ICapPlateCC : IConnection
    {
        LoadsCM3CV2CAx Loads { get; }

        bool ShearedEdges { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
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
        /// The cap plate and the beam plate each get their own hole type and slot direction, so
        /// their holes are set independently.
        /// </summary>
        HoleTypes CapPlateBoltsBoltHT { get; set; }
        SlotDirection CapPlateBoltsBoltVertSlot { get; set; }
        HoleTypes BeamPlateBoltsBoltHT { get; set; }
        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        string ColumnWeld { get; set; }
        Quantity ColumnWeldSize { get; set; }
        /// <summary>
        /// Ns takes a CapPlateStiffeners value, and Cc, Ts, bs and Fy follow it as separate
        /// Quantity members.
        /// </summary>
        CapPlateStiffeners Ns { get; set; }
        Quantity Cc { get; set; }
        Quantity Ts { get; set; }
        Quantity bs { get; set; }
        Quantity Fy { get; set; }
    }

}
