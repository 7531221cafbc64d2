/*
 * Declares the settings of a flange-welded beam connection to a column web, with welds for top and
 * bottom extension plates. Every property except Loads is read-write, so copying means assigning
 * each one in turn. Loads is a LoadsM3Ax table, and its CopyDataTo replaces the target's rows with
 * this table's rows.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace JalsaLia.Connections
{
    /// <summary>
    /// Data of a FlangesWeldedBSBCW connection that CopyDataTo carries from one connection to another.
    /// </summary>
    public interface IFlangesWeldedBSBCW : IConnection
    {
        /// <summary>
        /// No setter, so rows are carried with LoadsM3Ax.CopyDataTo, which clears the target first.
        /// </summary>
        LoadsM3Ax Loads { get; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        double SlopeAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        Quantity Setback { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool IsColumnEnd { get; set; }
        Quantity ExtensionPlateTp { get; set; }
        string ExtensionPlateMaterial { get; set; }
        string ExtensionPlateWeldsWeld { get; set; }
        Quantity ExtensionPlateWeldsWeldSize { get; set; }
        string WeldColumnWeb { get; set; }
        Quantity WeldColumnWebSize { get; set; }
        /// <summary>
        /// The bottom welds repeat the four top weld properties and must be copied separately.
        /// </summary>
        string BottomExtensionPlateWeldsWeld { get; set; }
        Quantity BottomExtensionPlateWeldsWeldSize { get; set; }
        string BottomWeldColumnWeb { get; set; }
        Quantity BottomWeldColumnWebSize { get; set; }
    }
}
