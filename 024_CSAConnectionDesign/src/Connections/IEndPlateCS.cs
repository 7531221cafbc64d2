/*
 * Declares the inputs of a column end-plate connection as a contract over IConnection that holds
 * only properties. It is close to IEndPlateBS but describes a column instead of a beam. It adds a
 * SnugTightBolts flag and has no SpaV, rotation or bolt configuration members.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    public interface IEndPlateCS : IConnection
    {
        /// <summary>
        /// Get-only, so the loads object cannot be swapped through this interface.
        /// </summary>
        LoadsCAx Loads { get; }

        #region "Connection Setup Group"
        bool SnugTightBolts { get; set; }
        bool ShearedEdges { get; set; }
        string ColumnSection { get; set; }
        string ColumnMaterial { get; set; }
        #endregion

        #region "End Plate and Bolts Group" 
        Quantity tp { get; set; }
        string EndPlateMaterial { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        bool BoltsOnFourSides { get; set; }
        string Bolt { get; set; }
        /// <summary>
        /// As in IEndPlateBS, Ncol, Nrow and Nbolts are independent ints with no relation set here.
        /// </summary>
        int Ncol { get; set; }
        int Nrow { get; set; }
        int Nbolts { get; set; }
        Quantity SpaH { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity DistanceToColumn { get; set; }
        HoleTypes EndPlateBoltHT { get; set; }
        SlotDirection EndPlateBoltVertSlot { get; set; }
        #endregion
    }
}
