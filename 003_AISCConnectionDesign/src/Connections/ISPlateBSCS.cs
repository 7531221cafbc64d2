using System.Xml.Serialization;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using Bentley.GeometryNET;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Interface ISPlateBSCS
    /// </summary>
    public interface ISPlateBSCS : IConnection
    {
        /// <summary>
        /// Gets or sets the loads.
        /// </summary>
        /// <value>The loads.</value>
        LoadsCV2 Loads { get; }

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
        /// Gets or sets the top column section.
        /// </summary>
        /// <value>The top column section.</value>
        string TopColumnSection { get; set; }

        /// <summary>
        /// Gets or sets the top column plate material.
        /// </summary>
        /// <value>The top column plate material.</value>
        string TopColumnPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the top column flange position.
        /// </summary>
        /// <value>The top column flange position.</value>
        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        /// <summary>
        /// Gets or sets the bot column section.
        /// </summary>
        /// <value>The bot column section.</value>
        string BotColumnSection { get; set; }

        /// <summary>
        /// Gets or sets the bot column plate material.
        /// </summary>
        /// <value>The bot column plate material.</value>
        string BotColumnPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the bottom column flange position.
        /// </summary>
        /// <value>The bottom column flange position.</value>
        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [symmetrical connection].
        /// </summary>
        /// <value><c>true</c> if [symmetrical connection]; otherwise, <c>false</c>.</value>
        bool SymmetricalConnection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [Np].
        /// </summary>
        /// <value><c>true</c> if [Np]; otherwise, <c>false</c>.</value>
        bool Np { get; set; }

        /// <summary>
        /// Gets or sets the plate tp.
        /// </summary>
        /// <value>The plate tp.</value>
        Quantity LPlateTp { get; set; }

        /// <summary>
        /// Gets or sets the l plate material.
        /// </summary>
        /// <value>The l plate material.</value>
        string LPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the b.
        /// </summary>
        /// <value>The b.</value>
        Quantity LPlateB { get; set; }

        /// <summary>
        /// Gets or sets the r plate b.
        /// </summary>
        /// <value>The r plate b.</value>
        Quantity RPlateB { get; set; }

        /// <summary>
        /// Gets or sets the weldsetback.
        /// </summary>
        /// <value>The weldsetback.</value>
        Quantity Weldsetback { get; set; }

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
        /// Gets or sets the Plate Lev.
        /// </summary>
        /// <value>The Plate Lev.</value>
        Quantity LPlateLev { get; set; }

        /// <summary>
        /// Gets or sets the Plate Leh.
        /// </summary>
        /// <value>The Plate Leh.</value>
        Quantity LPlateLeh { get; set; }

        /// <summary>
        /// Gets or sets the ef l.
        /// </summary>
        /// <value>The ef l.</value>
        Quantity efL { get; set; }

        /// <summary>
        /// Gets or sets the plate bolts bolt ht.
        /// </summary>
        /// <value>The plate bolts bolt ht.</value>
        HoleTypes LPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the l plate bolts bolt vert slot.
        /// </summary>
        /// <value>The l plate bolts bolt vert slot.</value>
        SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the l member plate bolts bolt ht.
        /// </summary>
        /// <value>The l member plate bolts bolt ht.</value>
        HoleTypes LMemberPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the Lmember plate bolts bolt vert slot.
        /// </summary>
        /// <value>The Lmember plate bolts bolt vert slot.</value>
        SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the l member plate welds arrangef.
        /// </summary>
        /// <value>The l member plate welds arrangef.</value>
        FilletArrangeType LMemberPlateWeldsArrangef { get; set; }

        /// <summary>
        /// Gets or sets the l member plate welds weld.
        /// </summary>
        /// <value>The l member plate welds weld.</value>
        string LMemberPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the l member plate plate welds weld d.
        /// </summary>
        /// <value>The l member plate plate welds weld d.</value>
        int LMemberPlatePlateWeldsWeldD { get; set; }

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
        /// Gets or sets the ef r.
        /// </summary>
        /// <value>The ef r.</value>
        Quantity efR { get; set; }

        /// <summary>
        /// Gets or sets the r plate bolts bolt ht.
        /// </summary>
        /// <value>The r plate bolts bolt ht.</value>
        HoleTypes RPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the r plate bolts bolt vert slot.
        /// </summary>
        /// <value>The r plate bolts bolt vert slot.</value>
        SlotDirection RPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the r member plate bolts bolt ht.
        /// </summary>
        /// <value>The r member plate bolts bolt ht.</value>
        HoleTypes RMemberPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the rmember plate bolts bolt vert slot.
        /// </summary>
        /// <value>The rmember plate bolts bolt vert slot.</value>
        SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the r member plate welds arrangef.
        /// </summary>
        /// <value>The r member plate welds arrangef.</value>
        FilletArrangeType RMemberPlateWeldsArrangef { get; set; }

        /// <summary>
        /// Gets or sets the r member plate plate welds weld.
        /// </summary>
        /// <value>The r member plate plate welds weld.</value>
        string RMemberPlatePlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the r member plate plate welds weld d.
        /// </summary>
        /// <value>The r member plate plate welds weld d.</value>
        int RMemberPlatePlateWeldsWeldD { get; set; }
    }
}
