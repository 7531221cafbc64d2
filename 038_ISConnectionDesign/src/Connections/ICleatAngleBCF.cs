using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Cleat Angle Beam Column Flange
    /// </summary>
    public interface ICleatAngleBCF : IConnection
    {
        #region Nominal Loads
        /// <summary>
        /// Gets (during design/check) or sets (during optimization) the internal forces.
        /// </summary>
        /// <value>The loads.</value>
        LoadsV2Ax Loads { get; }
        #endregion
        #region Design Parameters
        /// <summary>
        /// Gets or sets a value indicating whether the shear plane passes through bolt threads.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [shear plane passes through bolt threads]; otherwise, <c>false</c>.
        /// </value>
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the reduction factor to be applied to bolts bearing strength accounting for non-standard hole type is deducted from the design bearing strength.
        /// </summary>
        /// <value>
        ///  <c>true</c> if [apply reduction for non-standard holes]; otherwise, <c>false</c>.
        /// </value>
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the edges of steel plates are sheared.
        /// </summary>
        /// <value><c>true</c> if [angle is sheared]; otherwise, <c>false</c>.</value>
        bool ShearedEdges { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the connection is placed in a corrosion exposed condition.
        /// </summary>
        /// <value>
        ///  <c>true</c> if [corrosion exposed]; otherwise, <c>false</c>.
        /// </value>
        bool IsCorrosionExposed { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the plate at beam's web is participating to the slip resistance capacity.
        /// </summary>
        /// <value>
        /// <c>true</c> if [consider slip resistance at beam]; otherwise, <c>false</c>.
        /// </value>
        bool ConsiderSlipResistanceAtBeam { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the plate at support's web is participating to the slip resistance capacity.
        /// </summary>
        /// <value>
        /// <c>true</c> if [consider slip resistance at support]; otherwise, <c>false</c>.
        /// </value>
        bool ConsiderSlipResistanceAtSupport { get; set; }
        /// <summary>
        /// Gets or sets the slip check limit state.
        /// </summary>
        /// <value>The slip limit state.</value>
        SlipResistanceLimitState SlipLimitState { get; set; }
        /// <summary>
        /// Gets or sets the friction coefficient between faying surfaces.
        /// </summary>
        /// <value>The friction coefficient.</value>
        double FrictionCoefficient { get; set; }
        #endregion
        #region Input Parameters
        #region Common Connection Data
        /// <summary>
        /// Gets or sets the beam section designation.
        /// </summary>
        /// <value>The beam section designation.</value>
        string BeamSection { get; set; }
        /// <summary>
        /// Gets or sets the beam plate material designation.
        /// </summary>
        /// <value>The beam plate material designation.</value>
        string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Gets or sets the clear distance between the opposite supports for beam 1.
        /// </summary>
        /// <value>The length of the member.</value>
        Quantity MemberLength1 { get; set; }
        /// <summary>
        /// Gets or sets the skew angle of beam 2 (the joint's fixed beam) relative to beam 1.
        /// </summary>
        /// <value>The skew angle.</value>
        double SkewAngle { get; set; }
        /// <summary>
        /// Gets or sets the slope angle of beam 2 (the joint's fixed beam) relative to beam 1.
        /// </summary>
        /// <value>The slope angle.</value>
        double SlopeAngle { get; set; }
        /// <summary>
        /// Gets or sets the horizontal connection eccentricity (measured from the middle of the angle leg to the face of the support).
        /// </summary>
        /// <value>The conn ecc HRZ.</value>
        Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// Gets or sets the horizontal distance (setback) of the cleat angle from the end of the beam.
        /// </summary>
        /// <value>The setback.</value>
        Quantity Setback { get; set; }
        /// <summary>
        /// Gets or sets the flange position in a built-up I-section beam.
        /// </summary>
        /// <value>The position of the beam flange in a built-up I-section beam.</value>
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        /// <summary>
        /// Gets or sets the clockwise rotation of the beam's section relative to its vertical axis.
        /// </summary>
        /// <value>The angle of rotation of the section.</value>
        ConnectionDesignFramework.Database.SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Gets or sets the clear distance from the compression flange corner of the beam to the setback corner of notch.
        /// </summary>
        /// <value>The dc1.</value>
        Quantity Dc1 { get; set; }
        /// <summary>
        /// Gets or sets the clear distance from the tension flange corner of the beam to the setback corner of notch.
        /// </summary>
        /// <value>The ct.</value>
        Quantity Ct { get; set; }
        /// <summary>
        /// Gets or sets the clear distance from the compression flange corner of beam to the edge of cleat.
        /// </summary>
        /// <value>The dc2.</value>
        Quantity Dc2 { get; set; }
        /// <summary>
        /// Gets or sets the clear distance from the tension flange corner of beam to the edge of cleat.
        /// </summary>
        /// <value>The cb.</value>
        Quantity Cb { get; set; }
        /// <summary>
        /// Gets or sets the support section designation.
        /// </summary>
        /// <value>The support section designation.</value>
        string SupportSection { get; set; }
        /// <summary>
        /// Gets or sets the supporting plate material designation.
        /// </summary>
        /// <value>The supporting plate material designation.</value>
        string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the connection is in a beam to column context, and the beam is attached at the column end.
        /// Only relevant to bolted connections.
        /// </summary>
        /// <value><c>true</c> if [column end]; otherwise, <c>false</c>.</value>
        bool ColumnEnd { get; set; }
        /// <summary>
        /// Gets or sets the flange position in a built-up I-section support.
        /// </summary>
        /// <value>The position of the support flange in a built-up I-section support.</value>
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the connection is made of two angles steel precisely two same angles, with the same bolt holes patter, disposed as a mirror symmetry relative to the beam web.
        /// </summary>
        /// <value><c>true</c> if ["double" cleat angles]; otherwise, <c>false</c>.</value>
        bool Double { get; set; }
        /// <summary>
        /// Gets or sets the cleat (L shape steel angle) designation.
        /// </summary>
        /// <value>The cleat  designation.</value>
        string Angle { get; set; }
        /// <summary>
        /// Gets or sets the material designation of the cleat (L shape steel angle).
        /// </summary>
        /// <value>The material of the cleat.</value>
        string CangleMaterial { get; set; }
        /// <summary>
        /// Gets or sets whether bolts for angle to beam connection are disposed along beam's web or angle's toe.
        /// </summary>
        /// <value><c>true</c> if [PosC]; otherwise, <c>false</c>.</value>
        ConnectionPosition PosC { get; set; }
        /// <summary>
        /// Gets or sets the distance from the topmost angle edge to the top edge of the beam.
        /// </summary>
        /// <value>The distance topmost edge.</value>
        Quantity DistTopEdge { get; set; }
        #endregion
        #region Beam Angle Group
        /// <summary>
        /// Gets or sets whether the beam cleat angle is bolted or welded to the beam's web. 
        /// </summary>
        /// <value>The type of the beam angle bolts bolted.</value>
        ConnectionTypes BeamPlateBoltsBolted { get; set; }
        /// <summary>
        /// Gets or sets the bolt designation for connection of the beam plate to the beam/support web.
        /// </summary>
        /// <value>The beam plate bolts bolt.</value>
        string BeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Gets or sets the number of bolt columns for connection of the cleat angle to the beam's web.
        /// </summary>
        /// <value>The beam plate bolts NCOL.</value>
        int BeamPlateBoltsNcol { get; set; }
        /// <summary>
        /// Gets or sets the number of bolt rows for connection of the cleat angle to the beam's web.
        /// </summary>
        /// <value>The beam plate bolts nrow.</value>
        int BeamPlateBoltsNrow { get; set; }
        /// <summary>
        /// Gets or sets the distance between bolt columns for connection of the cleat angle to the beam's web.
        /// </summary>
        /// <value>The beam plate bolts spa H.</value>
        Quantity BeamPlateBoltsSpaH { get; set; }
        /// <summary>
        /// Gets or sets the distance between bolt rows for connection of the cleat angle to the beam's web.
        /// </summary>
        /// <value>The beam plate bolts spa V.</value>
        Quantity BeamPlateBoltsSpaV { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal edge distance between the cleat angle and the beam's web.
        /// </summary>
        /// <value>The beam plate bolts le V.</value>
        Quantity BeamSidePlateLev { get; set; }
        /// <summary>
        /// Gets or sets the transversal edge distance between the cleat angle and the beam's web.
        /// </summary>
        /// <value>The beam plate bolts le H.</value>
        Quantity BeamSidePlateLeh { get; set; }
        /// <summary>
        /// Gets or sets the hole type to be adopted for bolts for connection of the cleat angle to the beam's web.
        /// </summary>
        /// <value>The type of the beam plate bolts bolt hole.</value>
        HoleTypes BeamPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether long slot orientation is along the longitudinal angle direction.
        /// Only relevant for bolts for connection of the cleat angle to the beam's web.
        /// </summary>
        /// <value>The beam plate bolts bolt vert slot.</value>
        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Gets or sets the hole type to be adopted for the bolt that connects the cleat angle to the beam flange.
        /// </summary>
        /// <value>The type of the beam side plate bolt hole.</value>
        HoleTypes BeamSidePlateBoltHT { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether long slot orientation is along the longitudinal angle direction.
        /// Only relevant to the bolt that connects the cleat angle to the beam flange.
        /// </summary>
        /// <value>The beam side plate bolt vert slot.</value>
        SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        #endregion
        #region Support Angle Group
        /// <summary>
        /// Gets or sets whether the support cleat angle is bolted or welded to the support's web. 
        /// </summary>
        /// <value>The type of the support plate bolts bolted.</value>
        ConnectionTypes SupportPlateBoltsBolted { get; set; }
        /// <summary>
        /// Gets or sets the horizontal distance from the beam end to the center of pressure.
        /// </summary>
        /// <value>The lever arm between the end of the beam and the supports reaction / Lc.</value>
        Quantity SupportCentreOfPressure { get; set; }
        /// <summary>
        /// Gets or sets the bolt designation for connection of the cleat angle to the supporting member's web.
        /// </summary>
        /// <value>The support plate bolts bolt.</value>
        string SupportPlateBoltsBolt { get; set; }
        /// <summary>
        /// Gets or sets the number of bolt rows for connection of the cleat angle to the supporting member's web.
        /// </summary>
        /// <value>The support plate bolts nrow.</value>
        int SupportPlateBoltsNrow { get; set; }
        /// <summary>
        /// Gets or sets the distance between bolt rows for connection of the cleat angle to the supporting member's web.
        /// </summary>
        /// <value>The support plate bolts spa V.</value>
        Quantity SupportPlateBoltsSpaV { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal edge distance between the cleat angle and the supporting member's web.
        /// </summary>
        /// <value>The support side plate lev.</value>
        Quantity SupSidePlateLev { get; set; }
        /// <summary>
        /// Gets or sets the transversal edge distance between the cleat angle and the supporting member's web.
        /// </summary>
        /// <value>The support side plate leh.</value>
        Quantity SupSidePlateLeh { get; set; }
        /// <summary>
        /// Gets or sets the hole type to be adopted for bolts for connection of the cleat angle to the support's web.
        /// </summary>
        /// <value>The type of the support plate bolts bolt hole.</value>
        HoleTypes SupportPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether long slot orientation is along the longitudinal angle direction.
        /// Only relevant for bolts for connection of the cleat angle to the support's web.
        /// </summary>
        /// <value>The support plate bolts bolt vert slot.</value>
        SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Gets or sets the hole type to be adopted for the bolt that connects the cleat angle to the support's web.
        /// </summary>
        /// <value>The type of the support side plate bolt hole.</value>
        HoleTypes SupSidePlateBoltHT { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether long slot orientation is along the longitudinal angle direction.
        /// Only relevant to the bolt that connects the cleat angle to the support's web.
        /// </summary>
        /// <value>The support side plate bolt vert slot.</value>
        SlotDirection SupSidePlateBoltVertSlot { get; set; }
        #endregion
        #endregion
    }
}
