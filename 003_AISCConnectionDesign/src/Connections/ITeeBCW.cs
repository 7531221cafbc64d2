using System.Xml.Serialization;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Interface ITeeBCW
    /// </summary>
    public interface ITeeBCW : IConnection
    {
        #region User Input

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
        /// Gets or sets a value indicating whether [opposite connection].
        /// </summary>
        /// <value><c>true</c> if [opposite connection]; otherwise, <c>false</c>.</value>
        bool OppositeConnection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [flexible support].
        /// </summary>
        /// <value><c>true</c> if [flexible support]; otherwise, <c>false</c>.</value>
        bool FlexibleSupport { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is bolt group NAA T CG.
        /// </summary>
        /// <value><c>true</c> if this instance is bolt group NAA T CG; otherwise, <c>false</c>.</value>
        bool IsBoltGroupNAatCG { get; set; }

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
        /// Gets or sets the beam section.
        /// </summary>
        /// <value>The beam section.</value>
        string BeamSection { get; set; }

        /// <summary>
        /// Gets or sets the beam plate material.
        /// </summary>
        /// <value>The beam plate material.</value>
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the slope angle.
        /// </summary>
        /// <value>The slope angle.</value>
        double SlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the conn ecc HRZ.
        /// </summary>
        /// <value>The conn ecc HRZ.</value>
        Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Gets or sets the setback.
        /// </summary>
        /// <value>The setback.</value>
        Quantity Setback { get; set; }

        /// <summary>
        /// Gets or sets the rotation.
        /// </summary>
        /// <value>The rotation.</value>
        SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// Gets or sets the dc1.
        /// </summary>
        /// <value>The dc1.</value>
        Quantity Dc1 { get; set; }

        /// <summary>
        /// Gets or sets the c.
        /// </summary>
        /// <value>The c.</value>
        Quantity Ct { get; set; }

        /// <summary>
        /// Gets or sets the dc2.
        /// </summary>
        /// <value>The dc2.</value>
        Quantity Dc2 { get; set; }

        /// <summary>
        /// Gets or sets the c.
        /// </summary>
        /// <value>The c.</value>
        Quantity Cb { get; set; }
        /// <summary>
        /// Gets or sets the support section.
        /// </summary>
        /// <value>The support section.</value>
        string SupportSection { get; set; }

        /// <summary>
        /// Gets or sets the support plate material.
        /// </summary>
        /// <value>The support plate material.</value>
        string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [column end].
        /// </summary>
        /// <value><c>true</c> if [column end]; otherwise, <c>false</c>.</value>
        bool ColumnEnd { get; set; }
        /// <summary>
        /// Gets or sets the tee.
        /// </summary>
        /// <value>The tee.</value>
        string Tee { get; set; }

        /// <summary>
        /// Gets or sets the C tee material.
        /// </summary>
        /// <value>The C tee material.</value>
        string CTeeMaterial { get; set; }

        /// <summary>
        /// Gets or sets the length.
        /// </summary>
        /// <value>The length.</value>
        Quantity Length { get; set; }
        #endregion

        #region Tee Plate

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
        /// Gets or sets the beam plate bolts bolted.
        /// </summary>
        /// <value>The beam plate bolts bolted.</value>
        ConnectionTypes BeamPlateBoltsBolted { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts bolt.
        /// </summary>
        /// <value>The beam plate bolts bolt.</value>
        string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts ncol.
        /// </summary>
        /// <value>The beam plate bolts ncol.</value>
        int BeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts NROW.
        /// </summary>
        /// <value>The beam plate bolts NROW.</value>
        int BeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts spa h.
        /// </summary>
        /// <value>The beam plate bolts spa h.</value>
        Quantity BeamPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts spa v.
        /// </summary>
        /// <value>The beam plate bolts spa v.</value>
        Quantity BeamPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Gets or sets the beam side plate lev.
        /// </summary>
        /// <value>The beam side plate lev.</value>
        Quantity BeamSidePlateLev { get; set; }

        /// <summary>
        /// Gets or sets the beam side plate leh.
        /// </summary>
        /// <value>The beam side plate leh.</value>
        Quantity BeamSidePlateLeh { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts bolt ht.
        /// </summary>
        /// <value>The beam plate bolts bolt ht.</value>
        HoleTypes BeamPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts bolt vert slot.
        /// </summary>
        /// <value>The beam plate bolts bolt vert slot.</value>
        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the beam side plate bolt ht.
        /// </summary>
        /// <value>The beam side plate bolt ht.</value>
        HoleTypes BeamSidePlateBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the beam side plate bolt vert slot.
        /// </summary>
        /// <value>The beam side plate bolt vert slot.</value>
        SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the beam plate welds weld.
        /// </summary>
        /// <value>The beam plate welds weld.</value>
        string BeamPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the beam plate welds weld d.
        /// </summary>
        /// <value>The beam plate welds weld d.</value>
        int BeamPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Gets or sets the beam plate welds arrangef.
        /// </summary>
        /// <value>The beam plate welds arrangef.</value>
        FilletArrangeType BeamPlateWeldsArrangef { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts bolted.
        /// </summary>
        /// <value>The support plate bolts bolted.</value>
        ConnectionTypes SupportPlateBoltsBolted { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts bolt.
        /// </summary>
        /// <value>The support plate bolts bolt.</value>
        string SupportPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts NROW.
        /// </summary>
        /// <value>The support plate bolts NROW.</value>
        int SupportPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts spa v.
        /// </summary>
        /// <value>The support plate bolts spa v.</value>
        Quantity SupportPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Gets or sets the sup side plate lev.
        /// </summary>
        /// <value>The sup side plate lev.</value>
        Quantity SupSidePlateLev { get; set; }

        /// <summary>
        /// Gets or sets the sup side plate leh.
        /// </summary>
        /// <value>The sup side plate leh.</value>
        Quantity SupSidePlateLeh { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts bolt ht.
        /// </summary>
        /// <value>The support plate bolts bolt ht.</value>
        HoleTypes SupportPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts bolt vert slot.
        /// </summary>
        /// <value>The support plate bolts bolt vert slot.</value>
        SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the sup side plate bolt ht.
        /// </summary>
        /// <value>The sup side plate bolt ht.</value>
        HoleTypes SupSidePlateBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the sup side plate bolt vert slot.
        /// </summary>
        /// <value>The sup side plate bolt vert slot.</value>
        SlotDirection SupSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the support plate welds weld.
        /// </summary>
        /// <value>The support plate welds weld.</value>
        string SupportPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the support plate welds weld d.
        /// </summary>
        /// <value>The support plate welds weld d.</value>
        int SupportPlateWeldsWeldD { get; set; }
        #endregion
    }
}
