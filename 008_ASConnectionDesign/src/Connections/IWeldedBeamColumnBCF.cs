/*
 * Declares the inputs of a welded beam-to-column connection as one interface that extends
 * IConnection, so a copy to another target can assign each member. The inputs cover a main beam
 * and a left beam, a column, flange and web welds, a transverse stiffener group and a web panel
 * zone group with doublers. Lengths and sizes are written with the full
 * Bentley.Structural.Units.Quantity name throughout. Every input has a setter except Loads, whose
 * LoadsStiffenerE table is filled in place.
 */
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System.Xml.Serialization;
using System;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface IWeldedBeamColumnBCF : IConnection
    {
        /// <summary>
        /// There is no setter, so the LoadsStiffenerE object can be edited but not replaced.
        /// </summary>
        LoadsStiffenerE Loads { get; }
        WeldingCategory WeldCategory { get; set; }
        bool HasOppositeConnection { get; set; }
        bool CenteredBeamMembers { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        double SlopeAngle { get; set; }
        Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        string LeftBeamSection { get; set; }
        string LeftBeamMaterial { get; set; }
        double LeftBeamSkewAngle { get; set; }
        double LeftBeamSlopeAngle { get; set; }
        /// <summary>
        /// Only the left beam carries a connector type and a skew angle. The main beam has
        /// SlopeAngle and ConnEccHrz instead.
        /// </summary>
        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }
        /// <summary>
        /// The end distance is held as its own value, and nothing here links it to the ColumnEnd
        /// flag.
        /// </summary>
        Bentley.Structural.Units.Quantity ColumnEndDistance { get; set; }
        BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        /// <summary>
        /// The flange and web welds each have a weld type, a weld string and a size, in the same
        /// order.
        /// </summary>
        WeldTypeDraw BeamFlangeWeldType { get; set; }
        string FlangeWeld { get; set; }
        Bentley.Structural.Units.Quantity BeamFlangeWeldSize { get; set; }
        WeldTypeDraw BeamWebWeldType { get; set; }
        string WebShearWeld { get; set; }
        Bentley.Structural.Units.Quantity BeamWebWeldSize { get; set; }
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        bool IsFullDepth { get; set; }
        bool IsSloped { get; set; }
        bool IsCapPlate { get; set; }
        /// <summary>
        /// Ls, Bs, CcLength, CcWidth and Ts form the transverse stiffener group, together with the
        /// material, plate type and weld members that follow.
        /// </summary>
        Bentley.Structural.Units.Quantity Ls { get; set; }
        Bentley.Structural.Units.Quantity Bs { get; set; }
        Bentley.Structural.Units.Quantity CcLength { get; set; }
        Bentley.Structural.Units.Quantity CcWidth { get; set; }
        Bentley.Structural.Units.Quantity Ts { get; set; }
        string StiffenersMaterial { get; set; }
        PlateComponentType StiffenersPlateType { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        string StiffenersWeld { get; set; }
        Bentley.Structural.Units.Quantity StiffenersWeldSize { get; set; }
        /// <summary>
        /// The web group follows the same pattern with Width, Tp, CcLength and CcWidth. It adds
        /// doubler location, flush and extension settings and a second weld set for the web itself.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerWidth { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerTp { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerCcLength { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerCcWidth { get; set; }
        bool DoublersFlush { get; set; }
        Bentley.Structural.Units.Quantity DoublersExtensionLength { get; set; }
        string WebStiffenerMaterial { get; set; }
        PlateComponentType WebStiffenerPlateType { get; set; }
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        string WebStiffenerWeld { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerWeldSize { get; set; }
        WeldTypeDraw WebStiffenerWebWeldType { get; set; }
        string WebStiffenerWebWeld { get; set; }
        Bentley.Structural.Units.Quantity WebStiffenerWebWeldSize { get; set; }
        bool WebShearStiffenerWeldedFullLength { get; set; }
        /// <summary>
        /// The weld length is stored even when the full-length flag is set, and nothing here ties
        /// the two together.
        /// </summary>
        Bentley.Structural.Units.Quantity WebStiffenerWeldLength { get; set; }
    }
}
