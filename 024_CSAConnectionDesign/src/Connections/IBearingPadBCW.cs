/*
 * Declares the inputs of one connection type as a contract over IConnection that holds properties
 * and no logic: a get-only Loads object plus grouped section names, material names, plate sizes,
 * weld names and sizes, and flags. Implementations supply the storage and any checks. Code that
 * holds only this interface sees exactly these members. Adding a member here obliges every
 * implementing class to add it too.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    public interface IBearingPadBCW : IConnection
    {
        /// <summary>
        /// Get-only, so code holding this interface can read the loads object but cannot replace
        /// it.
        /// </summary>
        LoadsV2 Loads { get; }

        #region Connection Setup Group
        bool OppositeConnection { get; set; }
        #endregion

        #region "Short Beam Group"
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        #endregion

        #region "Column Group"
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        #endregion

        #region "Top Plate Group"
        string EndPlateMaterial { get; set; }
        /// <summary>
        /// Plate and pad dimensions are Quantity values, so each number travels with its unit
        /// rather than as a bare double.
        /// </summary>
        Quantity EndPlateLength { get; set; }
        Quantity EndPlateWidth { get; set; }
        Quantity EndPlateThickness { get; set; }
        string EndPlateWeld { get; set; }
        Quantity EndPlateWeldSize { get; set; }
        bool EndPlateWeldAcrossBeamFlanges { get; set; }
        #endregion

        #region "End Plate Bolts"
        Quantity BeamBottomFlangeToEndPlateTopDistance { get; set; }
        string EndPlateBolts { get; set; }
        Quantity EndPlateBoltsDistanceToBeamFlange { get; set; }
        Quantity EndPlateBoltsSpaH { get; set; }
        #endregion

        #region "Bearing Pad"
        string BearingPadMaterial { get; set; }
        Quantity BearingPadLength { get; set; }
        Quantity BearingPadWidth { get; set; }
        Quantity BearingPadThickness { get; set; }
        string BearingPadWeld { get; set; }
        Quantity BearingPadWeldSize { get; set; }
        bool BearingPadWeldAcrossPadBottom { get; set; }
        #endregion
    }

}
