/*
 * Holds the IConnection inputs for a single-plate connection to a girder. Loads, a LoadsV2Ax, is
 * get-only; all other members can be set. Compared with ISPlateBCW, it adds a GirderBeamAlignment
 * and a distance from the girder top. It has no ConnEcc, ColumnEnd or DirectlyWelded members. Its
 * bolt and weld members sit directly under CONNECTION DATA rather than in their own regions.
 */
using System;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using Bentley.GeometryNET;

namespace AISCConnectionDesign.Connections
{
    public interface ISPlateBG : IConnection
    {

        #region LOADS
        /// <summary>
        /// Loads already at twice half the member flange forces
        /// </summary>
        LoadsV2Ax Loads
        {
            // With only a getter, implementers supply the load object and callers only read it.
            get;
        }

        #endregion LOADS

        #region CONNECTION DATA
        AISCDesignCode DesignCode { get; set; }
        SinglePlateEccentricityCalcMethod CalcBoltsEccW { get; set; }
        bool IsCorrosionExposed { get; set; }

        #region SINGLE PLATE PROPERTIES
        /// <summary>
        /// OppositeConnection and PlateStrengthDueToTransvLoad are independent flags.
        /// </summary>
        bool OppositeConnection { get; set; }
        /// <summary>
        /// Checks plate flexural capacity under transverse load per AISC(15th)
        /// </summary>
        bool PlateStrengthDueToTransvLoad { get; set; }
        bool HoleDef { get; set; }
        bool ShearedEdges { get; set; }
        bool beveled { get; set; }
        bool MomentConnection { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity Setback { get; set; }
        bool IsBeamEndInsideSupport { get; set; }
        /// <summary>
        /// The member named centered holds a GirderBeamAlignment, and DistTopGirder is stored
        /// separately as a Quantity. Nothing here ties one to the other.
        /// </summary>
        GirderBeamAlignment centered { get; set; }
        Quantity DistTopGirder { get; set; }
        /// <summary>
        /// SkewAngle and SlopeAngle are bare doubles, while the other geometry members are Quantity
        /// values.
        /// </summary>
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        bool BeamBraced { get; set; }
        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }
        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }
        #endregion SINGLE PLATE PROPERTIES
        #region SUPPORT PROPERTIES
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        #endregion SUPPORT PROPERTIES

        #region SINGLE PLATE PROPERTIES
        /// <summary>
        /// SinglePlateType sits with the plate thickness, material, position and top-edge distance.
        /// </summary>
        SinglePlateTypes SinglePlateType { get; set; }
        Quantity plateTp { get; set; }
        String PlateMaterial { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopPlateEdge { get; set; }

        #endregion SINGLE PLATE PROPERTIES     
        /// <summary>
        /// The bolt members follow the same layout as in ISPlateBCW but sit outside any BOLTS
        /// region.
        /// </summary>
        String Bolt { get; set; }
        int Nrow { get; set; }
        int Ncol { get; set; }
        Quantity SpaH { get; set; }//horizontal
        Quantity SpaV { get; set; }//vertical
        Quantity Lev { get; set; }//vertical edge distance near the beam measured from the centerline of bolt holes
        Quantity Leh { get; set; }//horizontal edge distance in plate
        Quantity A { get; set; }
        Quantity DistXCgP { get; set; } //distance from plate weld to bolts row 1 CG
        /// <summary>
        /// The plate holes and the beam holes each have their own hole type and slot direction.
        /// </summary>
        HoleTypes PlateBoltsHT { get; set; }
        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        /// <summary>
        /// The weld is a name string paired with an int with the D suffix.
        /// </summary>
        String Weld { get; set; }
        int WeldD { get; set; }
        #endregion CONNECTION DATA

    }

}
