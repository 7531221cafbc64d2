/*
 * Defines, beyond IConnection, the inputs for a connection with a left beam, a right beam, angles
 * and a support-side bolt group, all as properties. Shared settings come first: loads, design
 * code, flags and setback. Then come each beam's section, material and flange position, and the
 * angle choices. Three bolt groups follow, one for each beam and one for the support side, each
 * with counts, spacings, edge distances, hole types and slot directions. Only Loads is read-only.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public interface IBS4AnglesBS : IConnection
    {
        /// <summary>
        /// Converts Loads into LoadsV2
        /// </summary>
        /// <returns></returns>
        LoadsV2 Loads { get; }

        /// <summary>
        /// Gets or sets the design code.
        /// </summary>
        /// <value>The design code.</value>
        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets or sets whether plates/bolts are to be considered as corrosion exposed
        /// </summary>
        bool IsCorrosionExposed { get; set; }

        bool HoleDef { get; set; }//holes All from Top Bolt Gauge Plate
        bool ShearedEdges { get; set; }
        /// <summary>
        /// CenteredMembers, SymmetricalAngles and ShortSideOnBeam are independent booleans; the
        /// interface does not tie any of them to the left or right property values.
        /// </summary>
        bool CenteredMembers { get; set; }
        Quantity Setback { get; set; }
        string LbeamSection { get; set; }
        string LbeamPlateMaterial { get; set; }
        /// <summary>
        /// Each beam carries its own section, material and BuiltUpIFlangePosition, so the left and
        /// right beams may differ.
        /// </summary>
        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        string RBeamSection { get; set; }
        string RbeamPlateMaterial { get; set; }
        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        bool SymmetricalAngles { get; set; }
        bool ShortSideOnBeam { get; set; }
        string LeftCAngleAngle { get; set; }
        string LeftCAngleMaterial { get; set; }

        string RightCAngleAngle { get; set; }       
       

        ConnectionPosition PosC { get; set; }
        Quantity DistTopEdge { get; set; }
        /// <summary>
        /// Left-beam bolt group; names switch between LBeam and Lbeam casing, and C# is
        /// case-sensitive, so implementers must copy each one exactly. The right-beam group from
        /// RbeamPlateBoltsBolted mirrors it.
        /// </summary>
        ConnectionTypes LBeamPlateBoltsBolted { get; set; }
        string LbeamPlateBoltsBolt { get; set; }

        Int32 LBeamPlateBoltsNcol { get; set; }

        Int32 LBeamPlateBoltsNrow { get; set; }
        Quantity LbeamPlateBoltsSpaH { get; set; }
        Quantity LbeamPlateBoltsSpaV { get; set; }
        Quantity LBeamSidePlateLev { get; set; }
        Quantity LBeamSidePlateLeh { get; set; }
        HoleTypes LbeamPlateBoltsBoltHT { get; set; }
        SlotDirection LbeamPlateBoltsBoltVertSlot { get; set; }
        HoleTypes LBeamSidePlateBoltsBoltHT { get; set; }
        SlotDirection LBeamSidePlateBoltsBoltVertSlot { get; set; }
        string LbeamPlateWeldsWeld { get; set; }
        Int32 LbeamPlateWeldsWeldD { get; set; }
        ConnectionTypes RbeamPlateBoltsBolted { get; set; }
        string RbeamPlateBoltsBolt { get; set; }

        Int32 RBeamPlateBoltsNcol { get; set; }

        Int32 RBeamPlateBoltsNrow { get; set; }
        Quantity RbeamPlateBoltsSpaH { get; set; }
        Quantity RbeamPlateBoltsSpaV { get; set; }
        Quantity RBeamSidePlateLev { get; set; }
        Quantity RBeamSidePlateLeh { get; set; }
        HoleTypes RbeamPlateBoltsBoltHT { get; set; }
        SlotDirection RbeamPlateBoltsBoltVertSlot { get; set; }
        HoleTypes RBeamSidePlateBoltsBoltHT { get; set; }
        SlotDirection RBeamSidePlateBoltsBoltVertSlot { get; set; }
        string RbeamPlateWeldsWeld { get; set; }
        Int32 RbeamPlateWeldsWeldD { get; set; }
        /// <summary>
        /// The support-side group starts with the bolt name and, unlike the two beam groups,
        /// declares no ConnectionTypes property.
        /// </summary>
        string SupsideplateBoltsBolt { get; set; }

        int SupSideplateBoltsNcol { get; set; }

        int SupSideplateBoltsNrow { get; set; }
        Quantity SupSideplateBoltsSpaH { get; set; }
        Quantity SupSideplateBoltsSpaV { get; set; }
        Quantity SupSidePlateLev { get; set; }
        Quantity SupSidePlateLeh { get; set; }
        HoleTypes SupsideplateBoltsBoltHT { get; set; }
        SlotDirection SupsideplateBoltsBoltVertSlot { get; set; }
    }
}
