/*
 * Decides which inputs and drawings of the moment end plate connection form are shown, and checks
 * whether the connection can be assigned to a model joint. Each _Visible method returns true only
 * when a fixed combination of the connection's current enum, bool, int and section-name values
 * holds, and false for every other combination. These methods keep no state of their own and read
 * only the Descriptor-marked properties at the end of the class, so they can be called in any
 * order and give a fresh answer each time. CanAssignModelJoint works on the joint passed in rather
 * than on these properties, and gathers every numeric error code that applies instead of stopping
 * at the first.
 */
namespace AISCConnectionDesign.Connections
{
	using Bentley.GeometryNET;
	using Bentley.Structural.Units;
	using ConnectionDesignFramework.Registry;
    
	/// <summary>
	/// <para>&lt;h2&gt;Overview&lt;/h2&gt;
	/// This class is used to represent the Moment End Plate (MEP) Connection.</para>
	/// &lt;image url="MomentEndPlate.gif"/&gt;
	/// </summary>
	public partial class MEPlateBCF : SteelConnectionElements.SteelConnection, IMEPlateBCF, ConnectionDesignFramework.Framework.IConnection {
		/// <summary>
		/// True only when all four conditions hold together: moment end plate behaviour,
		/// extended-top plate, ShapeCategory beam and exactly 4 bolt columns. With BoltColumns at
		/// 2, or with any other plate type, it returns false even if the other three conditions
		/// match.
		/// </summary>
		public bool cnxMEPHaunchedAISCOneWayTop4Col_Visible() {
			//displayed	ExtendedPlateType one way top
			//and	Beam section shape105 category
			//and	Bolt column 4
			if (PlateBehaviour == SteelFrameConnectionElements.MEPConnectionDesignType.MomentEndPlateConnection && BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop && BeamType == SteelFrameConnectionElements.MemberSectionType.ShapeCategory && BoltColumns == 4) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Same four-part test as the one-way-top check, except that BEPlateType must be
		/// ExtendedBottom. BEPlateType holds one value at a time, so at most one of these three
		/// haunched 4-column predicates is true for a given state.
		/// </summary>
		public bool cnxMEPHaunchedAISCOneWayBottom4Col_Visible() {
			//displayed	ExtendedPlateType one way bottom
			//and	Beam section shape105 category
			//and	Bolt column 4
			if (PlateBehaviour == SteelFrameConnectionElements.MEPConnectionDesignType.MomentEndPlateConnection && BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBottom && BeamType == SteelFrameConnectionElements.MemberSectionType.ShapeCategory && BoltColumns == 4) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Shown only for the ExtendedBoth plate type. Because of the shared conditions, turning it
		/// on hides the one-way top and one-way bottom variants.
		/// </summary>
		public bool cnxMEPHaunchedAISCBothWay4Col_Visible() {
			//displayed	ExtendedPlateType both ways
			//and	Beam section shape105 category
			//and	Bolt column 4
			if (PlateBehaviour == SteelFrameConnectionElements.MEPConnectionDesignType.MomentEndPlateConnection && BEPlateType == SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth && BeamType == SteelFrameConnectionElements.MemberSectionType.ShapeCategory && BoltColumns == 4) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Either condition alone is enough. The stiffener shows whenever IncludeStiffener is set,
		/// even with the Four bolt configuration. The Eight configuration forces it to show even
		/// when IncludeStiffener is false.
		/// </summary>
		public bool cnxEEPlateStiffener_Visible() {
			//displayed	IncludeStiffener? or extended eight bolts?
			if (IncludeStiffener || (FourBoltsEndPlate == SteelFrameConnectionElements.MEPBoltConfiguration.Eight)) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Any weld type other than None shows the weld size input, so selecting None hides the
		/// size but leaves the stored BeamTopFlangeWeldD value unchanged.
		/// </summary>
		public bool BeamTopFlangeWeldD_Visible() {
			//displayed	BeamTopFlangeWeld is not empty
			if (BeamTopFlangeWeldType != SteelFrameConnectionElements.WeldTypeDraw.None) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Uses the same None test as the top-flange predicate, but reads the bottom-flange weld
		/// type, so the two sizes show or hide independently.
		/// </summary>
		public bool BeamBottomFlangeWeldD_Visible() {
			//displayed	BeamBottomFlangeWeld is not empty
			if (BeamBottomFlangeWeldType != SteelFrameConnectionElements.WeldTypeDraw.None) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// All three conditions must hold, and the first two are the inverse of the haunched
		/// predicates: both PlateBehaviour and BeamType must differ from the values those
		/// predicates require. Setting either one back to MomentEndPlateConnection or ShapeCategory
		/// hides the haunch weld size whatever HaunchFlangeWeldType is.
		/// </summary>
		public bool HaunchFlangeWeldD_Visible() {
			//displayed	PlateBehaviour not MomentEndPlateConnection
			//and	BeamType not ShapeCategory
			//and	HaunchFlangeWeld is not empty
			if (PlateBehaviour != SteelFrameConnectionElements.MEPConnectionDesignType.MomentEndPlateConnection && BeamType != SteelFrameConnectionElements.MemberSectionType.ShapeCategory && HaunchFlangeWeldType != SteelFrameConnectionElements.WeldTypeDraw.None) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// This predicate and EightBoltsH_Visible test the same property against different values,
		/// so they are never true together. If FourBoltsEndPlate holds any other value, both return
		/// false.
		/// </summary>
		public bool FourBoltsH_Visible() {
			//displayed	FourBoltsEndPlate is FourBolts
			if (FourBoltsEndPlate == SteelFrameConnectionElements.MEPBoltConfiguration.Four) {
				return true;
			} else {
				return false;
			}
		}
		public bool EightBoltsH_Visible() {
			//displayed	FourBoltsEndPlate is EightBolts
			if (FourBoltsEndPlate == SteelFrameConnectionElements.MEPBoltConfiguration.Eight) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// The five DistanceToBoltH predicates all need BeamConnection behaviour and differ only in
		/// the bolt configuration. With Four, H0 and H1 show (two inputs); with Eight, H1 through
		/// H4 show (four inputs); with any other behaviour, none show.
		/// </summary>
		public bool DistanceToBoltH0_Visible() {
			//displayed	PlateBehaviour is BeamConnection
			//and	FourBoltsEndPlate is FourBolts
			if (PlateBehaviour == SteelFrameConnectionElements.MEPConnectionDesignType.BeamConnection && FourBoltsEndPlate == SteelFrameConnectionElements.MEPBoltConfiguration.Four) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// H1 is the only distance shared by both configurations, which is why it accepts Four or
		/// Eight.
		/// </summary>
		public bool DistanceToBoltH1_Visible() {
			//displayed	PlateBehaviour is BeamConnection
			//and	FourBoltsEndPlate is FourBolts or EightBolts
			if (PlateBehaviour == SteelFrameConnectionElements.MEPConnectionDesignType.BeamConnection && (FourBoltsEndPlate == SteelFrameConnectionElements.MEPBoltConfiguration.Four || FourBoltsEndPlate == SteelFrameConnectionElements.MEPBoltConfiguration.Eight)) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// H2, H3 and H4 use the same Eight-only condition, so they always appear and disappear
		/// together.
		/// </summary>
		public bool DistanceToBoltH2_Visible() {
			//displayed	PlateBehaviour is BeamConnection
			//and	FourBoltsEndPlate is EightBolts
			if (PlateBehaviour == SteelFrameConnectionElements.MEPConnectionDesignType.BeamConnection && FourBoltsEndPlate == SteelFrameConnectionElements.MEPBoltConfiguration.Eight) {
				return true;
			} else {
				return false;
			}
		}
		public bool DistanceToBoltH3_Visible() {
			//displayed	PlateBehaviour is BeamConnection
			//and	FourBoltsEndPlate is EightBolts
			if (PlateBehaviour == SteelFrameConnectionElements.MEPConnectionDesignType.BeamConnection && FourBoltsEndPlate == SteelFrameConnectionElements.MEPBoltConfiguration.Eight) {
				return true;
			} else {
				return false;
			}
		}
		public bool DistanceToBoltH4_Visible() {
			//displayed	PlateBehaviour is BeamConnection
			//and	FourBoltsEndPlate is EightBolts
			if (PlateBehaviour == SteelFrameConnectionElements.MEPConnectionDesignType.BeamConnection && FourBoltsEndPlate == SteelFrameConnectionElements.MEPBoltConfiguration.Eight) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// The stiffener group appears for any location other than None. The description and length
		/// predicates below add further conditions on top of this one.
		/// </summary>
		public bool cnxTransverseStiffeners_Visible() {
			//displayed	TransverseStiffenerLocation is not None
			if (TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Adds the support-section test to the location test. When MatchesShape does not accept
		/// SupportSection for SectionShapes.I, the group can still show without its description.
		/// </summary>
		public bool TransStiffenerDescription_Visible() {
			//displayed	SupportSection shape is W
			//and	TransverseStiffenerLocation is not None
			if (MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Needs the same conditions as the description plus a non-Doubler panel-zone type.
		/// Choosing Doubler therefore hides the transverse stiffener length while its description
		/// may stay visible.
		/// </summary>
		public bool TransStiffenerLength_Visible() {
			//displayed	SupportSection shape is W
			//and	TransverseStiffenerLocation is not None
			//and	WebPanelZoneStiffenersType is not Doubler
			if (MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None && WebPanelZoneStiffenersType != SteelFrameConnectionElements.WebStiffenerType.Doubler) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Diagonal and Doubler are two values of one property, so this group and the doubler group
		/// never show together. Any third value hides both.
		/// </summary>
		public bool cnxDiagonalStiffener_Visible() {
			//displayed	WebPanelZoneStiffenersType is Diagonal
			if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal) {
				return true;
			} else {
				return false;
			}
		}
		public bool cnxDoubler_Visible() {
			//displayed	WebPanelZoneStiffenersType is Doubler
			if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Needs both the I-shape support test and the Doubler type. This differs from
		/// PanelZoneStiffenerWidth_Visible and PanelZoneStiffenerLength_Visible, which need only
		/// the Doubler type.
		/// </summary>
		public bool PanelZoneStiffenerDescription_Visible() {
			//displayed	SupportSection shape is W
			//and	WebPanelZoneStiffenersType is Doubler
			if (MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// The same pairing of shape test and panel-zone type as the doubler description, but keyed
		/// on Diagonal.
		/// </summary>
		public bool PanelZoneDiagonalStiffenerDescription_Visible() {
			//displayed	SupportSection shape is W
			//and	WebPanelZoneStiffenersType is Diagonal
			if (MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Doubler alone is enough here. The width input shows even when the support section fails
		/// the I-shape test that hides the doubler description.
		/// </summary>
		public bool PanelZoneStiffenerWidth_Visible() {
			//displayed	WebPanelZoneStiffenersType is Doubler
			if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Follows the same Doubler-only rule as the width, so width and length always show
		/// together.
		/// </summary>
		public bool PanelZoneStiffenerLength_Visible() {
			//displayed	WebPanelZoneStiffenersType is Doubler
			if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler) {
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Returns false when at least one error code is collected. Errors always receives an
		/// array, which is empty when the joint is accepted.
		/// </summary>
		public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors) {
			ConnectionDesignFramework.Model.IModelJointBeamColumnFlange modelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
			// Codes are gathered into a list so that one call reports every rule the joint breaks.
			// For example, a ShapeCategory column joined to a skewed CustomizeSection beam yields
			// {14, 80} and returns false.
			System.Collections.Generic.List<int> errors = new System.Collections.Generic.List<int>();
			// Check only what we can not see in the Rules
			// The rest of the checks are a combination of fields displayed and the range of possible values.
			//MEP is designed to not work with Column with category shape type 105.
			if (modelJoint.Column.MemberType == SteelFrameConnectionElements.MemberSectionType.ShapeCategory) {
				errors.Add(14);
			}
			//MEP is designed to not work with Column with a Built-Up member type
			if (modelJoint.Column.MemberType == SteelFrameConnectionElements.MemberSectionType.CustomizeSection) {
				errors.Add(15);
			}
			//MEP is also designed to not work for Beam parts with skewed and shape type category 105 members
			if (modelJoint.Beam != null && modelJoint.Beam.HasSkewAngle) {
				if (modelJoint.Beam.MemberType == SteelFrameConnectionElements.MemberSectionType.CustomizeSection || modelJoint.Beam.MemberType == SteelFrameConnectionElements.MemberSectionType.ShapeCategory) {
					errors.Add(80);
				}
			}
			// Assigned on every path before the return, as the out parameter requires.
			Errors = errors.ToArray();
			// True exactly when the list stayed empty, so the return value and the length of
			// Errors always agree.
			return errors.Count == 0;
		}

		/// <summary>
		/// The private setter means only code inside this class can replace the Loads object,
		/// although callers can still read it.
		/// </summary>
		[Descriptor]
		public LoadsStiffenerE Loads { get; private set; }
		[Descriptor]
		public AISCDesignCode DesignCode { get; set; }
		/// <summary>
		/// Read by the haunched, haunch-weld and DistanceToBoltH predicates, so changing it can
		/// show or hide many inputs at once.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.MEPConnectionDesignType PlateBehaviour { get; set; }
		[Descriptor]
		public bool FrameStability { get; set; }
		[Descriptor]
		public bool SeismicProvisions { get; set; }
		[Descriptor]
		public MomentFrameType SeismicLoadResistingSystem { get; set; }
		[Descriptor]
		public bool SnugTightBolts { get; set; }
		[Descriptor]
		public bool HoleDef { get; set; }
		[Descriptor]
		public bool ShearedEdges { get; set; }
		[Descriptor]
		public bool HasOppositeConnection { get; set; }
		[Descriptor]
		public bool CenteredBeamMembers { get; set; }
		/// <summary>
		/// Compared against ShapeCategory both in the haunched predicates, which require it, and in
		/// HaunchFlangeWeldD_Visible, which requires it to differ.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.MemberSectionType BeamType { get; set; }
		[Descriptor]
		public string BeamSectionTapered { get; set; }
		[Descriptor]
		public string BeamSection { get; set; }
		[Descriptor]
		public string BeamPlateMaterial { get; set; }
		[Descriptor]
		public Quantity BeamInitialDepth { get; set; }
		[Descriptor]
		public Quantity BeamFinalDepth { get; set; }
		[Descriptor]
		public Quantity BeamLength { get; set; }
		[Descriptor]
		public double SkewAngle { get; set; }
		[Descriptor]
		public double SlopeAngle { get; set; }
		/// <summary>
		/// Enough by itself to show the end plate stiffener, whatever the bolt configuration.
		/// </summary>
		[Descriptor]
		public bool IncludeStiffener { get; set; }
		[Descriptor]
		public Quantity StiffenerThickness { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }
		[Descriptor]
		public string HaunchSection { get; set; }
		[Descriptor]
		public Quantity HaunchInitialDepth { get; set; }
		[Descriptor]
		public Quantity HaunchFinalDepth { get; set; }
		[Descriptor]
		public Quantity HaunchLength { get; set; }
		[Descriptor]
		public bool CompressionAtHaunchFlange { get; set; }
		[Descriptor]
		public Quantity GravityPlasticHingeShear { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.MemberSectionType LeftBeamType { get; set; }
		[Descriptor]
		public string LeftBeamSection { get; set; }
		[Descriptor]
		public string LeftBeamSectionTapered { get; set; }
		[Descriptor]
		public string LeftBeamMaterial { get; set; }
		[Descriptor]
		public Quantity LeftBeamInitialDepth { get; set; }
		[Descriptor]
		public Quantity LeftBeamFinalDepth { get; set; }
		[Descriptor]
		public Quantity LeftBeamLength { get; set; }
		[Descriptor]
		public double LeftBeamSkewAngle { get; set; }
		[Descriptor]
		public double LeftBeamSlopeAngle { get; set; }
		[Descriptor]
		public string LeftHaunchSection { get; set; }
		[Descriptor]
		public Quantity LeftHaunchInitialDepth { get; set; }
		[Descriptor]
		public Quantity LeftHaunchFinalDepth { get; set; }
		[Descriptor]
		public Quantity LeftHaunchLength { get; set; }
		[Descriptor]
		public bool OppositeCompressionAtHaunchFlange { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.MomentConnectorTypes LeftBeamConnectorType { get; set; }
		[Descriptor]
		public Quantity LeftConnectorThickness { get; set; }
		[Descriptor]
		public int LeftConnectorWeldD { get; set; }
		[Descriptor]
		public bool LeftIsRBS { get; set; }
		[Descriptor]
		public Quantity LeftRBSa { get; set; }
		[Descriptor]
		public Quantity LeftRBSb { get; set; }
		[Descriptor]
		public Quantity LeftRBSc { get; set; }
		[Descriptor]
		public Quantity LeftHingeLocationDistance { get; set; }
		[Descriptor]
		public Quantity LeftGravityPlasticHingeShear { get; set; }
		/// <summary>
		/// Passed to MatchesShape by every predicate that tests for SectionShapes.I. Changing the
		/// section name can therefore toggle the stiffener and panel-zone descriptions.
		/// </summary>
		[Descriptor]
		public string SupportSection { get; set; }
		[Descriptor]
		public string SupportMaterial { get; set; }
		[Descriptor]
		public bool ColumnEnd { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition { get; set; }
		/// <summary>
		/// Selects which of the three haunched 4-column predicates can be true; ExtendedTop,
		/// ExtendedBottom and ExtendedBoth each enable exactly one of them.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.ExtendedPlateConfiguration BEPlateType { get; set; }
		/// <summary>
		/// Compared against both Four and Eight by the bolt-layout, distance and stiffener
		/// predicates.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.MEPBoltConfiguration FourBoltsEndPlate { get; set; }
		[Descriptor]
		public Quantity Tp { get; set; }
		[Descriptor]
		public string EndplateMaterial { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.HoleTypes EndPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
		[Descriptor]
		public Quantity FlushExtensionDistance { get; set; }
		/// <summary>
		/// A value of None hides BeamTopFlangeWeldD in the form.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.WeldTypeDraw BeamTopFlangeWeldType { get; set; }
		[Descriptor]
		public string BeamTopFlangeWeld { get; set; }
		[Descriptor]
		public int BeamTopFlangeWeldD { get; set; }
		/// <summary>
		/// A value of None hides BeamBottomFlangeWeldD in the form.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
		[Descriptor]
		public string BeamBottomFlangeWeld { get; set; }
		[Descriptor]
		public int BeamBottomFlangeWeldD { get; set; }
		[Descriptor]
		public string WebShearWeld { get; set; }
		[Descriptor]
		public int WebShearWeldD { get; set; }
		/// <summary>
		/// Only one of three conditions on the haunch weld size, so setting a weld type here is not
		/// enough on its own to show that size.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.WeldTypeDraw HaunchFlangeWeldType { get; set; }
		[Descriptor]
		public string HaunchFlangeWeld { get; set; }
		[Descriptor]
		public int HaunchFlangeWeldD { get; set; }
		[Descriptor]
		public string HaunchToBeamWeld { get; set; }
		[Descriptor]
		public int HaunchToBeamWeldD { get; set; }
		[Descriptor]
		public string Bolt { get; set; }
		/// <summary>
		/// The visibility rules here compare this value only with exactly 4, so any other count
		/// hides all three haunched 4-column variants.
		/// </summary>
		[Descriptor]
		public int BoltColumns { get; set; }
		[Descriptor]
		public Quantity SpaH2 { get; set; }
		[Descriptor]
		public Quantity SpaH { get; set; }
		[Descriptor]
		public Quantity SpaV { get; set; }
		[Descriptor]
		public Quantity Lev { get; set; }
		[Descriptor]
		public Quantity Leh { get; set; }
		[Descriptor]
		public Quantity BoltsBeamFlangeDistanceInside { get; set; }
		[Descriptor]
		public Quantity BoltsBeamFlangeDistanceOutside { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.HoleTypes ColumnPlateBoltsBoltHT { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
		[Descriptor]
		public Quantity ColEndPlateTp { get; set; }
		[Descriptor]
		public string ColumnWeld { get; set; }
		[Descriptor]
		public Quantity OuterTopBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public int InnerTopBoltRow { get; set; }
		[Descriptor]
		public int InnerTopBoltRowFlushed { get; set; }
		[Descriptor]
		public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public Quantity InnerTopBoltSpaV { get; set; }
		[Descriptor]
		public int InnerBottomBoltRow { get; set; }
		[Descriptor]
		public int InnerBottomBoltRowFlushed { get; set; }
		[Descriptor]
		public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public Quantity InnerBottomBoltSpaV { get; set; }
		[Descriptor]
		public Quantity OuterBottomBeamFlangeDistance { get; set; }
		[Descriptor]
		public int InnerHaunchBoltRow { get; set; }
		[Descriptor]
		public int InnerHaunchBoltRowFlushed { get; set; }
		[Descriptor]
		public Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public Quantity InnerHaunchBoltSpaV { get; set; }
		[Descriptor]
		public Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public bool IncludeInnerTopWebGussetPlate { get; set; }
		[Descriptor]
		public Quantity InnerTopWebGussetPlateThickness { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition { get; set; }
		[Descriptor]
		public Quantity InnerTopWebGussetPlateDistance { get; set; }
		[Descriptor]
		public bool IncludeInnerBottomWebGussetPlate { get; set; }
		[Descriptor]
		public Quantity InnerBottomWebGussetPlateThickness { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition { get; set; }
		[Descriptor]
		public Quantity InnerBottomWebGussetPlateDistance { get; set; }
		/// <summary>
		/// Any value other than None shows the transverse stiffener group, subject to the extra
		/// conditions on its description and length.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
		[Descriptor]
		public bool IsFullDepth { get; set; }
		[Descriptor]
		public bool IsSloped { get; set; }
		[Descriptor]
		public Quantity Ls { get; set; }
		[Descriptor]
		public Quantity Bs { get; set; }
		[Descriptor]
		public Quantity CcLength { get; set; }
		[Descriptor]
		public Quantity CcWidth { get; set; }
		[Descriptor]
		public Quantity Ts { get; set; }
		[Descriptor]
		public string StiffenersMaterial { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.WeldTypeDraw StiffenerWeldType { get; set; }
		[Descriptor]
		public string StiffenersWeld { get; set; }
		[Descriptor]
		public int StiffenersWeldD { get; set; }
		/// <summary>
		/// Drives the diagonal, doubler and panel-zone predicates and also hides the transverse
		/// stiffener length when set to Doubler.
		/// </summary>
		[Descriptor]
		public SteelFrameConnectionElements.WebStiffenerType WebPanelZoneStiffenersType { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.WebDoublerLocation DoublerLocation { get; set; }
		[Descriptor]
		public bool DoublersFlush { get; set; }
		[Descriptor]
		public Quantity WebStiffenerWidth { get; set; }
		[Descriptor]
		public Quantity WebStiffenerTp { get; set; }
		[Descriptor]
		public Quantity WebStiffenerCcLength { get; set; }
		[Descriptor]
		public Quantity WebStiffenerCcWidth { get; set; }
		[Descriptor]
		public string WebStiffenerMaterial { get; set; }
		[Descriptor]
		public SteelFrameConnectionElements.WeldTypeDraw WebStiffenerWeldType { get; set; }
		[Descriptor]
		public string WebStiffenerWeld { get; set; }
		[Descriptor]
		public int WebStiffenerWeldD { get; set; }
	}
}
