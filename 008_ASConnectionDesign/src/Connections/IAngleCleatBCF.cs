namespace ASConnectionDesign.Connections
{
    using System;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Interface to Angled Cleat Connection.
    /// </summary>
    public interface IAngleCleatBCF : IConnection
    {
        /// <summary>
        /// Gets the loads.
        /// </summary>
        LoadsV2Ax Loads { get; }

        /// <summary>
        /// Specifies if sharp machine cut or sheared gusset edges.
        /// </summary>
        ElementEdgeType EdgeType { get; set; }

        /// <summary>
        /// Indicates whether the connection is exposed to corrosion.
        /// </summary>
        bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Indicates whether threads intercept the shear planes.
        /// </summary>
        bool ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// Welding Category selected by user.
        /// </summary>
        WeldingCategory WeldCategory { get; set; }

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
        /// Gets or sets the skew angle.
        /// </summary>
        /// <value>The skew angle.</value>
        double SkewAngle { get; set; }

        /// <summary>
        /// Gets or sets the slope angle.
        /// </summary>
        /// <value>The slope angle.</value>
        double SlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the ConnEccHrz.
        /// </summary>
        /// <value>The ConnEccHrz.</value>
        Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Gets or sets the setback.
        /// </summary>
        /// <value>The setback.</value>
        Quantity Setback { get; set; }

        /// <summary>
        /// Gets or sets the beam flange position.
        /// </summary>
        /// <value>The beam flange position.</value>
        SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }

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
        /// Gets or sets the ct.
        /// </summary>
        /// <value>The ct.</value>
        Quantity Ct { get; set; }

        /// <summary>
        /// Gets or sets the dc2.
        /// </summary>
        /// <value>The dc2.</value>
        Quantity Dc2 { get; set; }

        /// <summary>
        /// Gets or sets the cb.
        /// </summary>
        /// <value>The cb.</value>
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
        /// <value>
        /// 	<c>true</c> if [column end]; otherwise, <c>false</c>.
        /// </value>
        bool ColumnEnd { get; set; }

        /// <summary>
        /// Gets or sets the support flange position.
        /// </summary>
        /// <value>The support flange position.</value>
        SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Gets or sets the angle.
        /// </summary>
        /// <value>The angle.</value>
        string Angle { get; set; }

        /// <summary>
        /// Gets or sets the cangle material.
        /// </summary>
        /// <value>The cangle material.</value>
        string CangleMaterial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [short side on beam].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [short side on beam]; otherwise, <c>false</c>.
        /// </value>
        bool ShortSideOnBeam { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IAngleCleatBCF"/> is double.
        /// </summary>
        /// <value><c>true</c> if double; otherwise, <c>false</c>.</value>
        bool Double { get; set; }

        /// <summary>
        /// Gets or sets the length.
        /// </summary>
        /// <value>The length.</value>
        Quantity Length { get; set; }

        /// <summary>
        /// Gets or sets the posC.
        /// </summary>
        /// <value>The posC.</value>
        SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Gets or sets the boltdistancetoTopBeamFlange.
        /// </summary>
        /// <value>The boltdistancetoTopBeamFlange.</value>
        Quantity BoltDistanceToTopBeamFlange { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts_ bolted.
        /// </summary>
        /// <value>The beam plate bolts_ bolted.</value>
        SteelFrameConnectionElements.ConnectionTypes BeamPlateBoltsBolted { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts_ bolt.
        /// </summary>
        /// <value>The beam plate bolts_ bolt.</value>
        string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts_ ncol.
        /// </summary>
        /// <value>The beam plate bolts_ ncol.</value>
        int BeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts_ nrow.
        /// </summary>
        /// <value>The beam plate bolts_ nrow.</value>
        int BeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts_ spa H.
        /// </summary>
        /// <value>The beam plate bolts_ spa H.</value>
        Quantity BeamPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts_ spa V.
        /// </summary>
        /// <value>The beam plate bolts_ spa V.</value>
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
        /// Gets or sets the beam plate bolts_ bolt HT.
        /// </summary>
        /// <value>The beam plate bolts_ bolt HT.</value>
        SteelFrameConnectionElements.HoleTypes BeamPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the beam plate bolts_ bolt vert slot.
        /// </summary>
        /// <value>The beam plate bolts_ bolt vert slot.</value>
        SteelFrameConnectionElements.SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the type of the beam site plate bolt hole.
        /// </summary>
        /// <value>The type of the beam site plate bolt hole.</value>
        SteelFrameConnectionElements.HoleTypes BeamSidePlateBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the beam side plate bolt vert slot.
        /// </summary>
        /// <value>The beam side plate bolt vert slot.</value>
        SteelFrameConnectionElements.SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the beam plate welds_ weld.
        /// </summary>
        /// <value>The beam plate welds_ weld.</value>
        string BeamPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the size of the beam plate welds_ weld.
        /// </summary>
        /// <value>The size of the beam plate welds_ weld.</value>
        Quantity BeamPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts_ bolted.
        /// </summary>
        /// <value>The support plate bolts_ bolted.</value>
        SteelFrameConnectionElements.ConnectionTypes SupportPlateBoltsBolted { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts_ bolt.
        /// </summary>
        /// <value>The support plate bolts_ bolt.</value>
        string SupportPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts_ ncol.
        /// </summary>
        /// <value>The support plate bolts_ ncol.</value>
        int SupportPlateBoltsNcol { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts_ nrow.
        /// </summary>
        /// <value>The support plate bolts_ nrow.</value>
        int SupportPlateBoltsNrow { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts_ spa H.
        /// </summary>
        /// <value>The support plate bolts_ spa H.</value>
        Quantity SupportPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts_ spa V.
        /// </summary>
        /// <value>The support plate bolts_ spa V.</value>
        Quantity SupportPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Gets or sets the support side plate lev.
        /// </summary>
        /// <value>The support side plate lev.</value>
        Quantity SupSidePlateLev { get; set; }

        /// <summary>
        /// Gets or sets the support side plate leh.
        /// </summary>
        /// <value>The support side plate le h.</value>
        Quantity SupSidePlateLeh { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts_ bolt HT.
        /// </summary>
        /// <value>The support plate bolts_ bolt HT.</value>
        SteelFrameConnectionElements.HoleTypes SupportPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts_ bolt vert slot.
        /// </summary>
        /// <value>The support plate bolts_ bolt vert slot.</value>
        SteelFrameConnectionElements.SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the support side plate bolt HT.
        /// </summary>
        /// <value>The support side plate bolt HT.</value>
        SteelFrameConnectionElements.HoleTypes SupSidePlateBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the support side plate bolt vert slot.
        /// </summary>
        /// <value>The support side plate bolt vert slot.</value>
        SteelFrameConnectionElements.SlotDirection SupSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the support plate welds_ weld.
        /// </summary>
        /// <value>The support plate welds_ weld.</value>
        string SupportPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the size of the support plate welds_ weld.
        /// </summary>
        /// <value>The size of the support plate welds_ weld.</value>
        Quantity SupportPlateWeldsWeldSize { get; set; }
    }
}
