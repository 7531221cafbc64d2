namespace ConnectionDesignFramework.Joint
{
    using CSAConnectionDesign;
    using SteelFrameConnectionElements;

  /// <summary>
  /// Class holding CSA specific design parameters for a base plate connection design
  /// </summary>
  public class DesignParametersCSA
  {
    /// <summary>
    /// Gets or sets the slip limit state.
    /// </summary>
    /// <value>
    /// The type of the slip limit state.
    /// </value>
    public SlipResistanceLimitState SlipLimitState { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the joint has opposite connection.
    /// </summary>
    public bool HasOppositeConnection { get; set; }

    //// For BUT Rule checks
    /// <summary>
    /// Gets or sets a value indicating whether [is column end].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [is column end]; otherwise, <c>false</c>.
    /// </value>
    public bool IsColumnEnd { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [sheared edges]. Necessary for the BUT rule regulation.
    /// </summary>
    /// <value>
    /// <c>true</c> if [sheared edges]; otherwise, <c>false</c>.
    /// </value>
    public bool ShearedEdges { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [frame stability]. Necessary for the BUT rule regulation.
    /// </summary>
    /// <value>
    /// <c>true</c> if [frame stability]; otherwise, <c>false</c>.
    /// </value>
    public bool FrameStability { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [seismic provisions]. Necessary for the BUT rule regulation.
    /// </summary>
    /// <value>
    /// <c>true</c> if [seismic provisions]; otherwise, <c>false</c>.
    /// </value>
    public bool SeismicProvisions { get; set; }

    /// <summary>
    /// Gets or sets the type of the framing system.
    /// </summary>
    /// <value>
    /// The type of the framing system.
    /// </value>
    public MomentFrameType FramingSystem { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is RBS.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is RBS; otherwise, <c>false</c>.
    /// </value>
    public bool IsRBS { get; set; }

    //// For moment joint regulation checks
    /// <summary>
    /// Gets or sets the length between supports.
    /// </summary>
    /// <value>Length between supports</value>
    public double LengthBetweenSupports { get; set; }

    /// <summary>
    /// Gets or sets the gravity plastic hinge shear.
    /// </summary>
    /// <value>Gravity plastic hinge shear</value>
    public double GravityPlasticHingeShear { get; set; }

    //// For double sided moment joint
    /// <summary>
    /// Gets or sets the length between supports opposite.
    /// </summary>
    /// <value>Length between supports for the joint on the opposite end</value>
    public double OppositeLengthBetweenSupports { get; set; }

    /// <summary>
    /// Gets or sets the opposite gravity plastic hinge shear.
    /// </summary>
    /// <value>Gravity plastic hinge shear at the opposite joint</value>
    public double OppositeGravityPlasticHingeShear { get; set; }

    /// <summary>
    /// Gets or sets the hinge location distance.
    /// </summary>
    /// <value>Hinge location distance from the column flange face</value>
    public double HingeLocationDistance { get; set; }

    /// <summary>
    /// Gets or sets the opposite hinge location distance.
    /// </summary>
    /// <value>Location of the hinge from the column flange face at the opposite end</value>
    public double OppositeHingeLocationDistance { get; set; }

    /// <summary>
    /// Gets or sets option to include threads in shear plane or not.
    /// </summary>
    /// <value>Option to include threads in shear plane or not.</value>
    public bool ThreadsIncludedInShearPlane { get; set; }

    /// <summary>Gets or sets the design code.</summary>
    /// <value>The design code.</value>
    public CSADesignCode DesignCode { get; set; }

    /// <summary>
    /// Gets or sets the base plate design axis option.
    /// </summary>
    /// <value>Design axis for the base plate.</value>
    public BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }

    /// <summary>
    /// Gets or sets the pressure distribution.
    /// </summary>
    /// <value>Pressure distribution options for the base place.</value>
    public BasePlatePressureDistributionTypes PressureDistribution { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether design of base plate should consider strain compatibility.
    /// </summary>
    /// <value>
    /// <c>true</c> if strain compatibility method should be used; otherwise, <c>false</c>.
    /// </value>
    public bool ConsiderStrainCompatibility { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the opposite connection is on the web of the column for the base plate design.
    /// </summary>
    /// <value>
    /// <c>true</c> if the opposite connection is on the web; otherwise, <c>false</c>.
    /// </value>
    public bool HasOppositeConnectionOnWeb { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether coefficient of friction between base plate and concrete should be considered in the design of base plate.
    /// </summary>
    /// <value>
    /// <c>true</c> if coefficient of friction between base plate and concrete should be considered in the design of base plate; otherwise, <c>false</c>.
    /// </value>
    public bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether only external flange face weld should be considered for the determination of bearing area for a base plate with pressure distribution a acting beyond the column flanges.
    /// </summary>
    /// <value>
    /// <c>true</c> if only external flange face weld should be considered for the determination of bearing area for a base plate with pressure distribution acting beyond the column flanges. otherwise, <c>false</c>.
    /// </value>
    public bool ConsiderExternalFlangeFaceWeldOnly { get; set; }

    /// <summary>
    /// Gets or sets the type of the shear key.
    /// </summary>
    /// <value>
    /// Type of the shear key.
    /// </value>
    public ShearKeyType ShearKeyType { get; set; }

    /// <summary>
    /// Gets a value indicating whether snug tight connection or pre load.
    /// </summary>
    /// <value>
    /// <c>true</c> if snug tightened bolts; otherwise, <c>false</c>.
    /// </value>
    public bool SnugTightBolts { get; internal set; }

    /// <summary>
    /// Gets or sets a value indicating whether anchors lug consider friction.
    /// </summary>
    /// <value>True if the the shear lug resistance should be calculated including friction coefficient.</value>
    public bool AnchorsLugConsiderFriction { get; set; }

    /// <summary>
    /// Gets or sets the anchors lug friction value.
    /// </summary>
    /// <value>Friction coefficient value used in the shear lug resistance calculation.</value>
    public double AnchorsLugFrictionValue { get; set; }

    /// <summary>
    /// Gets or sets the concrete density factor.
    /// </summary>
    /// <value>The value of the light weight anchor coefficient lambda.</value>
    public double ConcreteDensityFactor { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the concrete crackd or not.
    /// </summary>
    /// <value>
    /// <c>true</c> if concrete is cracked; otherwise, <c>false</c>.
    /// </value>
    public bool CrackedConcrete { get; set; }

    /// <summary>
    /// Gets or sets the brittle steel.
    /// </summary>
    /// <value>
    ///   <c>true</c> if yes; otherwise, <c>false</c>.
    /// </value>
    public bool AnchorBrittleSteel { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the anchors are welded or not.
    /// </summary>
    /// <value>
    ///   <c>true</c> if welded; otherwise, <c>false</c>.
    /// </value>
    public bool AnchorsWelded { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the anchor cotribute in the friction or not.
    /// </summary>
    /// <value>
    ///   <c>true</c> if it contributes in the friction, otherwise, <c>false</c>.
    /// </value>
    public bool AnchorContributionToFriction { get; set; }

    /// <summary>
    /// Gets a value indicating whether [shear resisted by aligned elements only].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [shear resisted by aligned elements only]; otherwise, <c>false</c>.
    /// </value>
    public bool ShearResistedForAlignedElementsOnly { get; internal set; }

    /// <summary>
    /// Gets or sets a value indicating whether we should consider the slip resistance.
    /// </summary>
    /// <value>
    /// <c>true</c> if consider the slip resistance; otherwise, <c>false</c>.
    /// </value>
    public bool ConsiderSlipResistance { get; set; }

    /// <summary>
    /// Gets or sets the class of the contact surface.
    /// </summary>
    /// <value>
    /// Contact surface class.
    /// </value>
    public SurfaceClass ContactSurfaceClass { get; set; }

    /// <summary>
    /// Gets the selected anchor tension seismic requirements option.
    /// </summary>
    /// <value>
    /// The anchor tension seismic requirements.
    /// </value>
    public AnchorTensionSeismicRequirements AnchorTensionSeismicRequirementsOption { get; internal set; }

    /// <summary>
    /// Gets the selected anchor shear seismic requirements option.
    /// </summary>
    /// <value>
    /// The anchor shear seismic requirements.
    /// </value>
    public AnchorShearSeismicRequirements AnchorShearSeismicRequirementsOption { get; internal set; }

    /// <summary>
    /// Gets the analysis method.
    /// </summary>
    /// <value>
    /// The analysis method.
    /// </value>
    public BoltGroupAnalysisMethod AnalysisMethod { get; internal set; }

    /// <summary>
    /// Gets or sets the prying factor.
    /// </summary>
    /// <value>The prying factor.</value>
    public double PryingFactor { get; set; }
  }
}
