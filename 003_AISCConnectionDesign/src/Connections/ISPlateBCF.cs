/*
 * Holds the IConnection inputs for a single-plate connection to a support member. Loads, a
 * LoadsV2AxCAxCM3, is get-only; all other members can be set. The settable data covers the design
 * code, the bolt eccentricity method, the beam, the support, the plate, the bolt pattern and the
 * weld. Unlike ISPlateBCW and ISPlateBG, it has no SinglePlateType, OppositeConnection or
 * BeamBraced members.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using Bentley.GeometryNET;

namespace AISCConnectionDesign.Connections
{
    public interface ISPlateBCF : IConnection
    {

        #region LOADS
        /// <summary>
        /// Loads already at twice half the member flange forces
        /// </summary>
        LoadsV2AxCAxCM3 Loads
        {
            // With only a getter, the load object comes from the implementing class.
            get;
        }

        #endregion LOADS

        #region CONNECTION DATA
        AISCDesignCode DesignCode { get; set; }
        /// <summary>
        /// The choice of eccentricity method is stored apart from ConnEcc, and the interface does
        /// not tie the two together.
        /// </summary>
        SinglePlateEccentricityCalcMethod CalcBoltsEccW { get; set; }
        bool IsCorrosionExposed { get; set; }

        #region SINGLE PLATE PROPERTIES
        bool HoleDef { get; set; }
        bool ShearedEdges { get; set; }
        bool beveled { get; set; }
        bool MomentConnection { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity Setback { get; set; }
        /// <summary>
        /// SkewAngle and SlopeAngle are bare doubles, while Setback and ConnEcc carry units as
        /// Quantity values.
        /// </summary>
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        Quantity ConnEcc { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }
        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }
        #endregion SINGLE PLATE PROPERTIES
        #region SUPPORT PROPERTIES
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        #endregion SUPPORT PROPERTIES

        #region EXTENDED PLATE PROPERTIES
        Quantity plateTp { get; set; }
        String PlateMaterial { get; set; }
        /// <summary>
        /// PosC holds a ConnectionPosition, and DistTopPlateEdge is a Quantity distance stored
        /// beside it.
        /// </summary>
        ConnectionPosition PosC { get; set; }
        Quantity DistTopPlateEdge { get; set; }
        #endregion EXTENDED PLATE PROPERTIES     
        

        #region BOLTS
        String Bolt { get; set; }
        /// <summary>
        /// The bolt pattern is given by integer row and column counts, with Quantity spacings and
        /// edge distances.
        /// </summary>
        int Nrow { get; set; }
        int Ncol { get; set; }
        Quantity SpaH { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity A { get; set; }
        Quantity DistXCgP { get; set; }
        /// <summary>
        /// The plate holes and the beam holes each have their own hole type and slot direction.
        /// </summary>
        HoleTypes PlateBoltsHT { get; set; }
        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        #endregion
        #region WELDING
        /// <summary>
        /// The weld is a name string paired with an int with the D suffix.
        /// </summary>
        String Weld { get; set; }
        int WeldD { get; set; }
        #endregion WELDING

       #endregion CONNECTION DATA

    }
}
