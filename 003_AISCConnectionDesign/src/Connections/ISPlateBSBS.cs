using System.Xml.Serialization;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Interface ISPlateBSBS
    /// </summary>
    public interface ISPlateBSBS : IConnection
    {
        #region Tab User Input

        /// <summary>
        /// Gets or sets the loads.
        /// </summary>
        /// <value>The loads.</value>
        LoadsV2 Loads { get; }

        /// <summary>
        /// Gets or sets the design code.
        /// </summary>
        /// <value>The design code.</value>
        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is corrosion exposed.
        /// </summary>
        /// <value><c>true</c> if this instance is corrosion exposed; otherwise, <c>false</c>.</value>
        bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [hole deff].
        /// </summary>
        /// <value><c>true</c> if [hole deff]; otherwise, <c>false</c>.</value>
        bool HoleDef { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [sheared edges].
        /// </summary>
        /// <value><c>true</c> if [sheared edges]; otherwise, <c>false</c>.</value>
        bool ShearedEdges { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [centered members].
        /// </summary>
        /// <value><c>true</c> if [centered members]; otherwise, <c>false</c>.</value>
        bool CenteredMembers { get; set; }

        /// <summary>
        /// Gets or sets the setback.
        /// </summary>
        /// <value>The setback.</value>
        Quantity Setback { get; set; }

        /// <summary>
        /// Gets or sets the l member section.
        /// </summary>
        /// <value>The l member section.</value>
        string LMemberSection { get; set; }

        /// <summary>
        /// Gets or sets the l member plate material.
        /// </summary>
        /// <value>The l member plate material.</value>
        string LMemberPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the left beam flange position.
        /// </summary>
        /// <value>The left beam flange position.</value>
        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        /// <summary>
        /// Gets or sets the left beam rotation.
        /// </summary>
        /// <value>The left beam rotation.</value>
        SectionRotationAngle LeftBeamRotation { get; set; }

        /// <summary>
        /// Gets or sets the r member section.
        /// </summary>
        /// <value>The r member section.</value>
        string RMemberSection { get; set; }

        /// <summary>
        /// Gets or sets the r member plate material.
        /// </summary>
        /// <value>The r member plate material.</value>
        string RMemberPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the right beam flange position.
        /// </summary>
        /// <value>The right beam flange position.</value>
        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        /// <summary>
        /// Gets or sets the right beam rotation.
        /// </summary>
        /// <value>The right beam rotation.</value>
        SectionRotationAngle RightBeamRotation { get; set; }

        /// <summary>
        /// Gets or sets the plate tp.
        /// </summary>
        /// <value>The plate tp.</value>
        Quantity PlateTp { get; set; }

        /// <summary>
        /// Gets or sets the l plate material.
        /// </summary>
        /// <value>The l plate material.</value>
        string LPlateMaterial { get; set; }

        #endregion

        #region Left Plate

        /// <summary>
        /// Gets or sets a value indicating whether [symmetrical connection].
        /// </summary>
        /// <value><c>true</c> if [symmetrical connection]; otherwise, <c>false</c>.</value>
        bool SymmetricalConnection { get; set; }

        /// <summary>
        /// Gets or sets the position c.
        /// </summary>
        /// <value>The position c.</value>
        ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Gets or sets the dist top edge.
        /// </summary>
        /// <value>The dist top edge.</value>
        Quantity DistTopEdge { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [plate Np].
        /// </summary>
        /// <value><c>true</c> if [plate Np]; otherwise, <c>false</c>.</value>
        bool PlateNp { get; set; }

        /// <summary>
        /// Gets or sets the weld setback.
        /// </summary>
        /// <value>The weld setback.</value>
        Quantity WeldSetBack { get; set; }

        /// <summary>
        /// Gets or sets the l member plate bolts bolted.
        /// </summary>
        /// <value>The l member plate bolts bolted.</value>
        ConnectionTypes LMemberPlateBoltsBolted { get; set; }

        /// <summary>
        /// Gets or sets the l member plate bolts bolt.
        /// </summary>
        /// <value>The l member plate bolts bolt.</value>
        string LMemberPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets or sets the l member plate bolts ncol.
        /// </summary>
        /// <value>The l member plate bolts ncol.</value>
        int LMemberPlateBoltsNcol { get; set; }

        /// <summary>
        /// Gets or sets the l member plate bolts NROW.
        /// </summary>
        /// <value>The l member plate bolts NROW.</value>
        int LMemberPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets or sets the l member plate bolts spa h.
        /// </summary>
        /// <value>The l member plate bolts spa h.</value>
        Quantity LMemberPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Gets or sets the l member plate bolts spa v.
        /// </summary>
        /// <value>The l member plate bolts spa v.</value>
        Quantity LMemberPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Gets or sets the plate lev.
        /// </summary>
        /// <value>The plate lev.</value>
        Quantity LPlateLev { get; set; }

        /// <summary>
        /// Gets or sets the plate leh.
        /// </summary>
        /// <value>The plate leh.</value>
        Quantity LPlateLeh { get; set; }

        /// <summary>
        /// Gets or sets the l member plate bolts bolt ht.
        /// </summary>
        /// <value>The l member plate bolts bolt ht.</value>
        HoleTypes LMemberPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the l member plate bolts bolt vert slot.
        /// </summary>
        /// <value>The l member plate bolts bolt vert slot.</value>
        SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the L plate bolts bolt ht.
        /// </summary>
        /// <value>The L plate bolts bolt ht.</value>
        HoleTypes LPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the l plate bolts bolt vert slot.
        /// </summary>
        /// <value>The l plate bolts bolt vert slot.</value>
        SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the l member plate welds weld.
        /// </summary>
        /// <value>The l member plate welds weld.</value>
        string LMemberPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the l member plate welds weld d.
        /// </summary>
        /// <value>The l member plate welds weld d.</value>
        int LMemberPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Gets or sets the ef l.
        /// </summary>
        /// <value>The ef l.</value>
        Quantity efL { get; set; }

        /// <summary>
        /// Gets or sets the plate b.
        /// </summary>
        /// <value>The plate b.</value>
        Quantity LPlateB { get; set; }

        /// <summary>
        /// Gets or sets the length of the plate.
        /// </summary>
        /// <value>The length of the plate.</value>
        Quantity LPlateLength { get; set; }

        #endregion

        #region Right Plate

        /// <summary>
        /// Gets or sets the r member plate bolts bolted.
        /// </summary>
        /// <value>The r member plate bolts bolted.</value>
        ConnectionTypes RMemberPlateBoltsBolted { get; set; }

        /// <summary>
        /// Gets or sets the r member plate bolts bolt.
        /// </summary>
        /// <value>The r member plate bolts bolt.</value>
        string RMemberPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets or sets the r member plate bolts ncol.
        /// </summary>
        /// <value>The r member plate bolts ncol.</value>
        int RMemberPlateBoltsNcol { get; set; }

        /// <summary>
        /// Gets or sets the r member plate bolts NROW.
        /// </summary>
        /// <value>The r member plate bolts NROW.</value>
        int RMemberPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets or sets the r member plate bolts spa h.
        /// </summary>
        /// <value>The r member plate bolts spa h.</value>
        Quantity RMemberPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Gets or sets the r member plate bolts spa v.
        /// </summary>
        /// <value>The r member plate bolts spa v.</value>
        Quantity RMemberPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Gets or sets the r plate lev.
        /// </summary>
        /// <value>The r plate lev.</value>
        Quantity RPlateLev { get; set; }

        /// <summary>
        /// Gets or sets the r plate leh.
        /// </summary>
        /// <value>The r plate leh.</value>
        Quantity RPlateLeh { get; set; }

        /// <summary>
        /// Gets or sets the r member plate bolts bolt ht.
        /// </summary>
        /// <value>The r member plate bolts bolt ht.</value>
        HoleTypes RMemberPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the r member plate bolts bolt vert slot.
        /// </summary>
        /// <value>The r member plate bolts bolt vert slot.</value>
        SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the R plate bolts bolt ht.
        /// </summary>
        /// <value>The R plate bolts bolt ht.</value>
        HoleTypes RPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the r plate bolts bolt vert slot.
        /// </summary>
        /// <value>The r plate bolts bolt vert slot.</value>
        SlotDirection RPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the r member plate welds weld.
        /// </summary>
        /// <value>The r member plate welds weld.</value>
        string RMemberPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the r member plate welds weld d.
        /// </summary>
        /// <value>The r member plate welds weld d.</value>
        int RMemberPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Gets or sets the ef r.
        /// </summary>
        /// <value>The ef r.</value>
        Quantity efR { get; set; }

        /// <summary>
        /// Gets or sets the plate b.
        /// </summary>
        /// <value>The plate b.</value>
        Quantity RPlateB { get; set; }

        /// <summary>
        /// Gets or sets the length of the plate.
        /// </summary>
        /// <value>The length of the plate.</value>
        Quantity RPlateLength { get; set; }

        #endregion

    }
}
