/*
 * Declares the inputs of a beam end-plate connection as a contract over IConnection that holds
 * only properties. It covers a get-only Loads object, the beam section and rotation, and the plate
 * thickness, material and weld. The bolt layout has a configuration choice, counts, spacings, edge
 * values and hole settings.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    public interface IEndPlateBS : IConnection
    {
        LoadsV2M3Ax Loads { get; }

        bool ShearedEdges { get; set; }
        /// <summary>
        /// ConsiderAsMomentEndPlate is a bare flag; nothing in the contract links it to the loads
        /// or the bolt configuration.
        /// </summary>
        bool ConsiderAsMomentEndPlate { get; set; }
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        SectionRotationAngle BeamRotation { get; set; }
        Quantity tp { get; set; }
        string EndPlateMaterial { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        bool BoltsOnFourSides { get; set; }
        HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }
        string Bolt { get; set; }
        /// <summary>
        /// Ncol, Nrow and Nbolts are three separate ints; the interface does not compute Nbolts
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
