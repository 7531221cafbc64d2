/*
 * Declares the settings of a flange-welded connection from a beam to a column flange. Each one is
 * read and written through a property pair, so one connection's data can be assigned onto
 * another's. Sections, materials and weld names are strings, lengths and sizes are Quantity values
 * that carry units, angles are plain double values, and choices are enums. Loads has no setter, so
 * a copy fills the target's existing LoadsStiffenerM table instead of replacing it.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace JalsaLia.Connections
{
    /// <summary>
    /// Data of a FlangesWeldedBSBCF connection that CopyDataTo carries from one connection to another.
    /// </summary>
    public interface IFlangesWeldedBSBCF : IConnection
    {
        /// <summary>
        /// Get-only: a copy must write rows into the target's own table, because the table object
        /// cannot be swapped.
        /// </summary>
        LoadsStiffenerM Loads { get; }
        bool HasOppositeConnection { get; set; }
        bool CenteredBeamMembers { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        double SlopeAngle { get; set; }
        /// <summary>
        /// Unlike the double angles above, a Quantity carries its own unit, so assigning it keeps
        /// the unit with the value.
        /// </summary>
        Quantity ConnEccHrz { get; set; }
        string LeftBeamSection { get; set; }
        string LeftBeamMaterial { get; set; }
        double LeftBeamSkewAngle { get; set; }
        double LeftBeamSlopeAngle { get; set; }
        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool IsColumnEnd { get; set; }
        /// <summary>
        /// Each weld is set by three properties: a WeldTypeDraw, a weld name string and a Quantity
        /// size. Copy all three together so the target does not mix one weld's type with another's
        /// size.
        /// </summary>
        WeldTypeDraw BeamFlangeWeldType { get; set; }
        string FlangeWeld { get; set; }
        Quantity BeamFlangeWeldSize { get; set; }
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        bool IsFullDepth { get; set; }
        bool IsSloped { get; set; }
        bool IsCapPlate { get; set; }
        Quantity Ls { get; set; }
        Quantity Bs { get; set; }
        Quantity CcLength { get; set; }
        Quantity CcWidth { get; set; }
        Quantity Ts { get; set; }
        string StiffenersMaterial { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        string StiffenersWeld { get; set; }
        Quantity StiffenersWeldSize { get; set; }
        /// <summary>
        /// From here to the end is the panel-zone web stiffener group. It has its own material and
        /// weld trio, separate from the stiffener material and weld above.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        StiffenerLocation MorrisStiffenerLocation { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        Quantity WebStiffenerWidth { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Quantity WebStiffenerCcLength { get; set; }
        Quantity WebStiffenerCcWidth { get; set; }
        bool DoublersFlush { get; set; }
        Quantity DoublersExtensionLength { get; set; }
        Quantity MorrisStiffenerHorizontalLength { get; set; }
        string WebStiffenerMaterial { get; set; }
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        string WebStiffenerWeld { get; set; }
        Quantity WebStiffenerWeldSize { get; set; }
    }
}
