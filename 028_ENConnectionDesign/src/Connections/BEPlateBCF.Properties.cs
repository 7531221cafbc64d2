/*
 * Holds part of a steel end-plate connection class: a large block of descriptor-tagged settings
 * plus a few yes/no predicates and a joint-assignment check. The settings cover design factors,
 * the beam and opposite beam, haunches, the support, the end plate, welds, bolts, stiffeners and
 * the web panel zone. The predicates read WebPanelZoneStiffenersType, and two of them also test
 * SupportSection through the inherited MatchesShape, so their results change whenever those
 * settings are assigned. CanAssignModelJoint reads a beam-column-flange joint and collects integer
 * error codes for deck members, accepting the joint only when no code was recorded. Every setting
 * is a plain auto-property with no validation, so values may be assigned in any order and are
 * stored exactly as given.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System.Linq;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Connection
    /// </summary>
    public partial class BEPlateBCF : SteelConnection, IBEPlateBCF
    {
        /// <summary>
        /// True if diagonal stiffeners are selected for the web panel zone
        /// </summary>
        public bool ENDiagonalStiffener_Visible()
        {
            // Each of these three predicates compares the setting against a single enum value, so
            // any stiffener type other than the three tested makes all of them return false.
            return this.WebPanelZoneStiffenersType == WebStiffenerType.US_WDS;
        }
        /// <summary>
        /// True if doubler plates are selected for the web panel zone
        /// </summary>
        public bool ENDoubler_Visible()
        {
            return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }
        /// <summary>
        /// True if one side Morris type stiffeners are selected for the web panel zone
        /// </summary>
        public bool ENMorris_Visible()
        {
            return this.WebPanelZoneStiffenersType == WebStiffenerType.Morris;
        }
        /// <summary>
        /// True if the support section matches and doubler plates are selected
        /// </summary>
        public bool PanelZoneStiffenerDescription_Visible()
        {
            // The one-element array given to MatchesShape holds the default SectionShapes value,
            // because new arrays start with default elements. Both conditions must hold, and &&
            // skips the stiffener test when the shape test fails.
            return this.MatchesShape(this.SupportSection, new SectionShapes[1]) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }
        /// <summary>
        /// True if the support section matches and diagonal stiffeners are selected
        /// </summary>
        public bool PanelZoneBSDiagonalStiffenerDescription_Visible()
        {
            // Uses the same shape test as the doubler description above, paired with the diagonal
            // stiffener type. Once the shape matches, this predicate and
            // PanelZoneStiffenerDescription_Visible follow ENDiagonalStiffener_Visible and
            // ENDoubler_Visible.
            return this.MatchesShape(this.SupportSection, new SectionShapes[1]) && this.WebPanelZoneStiffenersType == WebStiffenerType.US_WDS;
        }
        /// <summary>
        /// Check if an IModelJoint can be assigned to the Connection
        /// </summary>
        /// <param name="ModelJoint">IModelJoint to be assigned</param>
        /// <param name="Errors">List of failed checks, returned as array of integers</param>
        /// <returns></returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange Model = ModelJoint as IModelJointBeamColumnFlange;
            // Every failed check is collected instead of stopping at the first one, so a single
            // call can report both codes.
            List<int> err = new List<int>();

            // A missing beam is allowed, because the deck test runs only when Beam is set.
            // Example: with Beam null and Column a deck, Errors is [22] and the method returns
            // false.
            if (Model.Beam != null && Model.Beam.MemberType == MemberSectionType.Deck)
                err.Add(21);
            // This check does not depend on the beam check. When both members are decks, Errors is
            // [21, 22] in that order.
            if (Model.Column.MemberType == MemberSectionType.Deck)
                err.Add(22);

            // Errors is assigned on every path, as an out parameter requires. When nothing failed
            // it is an empty array, not null.
            Errors = err.ToArray();
            // The joint can be assigned only when no error code was recorded.
            return err.Count == 0;
        }

        #region Descriptors
        /// <summary>
        /// Loads can be replaced only from inside the class, across all its partial parts. Outside
        /// code can read it but cannot assign it.
        /// </summary>
        [Descriptor]
        public LoadsStiffenerE Loads { get; private set; }
        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool AssumePryingForces { get; set; }
        [Descriptor]
        public PryingMethod PryingActionMethod { get; set; }
        /// <summary>
        /// Text settings such as this one and AllowedBoltGrades are stored as given, with no
        /// parsing or checking here.
        /// </summary>
        [Descriptor]
        public string NationalAnnexDescription { get; set; }
        [Descriptor]
        public string AllowedBoltGrades { get; set; }
        [Descriptor]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        /// <summary>
        /// Stored without a range check, so any reduction factor is accepted here as is.
        /// </summary>
        [Descriptor]
        public double BoltPreloadReductionFactor { get; set; }
        [Descriptor]
        public string BucklingCurveLimits { get; set; }
        [Descriptor]
        public double AlphaCCFactor { get; set; }
        /// <summary>
        /// Each PartialSafetyFactorsGamma property holds its own double, and nothing in this class
        /// links one factor to another.
        /// </summary>
        [Descriptor]
        public double PartialSafetyFactorsGammaM0 { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaM1 { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaM2 { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaM3 { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaM3Ser { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaM4 { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaM5 { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaM6Ser { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaM7 { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaM2Section { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaMc { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaMu { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaMsre { get; set; }
        [Descriptor]
        public double PartialSafetyFactorsGammaMp { get; set; }
        /// <summary>
        /// Each ModificationFactor selector in the fastener and lateral-torsional buckling groups
        /// sits next to the numeric value it is grouped with. Nothing in this class keeps a
        /// selector and its value consistent.
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        [Descriptor]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        /// <summary>
        /// The _x1 and _x2 values are separate properties, and no ordering between them is enforced
        /// here.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingModificationFactor { get; set; }
        [Descriptor]
        public double LateralTorsionBucklingBetaFactor { get; set; }
        /// <summary>
        /// opposite beam is present
        /// </summary>
        [Descriptor]
        public bool HasOppositeConnection { get; set; }
        [Descriptor]
        public bool CenteredBeamMembers { get; set; }
        /// <summary>
        /// beam member type
        /// </summary>
        [Descriptor]
        public MemberSectionType BeamType { get; set; }
        /// <summary>
        /// beam profile designation
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Unlike the length settings, which are Quantity values, the angles are plain doubles, so
        /// no unit travels with them.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        /// <summary>
        /// mini haunch exists
        /// </summary>
        [Descriptor]
        public bool IncludeMiniHaunch { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        /// <summary>
        /// mini haunch profile designation
        /// </summary>
        [Descriptor]
        public string MiniHaunchSection { get; set; }
        /// <summary>
        /// The mini haunch depth and length stay stored when IncludeMiniHaunch is false, since
        /// nothing here clears them.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity MiniHaunchInitialDepth { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity MiniHaunchLength { get; set; }
        /// <summary>
        /// haunch profile designation
        /// </summary>
        [Descriptor]
        public string HaunchSection { get; set; }
        /// <summary>
        /// Initial depth, final depth and length are set independently, and no check here relates
        /// the initial depth to the final depth.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity HaunchInitialDepth { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity HaunchFinalDepth { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity HaunchLength { get; set; }
        /// <summary>
        /// opposite beam member type
        /// </summary>
        [Descriptor]
        public MemberSectionType LeftBeamType { get; set; }
        /// <summary>
        /// opposite beam profile designation
        /// </summary>
        [Descriptor]
        public string LeftBeamSection { get; set; }
        /// <summary>
        /// The Left group mirrors the beam-side settings for material, skew, slope, mini haunch and
        /// haunch. These values stay stored whatever HasOppositeConnection holds.
        /// </summary>
        [Descriptor]
        public string LeftBeamMaterial { get; set; }
        [Descriptor]
        public double LeftBeamSkewAngle { get; set; }
        [Descriptor]
        public double LeftBeamSlopeAngle { get; set; }
        /// <summary>
        /// left mini haunch exists
        /// </summary>
        [Descriptor]
        public bool IncludeLeftMiniHaunch { get; set; }
        /// <summary>
        /// opposite beam connector type
        /// </summary>
        [Descriptor]
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }
        /// <summary>
        /// left mini haunch profile designation
        /// </summary>
        [Descriptor]
        public string LeftMiniHaunchSection { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftMiniHaunchInitialDepth { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftMiniHaunchLength { get; set; }
        /// <summary>
        /// left haunch profile designation
        /// </summary>
        [Descriptor]
        public string LeftHaunchSection { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftHaunchInitialDepth { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftHaunchFinalDepth { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftHaunchLength { get; set; }
        /// <summary>
        /// This is the string that both panel zone description predicates pass to MatchesShape, so
        /// changing it can flip their results.
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportMaterial { get; set; }
        [Descriptor]
        public bool ColumnEnd { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        /// <summary>
        /// The plate configuration and the two flush extension distances are stored independently,
        /// and the distances are kept whichever configuration is chosen.
        /// </summary>
        [Descriptor]
        public ExtendedPlateConfiguration BEPlateType { get; set; }
        [Descriptor]
        public string EndplateMaterial { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Tp { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity FlushExtensionDistance { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity BottomFlushExtensionDistance { get; set; }
        /// <summary>
        /// Most welds here are a triple of draw type, weld name and size. WebShearWeld and
        /// HaunchToBeamWeld have only a name and a size, with no type selector.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        [Descriptor]
        public string BeamTopFlangeWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity BeamTopFlangeWeldSize { get; set; }
        [Descriptor]
        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        [Descriptor]
        public string BeamBottomFlangeWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity BeamBottomFlangeWeldSize { get; set; }
        [Descriptor]
        public string WebShearWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebShearWeldSize { get; set; }
        [Descriptor]
        public WeldTypeDraw HaunchFlangeWeldType { get; set; }
        [Descriptor]
        public string HaunchFlangeWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity HaunchFlangeWeldSize { get; set; }
        [Descriptor]
        public string HaunchToBeamWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity HaunchToBeamWeldSize { get; set; }
        /// <summary>
        /// BoltColumns is an int with no bounds check, so zero or negative values are accepted
        /// here.
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }
        [Descriptor]
        public int BoltColumns { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity SpaH2 { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity SpaH { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Lev { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Leh { get; set; }
        /// <summary>
        /// The column plate and the end plate each have their own hole type and slot direction, so
        /// the two plates can differ.
        /// </summary>
        [Descriptor]
        public HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes EndPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// The inner top, inner bottom and inner haunch groups each pair an int with a flange
        /// distance and a vertical spacing. The outer groups carry only a flange distance.
        /// </summary>
        [Descriptor]
        public int InnerTopBoltRow { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity InnerTopBoltSpaV { get; set; }
        [Descriptor]
        public int InnerBottomBoltRow { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity InnerBottomBoltSpaV { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity OuterBottomBeamFlangeDistance { get; set; }
        [Descriptor]
        public int InnerHaunchBoltRow { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity InnerHaunchBoltSpaV { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// IsFullDepth, IsSloped and IsCapPlate are independent flags, so no combination of them is
        /// ruled out here.
        /// </summary>
        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        [Descriptor]
        public bool IsFullDepth { get; set; }
        [Descriptor]
        public bool IsSloped { get; set; }
        [Descriptor]
        public bool IsCapPlate { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Ls { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Bs { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity CcLength { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity CcWidth { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity Ts { get; set; }
        [Descriptor]
        public string StiffenersMaterial { get; set; }
        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }
        [Descriptor]
        public string StiffenersWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity StiffenersWeldSize { get; set; }
        [Descriptor]
        public string RibMaterial { get; set; }
        /// <summary>
        /// The five rib location flags are separate bools, so any subset of them can be on,
        /// including none.
        /// </summary>
        [Descriptor]
        public bool RibStiffenerLocation1 { get; set; }
        [Descriptor]
        public bool RibStiffenerLocation2 { get; set; }
        [Descriptor]
        public bool RibStiffenerLocation3 { get; set; }
        [Descriptor]
        public bool RibStiffenerLocation4 { get; set; }
        [Descriptor]
        public bool RibStiffenerLocation5 { get; set; }
        [Descriptor]
        public bool IsRibStiffenersFullDepth { get; set; }
        /// <summary>
        /// The rib dimensions and the rib weld triple below are kept whichever rib location flags
        /// are set.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity RibLength { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity RibWidth { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity RibCornerClips { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity RibTp { get; set; }
        [Descriptor]
        public WeldTypeDraw RibWeldType { get; set; }
        [Descriptor]
        public string RibWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity RibWeldSize { get; set; }
        /// <summary>
        /// This is the setting that all five predicates at the top read. Changing it switches
        /// which, if any, of ENDoubler_Visible, ENMorris_Visible and ENDiagonalStiffener_Visible
        /// returns true.
        /// </summary>
        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        /// <summary>
        /// The Morris location and the doubler location are both stored whatever stiffener type is
        /// selected.
        /// </summary>
        [Descriptor]
        public StiffenerLocation MorrisStiffenerLocation { get; set; }
        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerWidth { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerTp { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerCcLength { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerCcWidth { get; set; }
        /// <summary>
        /// DoublersExtensionLength is kept even when DoublersFlush is true, because nothing here
        /// clears it.
        /// </summary>
        [Descriptor]
        public bool DoublersFlush { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity DoublersExtensionLength { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity MorrisStiffenerHorizontalLength { get; set; }
        /// <summary>
        /// The web stiffener material and weld settings are single values, not one per stiffener
        /// type, so switching WebPanelZoneStiffenersType leaves them unchanged.
        /// </summary>
        [Descriptor]
        public string WebStiffenerMaterial { get; set; }
        [Descriptor]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }
        [Descriptor]
        public string WebStiffenerWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerWeldSize { get; set; }
        #endregion
    }
}
