/*
 * Holds the input data of a connection between one hollow chord and up to six hollow branches,
 * three on each chord face, and moves that data between storage, the model joint and the design
 * joint. Each input has an ID from the Variables enum. HasError validates an input, and IsActive
 * decides whether the current branch layout uses it; EqualData and AcquireData then compare or
 * read back only the active inputs. Before design, AssignModelData takes values from the model and
 * AssingData writes them into the joint and its design parameters; AcquireData reads the designed
 * values back afterwards. Save and Load keep every input under a key of its own name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using AISCTrussConnectionDesign.LanguageStrings;
using MathEx = MathExtensions.MathEx;

namespace AISCTrussConnectionDesign.Connections
{
    /// <summary>
    /// The AISC connection of one hollow chord with up to six hollow branches (upper right, upper,
    /// upper left, lower left, lower, lower right), designed by AISC360Designer.TubularChordBranches
    /// on the truss joint of 048. Written after the AS and NZS classes of the same name (parts 008
    /// and 041), with the AISC design code and weld size in sixteenths of an inch (WeldD) that
    /// ITubularChordBranches and the designer take. The licence feature id stays empty.
    /// </summary>
    [Connection("Bentley.AISC.TubularChordBranches", "CHB", "", "")]
    [AISCTrussConnection("TubularTruss", "TubularChordBranches", "Tubular chord-branches")]
    [Model(typeof(IModelJointTubularChordBranches), typeof(IModelJointDesignTubularChordBranchesAISC))]
    [Design(typeof(TubularChordBranchesJoint), typeof(DesignParametersAISC))]
    public class TubularChordBranches : SteelConnectionElements.SteelConnection, ITubularChordBranches
    {
        /// <summary>
        /// The data variables by ID; VariableName, HasError, IsActive and EqualData switch on them.
        /// </summary>
        private enum Variables
        {
            /// <summary>
            /// The member order is the data ID order. GetDataCount counts the members, and Value,
            /// HasError and IsActive cast an ID straight to this enum, so inserting a member shifts
            /// every later ID and every switch that relies on it.
            /// </summary>
            DesignCode,
            HasUR,
            HasU,
            HasUL,
            HasLL,
            HasL,
            HasLR,
            TopConfig,
            TopGap,
            TopOverlap,
            TopUserEcc,
            TopBranchPlacementOrder,
            BottomConfig,
            BottomGap,
            BottomOverlap,
            BottomUserEcc,
            BottomBranchPlacementOrder,
            ChordSection,
            ChordMaterial,
            ChordRotated,
            URBranch_Section,
            URBranch_Material,
            URBranch_SlopeAngle,
            URBranch_Rotated,
            UBranch_Section,
            UBranch_Material,
            UBranch_Rotated,
            ULBranch_Section,
            ULBranch_Material,
            ULBranch_SlopeAngle,
            ULBranch_Rotated,
            LLBranch_Section,
            LLBranch_Material,
            LLBranch_SlopeAngle,
            LLBranch_Rotated,
            LBranch_Section,
            LBranch_Material,
            LBranch_Rotated,
            LRBranch_Section,
            LRBranch_Material,
            LRBranch_SlopeAngle,
            LRBranch_Rotated,
            Weld,
            WeldType,
            WeldD,
            ReinforcingPlateType,
            ReinforcingPlateMaterial,
            ReinforcingPlateLength,
            ReinforcingPlateWidth,
            ReinforcingPlateThickness
        }

        /// <summary>
        /// Sections, materials and welds are looked up here by name, both for every validity check
        /// and when values are written to the joint.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Created once in the constructor. It is then copied, saved and loaded alongside the other
        /// inputs, but is never replaced.
        /// </summary>
        [Descriptor]
        public LoadsChordBranches Loads { get; private set; }

        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        [Descriptor]
        public bool HasUR { get; set; }

        [Descriptor]
        public bool HasU { get; set; }

        [Descriptor]
        public bool HasUL { get; set; }

        [Descriptor]
        public bool HasLL { get; set; }

        [Descriptor]
        public bool HasL { get; set; }

        [Descriptor]
        public bool HasLR { get; set; }

        /// <summary>
        /// Used only when the upper face forms one of the K layouts in TopKJoint. It then decides
        /// whether TopGap or TopOverlap is the active input.
        /// </summary>
        [Descriptor]
        public AdjacentBranchConfiguration TopConfig { get; set; }

        [Descriptor]
        public Quantity TopGap { get; set; }

        [Descriptor]
        public Quantity TopOverlap { get; set; }

        /// <summary>
        /// Active only when all three upper branches are present, together with the placement order
        /// below.
        /// </summary>
        [Descriptor]
        public Quantity TopUserEcc { get; set; }

        [Descriptor]
        public TrussBranchPlacementOrder TopBranchPlacementOrder { get; set; }

        [Descriptor]
        public AdjacentBranchConfiguration BottomConfig { get; set; }

        [Descriptor]
        public Quantity BottomGap { get; set; }

        [Descriptor]
        public Quantity BottomOverlap { get; set; }

        [Descriptor]
        public Quantity BottomUserEcc { get; set; }

        [Descriptor]
        public TrussBranchPlacementOrder BottomBranchPlacementOrder { get; set; }

        /// <summary>
        /// A section name, not a section object. It is resolved through the database each time it
        /// is checked or written to the joint.
        /// </summary>
        [Descriptor]
        public string ChordSection { get; set; }

        [Descriptor]
        public string ChordMaterial { get; set; }

        [Descriptor]
        public bool ChordRotated { get; set; }

        [Descriptor]
        public string URBranch_Section { get; set; }

        [Descriptor]
        public string URBranch_Material { get; set; }

        /// <summary>
        /// An angle in degrees to the chord. HasError checks it with ValidSlopeAngles against the
        /// upper left angle, taking the central upper branch into account.
        /// </summary>
        [Descriptor]
        public double URBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool URBranch_Rotated { get; set; }

        /// <summary>
        /// The central branches have no slope input; AssingData sets their slope to 90 itself.
        /// </summary>
        [Descriptor]
        public string UBranch_Section { get; set; }

        [Descriptor]
        public string UBranch_Material { get; set; }

        [Descriptor]
        public bool UBranch_Rotated { get; set; }

        [Descriptor]
        public string ULBranch_Section { get; set; }

        [Descriptor]
        public string ULBranch_Material { get; set; }

        [Descriptor]
        public double ULBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool ULBranch_Rotated { get; set; }

        [Descriptor]
        public string LLBranch_Section { get; set; }

        [Descriptor]
        public string LLBranch_Material { get; set; }

        [Descriptor]
        public double LLBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool LLBranch_Rotated { get; set; }

        [Descriptor]
        public string LBranch_Section { get; set; }

        [Descriptor]
        public string LBranch_Material { get; set; }

        [Descriptor]
        public bool LBranch_Rotated { get; set; }

        [Descriptor]
        public string LRBranch_Section { get; set; }

        [Descriptor]
        public string LRBranch_Material { get; set; }

        [Descriptor]
        public double LRBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool LRBranch_Rotated { get; set; }

        /// <summary>
        /// A weld name that must exist in the database and pass ValidWelds.
        /// </summary>
        [Descriptor]
        public string Weld { get; set; }

        [Descriptor]
        public TrussWeldType WeldType { get; set; }

        /// <summary>
        /// A whole-number size that HasError requires to be above zero.
        /// </summary>
        [Descriptor]
        public int WeldD { get; set; }

        /// <summary>
        /// Offered only for a rectangular chord with neither face overlapped. With None, the
        /// plate's material and sizes are inactive even though they keep their values.
        /// </summary>
        [Descriptor]
        public TrussReinforcingPlateType ReinforcingPlateType { get; set; }

        [Descriptor]
        public string ReinforcingPlateMaterial { get; set; }

        /// <summary>
        /// Plate sizes must be strictly positive, unlike the gap, overlap and eccentricity inputs,
        /// which accept zero.
        /// </summary>
        [Descriptor]
        public Quantity ReinforcingPlateLength { get; set; }

        [Descriptor]
        public Quantity ReinforcingPlateWidth { get; set; }

        [Descriptor]
        public Quantity ReinforcingPlateThickness { get; set; }

        public TubularChordBranches(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // The defaults read the database, so it is set first.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Created after the defaults are assigned. A later ResetToDefaults therefore leaves
            // this object and its loads as they are.
            Loads = new LoadsChordBranches("Loads");
        }

        /// <summary>
        /// The six presence flags in the order 048's ValidConfiguration reads them.
        /// </summary>
        private TrussBranchValidConfiguration Configuration =>
            TubularChordBranchesJoint.ValidConfiguration(new[] { HasUR, HasU, HasUL, HasLL, HasL, HasLR });

        /// <summary>
        /// Gap and overlap apply to the two-branch K layouts of one face (K and KN); the KT layouts
        /// take a user eccentricity instead.
        /// </summary>
        private bool TopKJoint
        {
            get
            {
                // Configuration is rebuilt from the six flags on every read, so TopKJoint follows
                // a flag change at once.
                var c = Configuration;
                return c == TrussBranchValidConfiguration.K_1_3 || c == TrussBranchValidConfiguration.KN_1_2 || c == TrussBranchValidConfiguration.KN_2_3;
            }
        }

        private bool BottomKJoint
        {
            get
            {
                // Reads Configuration afresh, just as TopKJoint does, but tests the lower-face
                // layouts.
                var c = Configuration;
                return c == TrussBranchValidConfiguration.K_4_6 || c == TrussBranchValidConfiguration.KN_4_5 || c == TrussBranchValidConfiguration.KN_5_6;
            }
        }

        /// <summary>
        /// A sloped branch's angle against its neighbour on the same face: alone, or beside the
        /// face's central branch, each angle lies in 30..70 degrees; two diagonals without the
        /// central branch allow the neighbour up to 89 degrees and leave 20..120 degrees between
        /// them (as the AS and NZS classes check).
        /// </summary>
        private static bool ValidSlopeAngles(bool current, bool adjacent, bool central, double angleCurrent, double angleAdjacent)
        {
            // An absent branch always fails. HasError reaches this only through the angle inputs,
            // and IsActive offers those only when their branch is present.
            if (!current)
                return false;
            if (!adjacent)
                return angleCurrent >= 30.0 && angleCurrent <= 70.0;
            if (central)
                return angleCurrent >= 30.0 && angleCurrent <= 70.0 && angleAdjacent >= 30.0 && angleAdjacent <= 70.0;
            // Example with two diagonals and no central branch: angles of 45 and 60 leave 180 − 45
            // − 60 = 75 between them, which lies inside 20..120, and 60 lies inside 30..89, so the
            // check passes. In this case the current angle is tested only through the angle
            // between; the neighbour's own HasError call, made with the arguments swapped, tests
            // it directly.
            double between = 180.0 - angleCurrent - angleAdjacent;
            return angleAdjacent >= 30.0 && angleAdjacent <= 89.0 && between >= 20.0 && between <= 120.0;
        }

        /// <summary>
        /// The present branches are all round or all rectangular.
        /// </summary>
        private bool BranchesOfOneShape()
        {
            // Keeps only the present branches, looks up the shape of each section and counts the
            // distinct shapes; exactly one distinct shape passes. A name missing from the database
            // gives a null shape, which counts as a value of its own. With no branch present, the
            // count is 0 and the check fails. For example, a round upper right branch with a
            // rectangular upper left branch counts 2 and fails.
            return new[] { Tuple.Create(HasUR, URBranch_Section), Tuple.Create(HasU, UBranch_Section), Tuple.Create(HasUL, ULBranch_Section),
                Tuple.Create(HasLL, LLBranch_Section), Tuple.Create(HasL, LBranch_Section), Tuple.Create(HasLR, LRBranch_Section) }
                .Where(x => x.Item1).Select(x => mDatabase.Sections[x.Item2]?.Shape).Distinct().Count() == 1;
        }

        private int? NameError(string Name, bool Exists)
        {
            // The order matters here: a blank name is reported as unassigned before its existence
            // is considered, even though the caller has already done the lookup.
            if (string.IsNullOrWhiteSpace(Name)) return ConnectionErrors.ObjectMustBeAssigned;
            if (!Exists) return ConnectionErrors.ObjectDoesNotExist;
            return null;
        }

        private int? MaterialError(string Name)
        {
            // When NameError returns null, the ?? moves on to ValidMaterial. A material is
            // therefore tested for validity only when its name is set and found.
            return NameError(Name, mDatabase.Materials[Name ?? string.Empty] != null) ?? (ValidMaterial(Name) ? null : ConnectionErrors.MustBeValidMaterial);
        }

        private int? BranchSectionError(string Name, bool Rotated)
        {
            // After the name checks, a single error code covers four failures: the section fails
            // IsHSS, it fails ChordBranchConfigurationApply with the chord, it fails
            // ChordWiderThanBranch with both rotation flags applied, or the present branches break
            // BranchesOfOneShape.
            int? error = NameError(Name, mDatabase.Sections[Name ?? string.Empty] != null);
            if (error.HasValue) return error;
            if (!IsHSS(Name) || !ChordBranchConfigurationApply(Name, ChordSection) || !ChordWiderThanBranch(ChordSection, Name, ChordRotated, Rotated) || !BranchesOfOneShape())
                return ConnectionErrors.MustBeValidBranchSection;
            return null;
        }

        private void AssignDefaultVariablesValue()
        {
            // The base reset runs first, so the assignments below have the final word on these
            // inputs.
            base.ResetToDefaults();
            // Either default can be null when the database has none. The names then stay null, and
            // HasError reports them as unassigned.
            string hss = mDatabase.Sections.DefaultHssRect?.Name;
            string steel = mDatabase.Materials.DefaultSteel?.Name;
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            // A single upper right branch: a Y joint.
            HasUR = true;
            // With only the upper right branch present, every other branch's inputs are inactive,
            // and so are the K-layout and eccentricity inputs of both faces.
            HasU = HasUL = HasLL = HasL = HasLR = false;
            TopConfig = BottomConfig = AdjacentBranchConfiguration.Gapped;
            // All six start at 1 in. Only the ones IsActive selects for the current layout are
            // used.
            TopGap = TopOverlap = TopUserEcc = BottomGap = BottomOverlap = BottomUserEcc = Quantity.ParsePersistenceString("1 in");
            TopBranchPlacementOrder = BottomBranchPlacementOrder = TrussBranchPlacementOrder.InterfaceLocationA_FirstPlaced;
            // The chord and every branch start on the database's default rectangular HSS, so
            // BranchesOfOneShape holds from the start.
            ChordSection = URBranch_Section = UBranch_Section = ULBranch_Section = LLBranch_Section = LBranch_Section = LRBranch_Section = hss;
            ChordMaterial = URBranch_Material = UBranch_Material = ULBranch_Material = LLBranch_Material = LBranch_Material = LRBranch_Material = steel;
            ChordRotated = URBranch_Rotated = UBranch_Rotated = ULBranch_Rotated = LLBranch_Rotated = LBranch_Rotated = LRBranch_Rotated = false;
            // 45 lies inside 30..70, so the default single branch passes ValidSlopeAngles.
            URBranch_SlopeAngle = ULBranch_SlopeAngle = LLBranch_SlopeAngle = LRBranch_SlopeAngle = 45.0;
            Weld = mDatabase.Welds.Default?.Name;
            WeldType = TrussWeldType.Fillet;
            WeldD = 5;
            // With no plate type, the plate material and sizes set below are inactive until a type
            // is chosen.
            ReinforcingPlateType = TrussReinforcingPlateType.None;
            ReinforcingPlateMaterial = steel;
            ReinforcingPlateLength = Quantity.ParsePersistenceString("10 in");
            ReinforcingPlateWidth = Quantity.ParsePersistenceString("4 in");
            ReinforcingPlateThickness = Quantity.ParsePersistenceString("0.25 in");
        }

        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Counts the enum members. This equals the highest ID plus one as long as the members keep
        /// their implicit numbering from zero.
        /// </summary>
        protected override int GetDataCount()
        {
            return Enum.GetValues(typeof(Variables)).Length;
        }

        /// <summary>
        /// No label text is given for these variables in any file, so each takes its own name.
        /// </summary>
        protected override string VariableName(int ID)
        {
            return ((Variables)ID).ToString();
        }

        protected override int? HasError(int ID)
        {
            // IDs that have no case here, such as WeldType, the rotation flags and the presence
            // flags other than HasLR, fall through to the final return and report no error.
            switch ((Variables)ID)
            {
                case Variables.DesignCode:
                    // The AISC 360 designer builds the 2016 design codes only.
                    if (DesignCode != AISCDesignCode.AISC_16_ASD && DesignCode != AISCDesignCode.AISC_16_LRFD) return ConnectionErrors.MustBeValidDesignCode;
                    break;
                case Variables.HasLR:
                    // The branch layout as a whole is checked once, under the last flag.
                    if (Configuration == TrussBranchValidConfiguration.None) return ConnectionErrors.MustSatisfyAValidConfiguration;
                    break;
                case Variables.TopGap: case Variables.TopOverlap: case Variables.TopUserEcc:
                case Variables.BottomGap: case Variables.BottomOverlap: case Variables.BottomUserEcc:
                    // Value boxes the quantity, and the pattern fails for anything that is not a
                    // Quantity, so a null value also reports the error. Zero passes: a 0 in gap is
                    // accepted.
                    if (!(Value(ID) is Quantity q && q.ToDouble() >= 0.0)) return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
                    break;
                case Variables.ChordSection:
                    {
                        // The chord only has to exist and be an HSS. The checks that pair it with
                        // a branch run under each branch's section.
                        int? error = NameError(ChordSection, mDatabase.Sections[ChordSection ?? string.Empty] != null);
                        if (error.HasValue) return error;
                        if (!IsHSS(ChordSection)) return ConnectionErrors.MustBeValidChordSection;
                        break;
                    }
                // Each branch passes its own rotation flag. ChordRotated and ChordSection are read
                // inside BranchSectionError.
                case Variables.URBranch_Section: return BranchSectionError(URBranch_Section, URBranch_Rotated);
                case Variables.UBranch_Section: return BranchSectionError(UBranch_Section, UBranch_Rotated);
                case Variables.ULBranch_Section: return BranchSectionError(ULBranch_Section, ULBranch_Rotated);
                case Variables.LLBranch_Section: return BranchSectionError(LLBranch_Section, LLBranch_Rotated);
                case Variables.LBranch_Section: return BranchSectionError(LBranch_Section, LBranch_Rotated);
                case Variables.LRBranch_Section: return BranchSectionError(LRBranch_Section, LRBranch_Rotated);
                case Variables.ChordMaterial: return MaterialError(ChordMaterial);
                case Variables.URBranch_Material: return MaterialError(URBranch_Material);
                case Variables.UBranch_Material: return MaterialError(UBranch_Material);
                case Variables.ULBranch_Material: return MaterialError(ULBranch_Material);
                case Variables.LLBranch_Material: return MaterialError(LLBranch_Material);
                case Variables.LBranch_Material: return MaterialError(LBranch_Material);
                case Variables.LRBranch_Material: return MaterialError(LRBranch_Material);
                case Variables.ReinforcingPlateMaterial: return MaterialError(ReinforcingPlateMaterial);
                case Variables.URBranch_SlopeAngle:
                    // The upper right angle is paired with the upper left angle, and the central
                    // upper flag chooses the rule. The other three cases mirror this, swapping
                    // which side is current.
                    if (!ValidSlopeAngles(HasUR, HasUL, HasU, URBranch_SlopeAngle, ULBranch_SlopeAngle)) return ConnectionErrors.AngleMustBeBetween30And70;
                    break;
                case Variables.ULBranch_SlopeAngle:
                    if (!ValidSlopeAngles(HasUL, HasUR, HasU, ULBranch_SlopeAngle, URBranch_SlopeAngle)) return ConnectionErrors.AngleMustBeBetween30And70;
                    break;
                case Variables.LLBranch_SlopeAngle:
                    // The lower face follows the same pattern, with LL, LR and the central lower
                    // flag.
                    if (!ValidSlopeAngles(HasLL, HasLR, HasL, LLBranch_SlopeAngle, LRBranch_SlopeAngle)) return ConnectionErrors.AngleMustBeBetween30And70;
                    break;
                case Variables.LRBranch_SlopeAngle:
                    if (!ValidSlopeAngles(HasLR, HasLL, HasL, LRBranch_SlopeAngle, LLBranch_SlopeAngle)) return ConnectionErrors.AngleMustBeBetween30And70;
                    break;
                case Variables.Weld:
                    {
                        int? error = NameError(Weld, mDatabase.Welds[Weld ?? string.Empty] != null);
                        if (error.HasValue) return error;
                        if (!ValidWelds(Weld)) return ConnectionErrors.MustBeValidWeld;
                        break;
                    }
                case Variables.WeldD:
                    // Zero and negative sizes fail here; any positive whole number passes.
                    if (WeldD <= 0) return ConnectionErrors.MustBeGreaterThanZero;
                    break;
                case Variables.ReinforcingPlateLength: case Variables.ReinforcingPlateWidth: case Variables.ReinforcingPlateThickness:
                    if (!(Value(ID) is Quantity p && p.ToDouble() > 0.0)) return ConnectionErrors.MustBeGreaterThanZero;
                    break;
            }
            // Reached both by IDs without a rule and by IDs that passed their rule.
            return null;
        }

        /// <summary>
        /// Which variables the design uses; EqualData and AcquireData follow it.
        /// </summary>
        public override bool IsActive(int ID)
        {
            // Worked out before the switch because several cases read it. A rectangular chord is
            // what enables both the chord rotation input and the plate.
            bool rectangularChord = MatchesShape(ChordSection, SectionShapes.HSS_RECT);
            // For example, a rectangular chord with both faces Gapped offers the plate, while
            // Overlapped on either face hides it. Both configurations are read whether or not
            // their face forms a K layout.
            bool plate = rectangularChord && TopConfig != AdjacentBranchConfiguration.Overlapped && BottomConfig != AdjacentBranchConfiguration.Overlapped;
            switch ((Variables)ID)
            {
                case Variables.TopConfig: return TopKJoint;
                case Variables.TopGap: return TopKJoint && TopConfig == AdjacentBranchConfiguration.Gapped;
                case Variables.TopOverlap: return TopKJoint && TopConfig == AdjacentBranchConfiguration.Overlapped;
                // Eccentricity and placement order need all three upper branches. A two-branch K
                // layout uses gap or overlap instead.
                case Variables.TopUserEcc: case Variables.TopBranchPlacementOrder: return HasUR && HasU && HasUL;
                case Variables.BottomConfig: return BottomKJoint;
                case Variables.BottomGap: return BottomKJoint && BottomConfig == AdjacentBranchConfiguration.Gapped;
                case Variables.BottomOverlap: return BottomKJoint && BottomConfig == AdjacentBranchConfiguration.Overlapped;
                case Variables.BottomUserEcc: case Variables.BottomBranchPlacementOrder: return HasLL && HasL && HasLR;
                case Variables.ChordRotated: return rectangularChord;
                case Variables.URBranch_Section: case Variables.URBranch_Material: case Variables.URBranch_SlopeAngle: return HasUR;
                // Rotation matters only for a rectangular section, so a round branch hides its
                // rotation flag.
                case Variables.URBranch_Rotated: return HasUR && MatchesShape(URBranch_Section, SectionShapes.HSS_RECT);
                case Variables.UBranch_Section: case Variables.UBranch_Material: return HasU;
                case Variables.UBranch_Rotated: return HasU && MatchesShape(UBranch_Section, SectionShapes.HSS_RECT);
                case Variables.ULBranch_Section: case Variables.ULBranch_Material: case Variables.ULBranch_SlopeAngle: return HasUL;
                case Variables.ULBranch_Rotated: return HasUL && MatchesShape(ULBranch_Section, SectionShapes.HSS_RECT);
                case Variables.LLBranch_Section: case Variables.LLBranch_Material: case Variables.LLBranch_SlopeAngle: return HasLL;
                case Variables.LLBranch_Rotated: return HasLL && MatchesShape(LLBranch_Section, SectionShapes.HSS_RECT);
                case Variables.LBranch_Section: case Variables.LBranch_Material: return HasL;
                case Variables.LBranch_Rotated: return HasL && MatchesShape(LBranch_Section, SectionShapes.HSS_RECT);
                case Variables.LRBranch_Section: case Variables.LRBranch_Material: case Variables.LRBranch_SlopeAngle: return HasLR;
                case Variables.LRBranch_Rotated: return HasLR && MatchesShape(LRBranch_Section, SectionShapes.HSS_RECT);
                case Variables.ReinforcingPlateType: return plate;
                case Variables.ReinforcingPlateMaterial: case Variables.ReinforcingPlateLength: case Variables.ReinforcingPlateWidth: case Variables.ReinforcingPlateThickness:
                    // Plate data needs the plate to be offered and a plate type other than None.
                    return plate && ReinforcingPlateType != TrussReinforcingPlateType.None;
            }
            // Everything else, including DesignCode, the presence flags, the chord section and
            // material, Weld, WeldType and WeldD, is left to the base class.
            return base.IsActive(ID);
        }

        /// <summary>
        /// The value of a variable, for the comparisons of EqualData and the range checks.
        /// </summary>
        private object Value(int ID)
        {
            // Returns the stored value boxed, so EqualData sees doubles as double and names as
            // string. An ID outside the enum falls through to null.
            switch ((Variables)ID)
            {
                case Variables.DesignCode: return DesignCode;
                case Variables.HasUR: return HasUR;
                case Variables.HasU: return HasU;
                case Variables.HasUL: return HasUL;
                case Variables.HasLL: return HasLL;
                case Variables.HasL: return HasL;
                case Variables.HasLR: return HasLR;
                case Variables.TopConfig: return TopConfig;
                case Variables.TopGap: return TopGap;
                case Variables.TopOverlap: return TopOverlap;
                case Variables.TopUserEcc: return TopUserEcc;
                case Variables.TopBranchPlacementOrder: return TopBranchPlacementOrder;
                case Variables.BottomConfig: return BottomConfig;
                case Variables.BottomGap: return BottomGap;
                case Variables.BottomOverlap: return BottomOverlap;
                case Variables.BottomUserEcc: return BottomUserEcc;
                case Variables.BottomBranchPlacementOrder: return BottomBranchPlacementOrder;
                case Variables.ChordSection: return ChordSection;
                case Variables.ChordMaterial: return ChordMaterial;
                case Variables.ChordRotated: return ChordRotated;
                case Variables.URBranch_Section: return URBranch_Section;
                case Variables.URBranch_Material: return URBranch_Material;
                case Variables.URBranch_SlopeAngle: return URBranch_SlopeAngle;
                case Variables.URBranch_Rotated: return URBranch_Rotated;
                case Variables.UBranch_Section: return UBranch_Section;
                case Variables.UBranch_Material: return UBranch_Material;
                case Variables.UBranch_Rotated: return UBranch_Rotated;
                case Variables.ULBranch_Section: return ULBranch_Section;
                case Variables.ULBranch_Material: return ULBranch_Material;
                case Variables.ULBranch_SlopeAngle: return ULBranch_SlopeAngle;
                case Variables.ULBranch_Rotated: return ULBranch_Rotated;
                case Variables.LLBranch_Section: return LLBranch_Section;
                case Variables.LLBranch_Material: return LLBranch_Material;
                case Variables.LLBranch_SlopeAngle: return LLBranch_SlopeAngle;
                case Variables.LLBranch_Rotated: return LLBranch_Rotated;
                case Variables.LBranch_Section: return LBranch_Section;
                case Variables.LBranch_Material: return LBranch_Material;
                case Variables.LBranch_Rotated: return LBranch_Rotated;
                case Variables.LRBranch_Section: return LRBranch_Section;
                case Variables.LRBranch_Material: return LRBranch_Material;
                case Variables.LRBranch_SlopeAngle: return LRBranch_SlopeAngle;
                case Variables.LRBranch_Rotated: return LRBranch_Rotated;
                case Variables.Weld: return Weld;
                case Variables.WeldType: return WeldType;
                case Variables.WeldD: return WeldD;
                case Variables.ReinforcingPlateType: return ReinforcingPlateType;
                case Variables.ReinforcingPlateMaterial: return ReinforcingPlateMaterial;
                case Variables.ReinforcingPlateLength: return ReinforcingPlateLength;
                case Variables.ReinforcingPlateWidth: return ReinforcingPlateWidth;
                case Variables.ReinforcingPlateThickness: return ReinforcingPlateThickness;
            }
            return null;
        }

        /// <summary>
        /// Compares the active variables only: names without regard to case, angles within MathEx.ZERO.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A connection of any other type is never equal.
            var other = Other as TubularChordBranches;
            if (other == null)
                return false;
            for (int i = 0; i < GetDataCount(); i++)
            {
                // Inactive inputs are skipped, so two connections that differ only in, say, an
                // absent branch's slope compare equal. IsActive is asked of this instance only, so
                // this connection's layout alone decides which inputs are compared.
                if (!IsActive(i))
                    continue;
                object mine = Value(i), theirs = other.Value(i);
                // Enums, flags, integers and quantities are compared with Equals. The cast of the
                // other value to double relies on both values coming from the same case of Value.
                if (mine is string s ? !string.Equals(s, theirs as string, StringComparison.OrdinalIgnoreCase) :
                    mine is double d ? Math.Abs(d - (double)theirs) > MathEx.ZERO : !Equals(mine, theirs))
                    return false;
            }
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // Every input is copied, active or not, unlike EqualData and AcquireData. The target
            // is written through ITubularChordBranches.
            base.CopyDataTo(Target);
            var target = Target as ITubularChordBranches;
            target.DesignCode = DesignCode;
            target.HasUR = HasUR;
            target.HasU = HasU;
            target.HasUL = HasUL;
            target.HasLL = HasLL;
            target.HasL = HasL;
            target.HasLR = HasLR;
            target.TopConfig = TopConfig;
            target.TopGap = TopGap;
            target.TopOverlap = TopOverlap;
            target.TopUserEcc = TopUserEcc;
            target.TopBranchPlacementOrder = TopBranchPlacementOrder;
            target.BottomConfig = BottomConfig;
            target.BottomGap = BottomGap;
            target.BottomOverlap = BottomOverlap;
            target.BottomUserEcc = BottomUserEcc;
            target.BottomBranchPlacementOrder = BottomBranchPlacementOrder;
            target.ChordSection = ChordSection;
            target.ChordMaterial = ChordMaterial;
            target.ChordRotated = ChordRotated;
            target.URBranch_Section = URBranch_Section;
            target.URBranch_Material = URBranch_Material;
            target.URBranch_SlopeAngle = URBranch_SlopeAngle;
            target.URBranch_Rotated = URBranch_Rotated;
            target.UBranch_Section = UBranch_Section;
            target.UBranch_Material = UBranch_Material;
            target.UBranch_Rotated = UBranch_Rotated;
            target.ULBranch_Section = ULBranch_Section;
            target.ULBranch_Material = ULBranch_Material;
            target.ULBranch_SlopeAngle = ULBranch_SlopeAngle;
            target.ULBranch_Rotated = ULBranch_Rotated;
            target.LLBranch_Section = LLBranch_Section;
            target.LLBranch_Material = LLBranch_Material;
            target.LLBranch_SlopeAngle = LLBranch_SlopeAngle;
            target.LLBranch_Rotated = LLBranch_Rotated;
            target.LBranch_Section = LBranch_Section;
            target.LBranch_Material = LBranch_Material;
            target.LBranch_Rotated = LBranch_Rotated;
            target.LRBranch_Section = LRBranch_Section;
            target.LRBranch_Material = LRBranch_Material;
            target.LRBranch_SlopeAngle = LRBranch_SlopeAngle;
            target.LRBranch_Rotated = LRBranch_Rotated;
            target.Weld = Weld;
            target.WeldType = WeldType;
            target.WeldD = WeldD;
            target.ReinforcingPlateType = ReinforcingPlateType;
            target.ReinforcingPlateMaterial = ReinforcingPlateMaterial;
            target.ReinforcingPlateLength = ReinforcingPlateLength;
            target.ReinforcingPlateWidth = ReinforcingPlateWidth;
            target.ReinforcingPlateThickness = ReinforcingPlateThickness;
            // The loads are copied into the target's own loads object rather than replacing it.
            Loads.CopyDataTo(target.Loads);
        }

        /// <summary>
        /// Writes the connection into the joint, and its design code (by name: the truss part's
        /// enum and 003's number them differently) into the design parameters.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as TubularChordBranchesJoint;
            // The value is matched by member name, so AISC_16_LRFD maps to the member with the
            // same name in the other enum. Enum.Parse throws if that name does not exist there.
            if (DesignParameters is DesignParametersAISC parameters)
                parameters.DesignCode = (AISCConnectionDesign.AISCDesignCode)Enum.Parse(typeof(AISCConnectionDesign.AISCDesignCode), DesignCode.ToString());
            joint.HasTopRightBranch = HasUR;
            joint.HasTopBranch = HasU;
            joint.HasTopLeftBranch = HasUL;
            joint.HasBottomLeftBranch = HasLL;
            joint.HasBottomBranch = HasL;
            joint.HasBottomRightBranch = HasLR;
            joint.TopBranchesConfiguration = TopConfig;
            joint.TopGap = TopGap.ToDouble();
            joint.TopOverlap = TopOverlap.ToDouble();
            joint.TopUserEccentricity = TopUserEcc.ToDouble();
            joint.TopBranchPlacementOrder = TopBranchPlacementOrder;
            joint.BottomBranchesConfiguration = BottomConfig;
            joint.BottomGap = BottomGap.ToDouble();
            joint.BottomOverlap = BottomOverlap.ToDouble();
            joint.BottomUserEccentricity = BottomUserEcc.ToDouble();
            joint.BottomBranchPlacementOrder = BottomBranchPlacementOrder;
            // Each name becomes a database object here. A missing name gives null, the same result
            // HasError treats as not existing.
            joint.ChordSection = mDatabase.Sections[ChordSection ?? string.Empty];
            joint.ChordMaterial = mDatabase.Materials[ChordMaterial ?? string.Empty];
            joint.ChordRotated = ChordRotated;
            joint.TopRightBranchSection = mDatabase.Sections[URBranch_Section ?? string.Empty];
            joint.TopRightBranchMaterial = mDatabase.Materials[URBranch_Material ?? string.Empty];
            joint.TopRightBranchSlopeAngle = URBranch_SlopeAngle;
            joint.TopRightBranchRotated = URBranch_Rotated;
            joint.TopBranchSection = mDatabase.Sections[UBranch_Section ?? string.Empty];
            joint.TopBranchMaterial = mDatabase.Materials[UBranch_Material ?? string.Empty];
            joint.TopBranchRotated = UBranch_Rotated;
            joint.TopLeftBranchSection = mDatabase.Sections[ULBranch_Section ?? string.Empty];
            joint.TopLeftBranchMaterial = mDatabase.Materials[ULBranch_Material ?? string.Empty];
            joint.TopLeftBranchSlopeAngle = ULBranch_SlopeAngle;
            joint.TopLeftBranchRotated = ULBranch_Rotated;
            joint.BottomLeftBranchSection = mDatabase.Sections[LLBranch_Section ?? string.Empty];
            joint.BottomLeftBranchMaterial = mDatabase.Materials[LLBranch_Material ?? string.Empty];
            joint.BottomLeftBranchSlopeAngle = LLBranch_SlopeAngle;
            joint.BottomLeftBranchRotated = LLBranch_Rotated;
            joint.BottomBranchSection = mDatabase.Sections[LBranch_Section ?? string.Empty];
            joint.BottomBranchMaterial = mDatabase.Materials[LBranch_Material ?? string.Empty];
            joint.BottomBranchRotated = LBranch_Rotated;
            joint.BottomRightBranchSection = mDatabase.Sections[LRBranch_Section ?? string.Empty];
            joint.BottomRightBranchMaterial = mDatabase.Materials[LRBranch_Material ?? string.Empty];
            joint.BottomRightBranchSlopeAngle = LRBranch_SlopeAngle;
            joint.BottomRightBranchRotated = LRBranch_Rotated;
            joint.Weld = mDatabase.Welds[Weld ?? string.Empty];
            joint.WeldType = WeldType;
            joint.WeldD = WeldD;
            joint.ReinforcingPlateType = ReinforcingPlateType;
            joint.ReinforcingPlateMaterial = mDatabase.Materials[ReinforcingPlateMaterial ?? string.Empty];
            joint.ReinforcingPlateLength = ReinforcingPlateLength.ToDouble();
            joint.ReinforcingPlateWidth = ReinforcingPlateWidth.ToDouble();
            joint.ReinforcingPlateThickness = ReinforcingPlateThickness.ToDouble();
            // The upper and lower branches are perpendicular to the chord.
            joint.TopBranchSlopeAngle = 90.0;
            joint.BottomBranchSlopeAngle = 90.0;
            joint.WeldSizeConventionalDimensions = true;
            // Called last, once every input above has been set on the joint.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads back the active variables (the weld size the optimizer chose among them); a null
        /// section, material or weld leaves the name as it is.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as TubularChordBranchesJoint;
            // Each read is guarded by IsActive, worked out from the current values, which this
            // method is changing as it goes. Once HasUL is read, for example, the upper left
            // inputs further down follow the new flag, so this order decides which values come
            // back.
            if (IsActive((int)Variables.HasUR)) HasUR = joint.HasTopRightBranch;
            if (IsActive((int)Variables.HasU)) HasU = joint.HasTopBranch;
            if (IsActive((int)Variables.HasUL)) HasUL = joint.HasTopLeftBranch;
            if (IsActive((int)Variables.HasLL)) HasLL = joint.HasBottomLeftBranch;
            if (IsActive((int)Variables.HasL)) HasL = joint.HasBottomBranch;
            if (IsActive((int)Variables.HasLR)) HasLR = joint.HasBottomRightBranch;
            if (IsActive((int)Variables.TopConfig)) TopConfig = joint.TopBranchesConfiguration;
            // The joint's plain number is turned back into a quantity, using the current value as
            // the sample.
            if (IsActive((int)Variables.TopGap)) TopGap = Quantity.FromSample(joint.TopGap, TopGap);
            if (IsActive((int)Variables.TopOverlap)) TopOverlap = Quantity.FromSample(joint.TopOverlap, TopOverlap);
            if (IsActive((int)Variables.TopUserEcc)) TopUserEcc = Quantity.FromSample(joint.TopUserEccentricity, TopUserEcc);
            if (IsActive((int)Variables.TopBranchPlacementOrder)) TopBranchPlacementOrder = joint.TopBranchPlacementOrder;
            if (IsActive((int)Variables.BottomConfig)) BottomConfig = joint.BottomBranchesConfiguration;
            if (IsActive((int)Variables.BottomGap)) BottomGap = Quantity.FromSample(joint.BottomGap, BottomGap);
            if (IsActive((int)Variables.BottomOverlap)) BottomOverlap = Quantity.FromSample(joint.BottomOverlap, BottomOverlap);
            if (IsActive((int)Variables.BottomUserEcc)) BottomUserEcc = Quantity.FromSample(joint.BottomUserEccentricity, BottomUserEcc);
            if (IsActive((int)Variables.BottomBranchPlacementOrder)) BottomBranchPlacementOrder = joint.BottomBranchPlacementOrder;
            // When the joint returns a null object, the stored name is kept.
            if (IsActive((int)Variables.ChordSection) && joint.ChordSection != null) ChordSection = joint.ChordSection.Name;
            if (IsActive((int)Variables.ChordMaterial) && joint.ChordMaterial != null) ChordMaterial = joint.ChordMaterial.Name;
            if (IsActive((int)Variables.ChordRotated)) ChordRotated = joint.ChordRotated;
            if (IsActive((int)Variables.URBranch_Section) && joint.TopRightBranchSection != null) URBranch_Section = joint.TopRightBranchSection.Name;
            if (IsActive((int)Variables.URBranch_Material) && joint.TopRightBranchMaterial != null) URBranch_Material = joint.TopRightBranchMaterial.Name;
            if (IsActive((int)Variables.URBranch_SlopeAngle)) URBranch_SlopeAngle = joint.TopRightBranchSlopeAngle;
            if (IsActive((int)Variables.URBranch_Rotated)) URBranch_Rotated = joint.TopRightBranchRotated;
            if (IsActive((int)Variables.UBranch_Section) && joint.TopBranchSection != null) UBranch_Section = joint.TopBranchSection.Name;
            if (IsActive((int)Variables.UBranch_Material) && joint.TopBranchMaterial != null) UBranch_Material = joint.TopBranchMaterial.Name;
            if (IsActive((int)Variables.UBranch_Rotated)) UBranch_Rotated = joint.TopBranchRotated;
            if (IsActive((int)Variables.ULBranch_Section) && joint.TopLeftBranchSection != null) ULBranch_Section = joint.TopLeftBranchSection.Name;
            if (IsActive((int)Variables.ULBranch_Material) && joint.TopLeftBranchMaterial != null) ULBranch_Material = joint.TopLeftBranchMaterial.Name;
            if (IsActive((int)Variables.ULBranch_SlopeAngle)) ULBranch_SlopeAngle = joint.TopLeftBranchSlopeAngle;
            if (IsActive((int)Variables.ULBranch_Rotated)) ULBranch_Rotated = joint.TopLeftBranchRotated;
            if (IsActive((int)Variables.LLBranch_Section) && joint.BottomLeftBranchSection != null) LLBranch_Section = joint.BottomLeftBranchSection.Name;
            if (IsActive((int)Variables.LLBranch_Material) && joint.BottomLeftBranchMaterial != null) LLBranch_Material = joint.BottomLeftBranchMaterial.Name;
            if (IsActive((int)Variables.LLBranch_SlopeAngle)) LLBranch_SlopeAngle = joint.BottomLeftBranchSlopeAngle;
            if (IsActive((int)Variables.LLBranch_Rotated)) LLBranch_Rotated = joint.BottomLeftBranchRotated;
            if (IsActive((int)Variables.LBranch_Section) && joint.BottomBranchSection != null) LBranch_Section = joint.BottomBranchSection.Name;
            if (IsActive((int)Variables.LBranch_Material) && joint.BottomBranchMaterial != null) LBranch_Material = joint.BottomBranchMaterial.Name;
            if (IsActive((int)Variables.LBranch_Rotated)) LBranch_Rotated = joint.BottomBranchRotated;
            if (IsActive((int)Variables.LRBranch_Section) && joint.BottomRightBranchSection != null) LRBranch_Section = joint.BottomRightBranchSection.Name;
            if (IsActive((int)Variables.LRBranch_Material) && joint.BottomRightBranchMaterial != null) LRBranch_Material = joint.BottomRightBranchMaterial.Name;
            if (IsActive((int)Variables.LRBranch_SlopeAngle)) LRBranch_SlopeAngle = joint.BottomRightBranchSlopeAngle;
            if (IsActive((int)Variables.LRBranch_Rotated)) LRBranch_Rotated = joint.BottomRightBranchRotated;
            if (IsActive((int)Variables.Weld) && joint.Weld != null) Weld = joint.Weld.Name;
            if (IsActive((int)Variables.WeldType)) WeldType = joint.WeldType;
            if (IsActive((int)Variables.WeldD)) WeldD = joint.WeldD;
            if (IsActive((int)Variables.ReinforcingPlateType)) ReinforcingPlateType = joint.ReinforcingPlateType;
            if (IsActive((int)Variables.ReinforcingPlateMaterial) && joint.ReinforcingPlateMaterial != null) ReinforcingPlateMaterial = joint.ReinforcingPlateMaterial.Name;
            if (IsActive((int)Variables.ReinforcingPlateLength)) ReinforcingPlateLength = Quantity.FromSample(joint.ReinforcingPlateLength, ReinforcingPlateLength);
            if (IsActive((int)Variables.ReinforcingPlateWidth)) ReinforcingPlateWidth = Quantity.FromSample(joint.ReinforcingPlateWidth, ReinforcingPlateWidth);
            if (IsActive((int)Variables.ReinforcingPlateThickness)) ReinforcingPlateThickness = Quantity.FromSample(joint.ReinforcingPlateThickness, ReinforcingPlateThickness);
        }

        public override void Save(IData Data)
        {
            // Enums are written as int and quantities through QuantityRepositoryTools. Load must
            // read each key with the same name and the same type.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("HasUR", HasUR);
            Data.Write("HasU", HasU);
            Data.Write("HasUL", HasUL);
            Data.Write("HasLL", HasLL);
            Data.Write("HasL", HasL);
            Data.Write("HasLR", HasLR);
            Data.Write("TopConfig", (int)TopConfig);
            QuantityRepositoryTools.Write(Data, "TopGap", TopGap);
            QuantityRepositoryTools.Write(Data, "TopOverlap", TopOverlap);
            QuantityRepositoryTools.Write(Data, "TopUserEcc", TopUserEcc);
            Data.Write("TopBranchPlacementOrder", (int)TopBranchPlacementOrder);
            Data.Write("BottomConfig", (int)BottomConfig);
            QuantityRepositoryTools.Write(Data, "BottomGap", BottomGap);
            QuantityRepositoryTools.Write(Data, "BottomOverlap", BottomOverlap);
            QuantityRepositoryTools.Write(Data, "BottomUserEcc", BottomUserEcc);
            Data.Write("BottomBranchPlacementOrder", (int)BottomBranchPlacementOrder);
            Data.Write("ChordSection", ChordSection);
            Data.Write("ChordMaterial", ChordMaterial);
            Data.Write("ChordRotated", ChordRotated);
            Data.Write("URBranch_Section", URBranch_Section);
            Data.Write("URBranch_Material", URBranch_Material);
            Data.Write("URBranch_SlopeAngle", URBranch_SlopeAngle);
            Data.Write("URBranch_Rotated", URBranch_Rotated);
            Data.Write("UBranch_Section", UBranch_Section);
            Data.Write("UBranch_Material", UBranch_Material);
            Data.Write("UBranch_Rotated", UBranch_Rotated);
            Data.Write("ULBranch_Section", ULBranch_Section);
            Data.Write("ULBranch_Material", ULBranch_Material);
            Data.Write("ULBranch_SlopeAngle", ULBranch_SlopeAngle);
            Data.Write("ULBranch_Rotated", ULBranch_Rotated);
            Data.Write("LLBranch_Section", LLBranch_Section);
            Data.Write("LLBranch_Material", LLBranch_Material);
            Data.Write("LLBranch_SlopeAngle", LLBranch_SlopeAngle);
            Data.Write("LLBranch_Rotated", LLBranch_Rotated);
            Data.Write("LBranch_Section", LBranch_Section);
            Data.Write("LBranch_Material", LBranch_Material);
            Data.Write("LBranch_Rotated", LBranch_Rotated);
            Data.Write("LRBranch_Section", LRBranch_Section);
            Data.Write("LRBranch_Material", LRBranch_Material);
            Data.Write("LRBranch_SlopeAngle", LRBranch_SlopeAngle);
            Data.Write("LRBranch_Rotated", LRBranch_Rotated);
            Data.Write("Weld", Weld);
            Data.Write("WeldType", (int)WeldType);
            Data.Write("WeldD", WeldD);
            Data.Write("ReinforcingPlateType", (int)ReinforcingPlateType);
            Data.Write("ReinforcingPlateMaterial", ReinforcingPlateMaterial);
            QuantityRepositoryTools.Write(Data, "ReinforcingPlateLength", ReinforcingPlateLength);
            QuantityRepositoryTools.Write(Data, "ReinforcingPlateWidth", ReinforcingPlateWidth);
            QuantityRepositoryTools.Write(Data, "ReinforcingPlateThickness", ReinforcingPlateThickness);
        }

        /// <summary>
        /// A key that was never saved keeps the current value.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each read passes the current value as its fallback. Loading right after construction
            // or ResetToDefaults therefore gives defaults for missing keys. A stored int is cast
            // back to the enum unchecked, so a number outside the enum stays as that number.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            HasUR = Data.Read("HasUR", HasUR);
            HasU = Data.Read("HasU", HasU);
            HasUL = Data.Read("HasUL", HasUL);
            HasLL = Data.Read("HasLL", HasLL);
            HasL = Data.Read("HasL", HasL);
            HasLR = Data.Read("HasLR", HasLR);
            TopConfig = (AdjacentBranchConfiguration)Data.Read("TopConfig", (int)TopConfig);
            TopGap = QuantityRepositoryTools.Read(Data, "TopGap", TopGap);
            TopOverlap = QuantityRepositoryTools.Read(Data, "TopOverlap", TopOverlap);
            TopUserEcc = QuantityRepositoryTools.Read(Data, "TopUserEcc", TopUserEcc);
            TopBranchPlacementOrder = (TrussBranchPlacementOrder)Data.Read("TopBranchPlacementOrder", (int)TopBranchPlacementOrder);
            BottomConfig = (AdjacentBranchConfiguration)Data.Read("BottomConfig", (int)BottomConfig);
            BottomGap = QuantityRepositoryTools.Read(Data, "BottomGap", BottomGap);
            BottomOverlap = QuantityRepositoryTools.Read(Data, "BottomOverlap", BottomOverlap);
            BottomUserEcc = QuantityRepositoryTools.Read(Data, "BottomUserEcc", BottomUserEcc);
            BottomBranchPlacementOrder = (TrussBranchPlacementOrder)Data.Read("BottomBranchPlacementOrder", (int)BottomBranchPlacementOrder);
            ChordSection = Data.Read("ChordSection", ChordSection);
            ChordMaterial = Data.Read("ChordMaterial", ChordMaterial);
            ChordRotated = Data.Read("ChordRotated", ChordRotated);
            URBranch_Section = Data.Read("URBranch_Section", URBranch_Section);
            URBranch_Material = Data.Read("URBranch_Material", URBranch_Material);
            URBranch_SlopeAngle = Data.Read("URBranch_SlopeAngle", URBranch_SlopeAngle);
            URBranch_Rotated = Data.Read("URBranch_Rotated", URBranch_Rotated);
            UBranch_Section = Data.Read("UBranch_Section", UBranch_Section);
            UBranch_Material = Data.Read("UBranch_Material", UBranch_Material);
            UBranch_Rotated = Data.Read("UBranch_Rotated", UBranch_Rotated);
            ULBranch_Section = Data.Read("ULBranch_Section", ULBranch_Section);
            ULBranch_Material = Data.Read("ULBranch_Material", ULBranch_Material);
            ULBranch_SlopeAngle = Data.Read("ULBranch_SlopeAngle", ULBranch_SlopeAngle);
            ULBranch_Rotated = Data.Read("ULBranch_Rotated", ULBranch_Rotated);
            LLBranch_Section = Data.Read("LLBranch_Section", LLBranch_Section);
            LLBranch_Material = Data.Read("LLBranch_Material", LLBranch_Material);
            LLBranch_SlopeAngle = Data.Read("LLBranch_SlopeAngle", LLBranch_SlopeAngle);
            LLBranch_Rotated = Data.Read("LLBranch_Rotated", LLBranch_Rotated);
            LBranch_Section = Data.Read("LBranch_Section", LBranch_Section);
            LBranch_Material = Data.Read("LBranch_Material", LBranch_Material);
            LBranch_Rotated = Data.Read("LBranch_Rotated", LBranch_Rotated);
            LRBranch_Section = Data.Read("LRBranch_Section", LRBranch_Section);
            LRBranch_Material = Data.Read("LRBranch_Material", LRBranch_Material);
            LRBranch_SlopeAngle = Data.Read("LRBranch_SlopeAngle", LRBranch_SlopeAngle);
            LRBranch_Rotated = Data.Read("LRBranch_Rotated", LRBranch_Rotated);
            Weld = Data.Read("Weld", Weld);
            WeldType = (TrussWeldType)Data.Read("WeldType", (int)WeldType);
            WeldD = Data.Read("WeldD", WeldD);
            ReinforcingPlateType = (TrussReinforcingPlateType)Data.Read("ReinforcingPlateType", (int)ReinforcingPlateType);
            ReinforcingPlateMaterial = Data.Read("ReinforcingPlateMaterial", ReinforcingPlateMaterial);
            ReinforcingPlateLength = QuantityRepositoryTools.Read(Data, "ReinforcingPlateLength", ReinforcingPlateLength);
            ReinforcingPlateWidth = QuantityRepositoryTools.Read(Data, "ReinforcingPlateWidth", ReinforcingPlateWidth);
            ReinforcingPlateThickness = QuantityRepositoryTools.Read(Data, "ReinforcingPlateThickness", ReinforcingPlateThickness);
        }

        /// <summary>
        /// Takes the branches and members of the model joint (Branch1..6 are UR, U, UL, LL, L, LR;
        /// the upper and lower branches carry no slope) and the design code of its AISC design.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var modelJoint = ModelJoint as IModelJointTubularChordBranches;
            // The design code changes only when the model parameters are an AISC truss design;
            // otherwise it stays as it was.
            if (ModelDesignParameters is IModelJointTrussDesignAISC design)
                DesignCode = design.DesignCode;
            // The flags are copied even when the matching member object is null. That branch's
            // section, material, slope and rotation then keep their earlier values.
            HasUR = modelJoint.HasBranch1;
            HasU = modelJoint.HasBranch2;
            HasUL = modelJoint.HasBranch3;
            HasLL = modelJoint.HasBranch4;
            HasL = modelJoint.HasBranch5;
            HasLR = modelJoint.HasBranch6;
            if (modelJoint.Chord != null)
            {
                ChordSection = modelJoint.Chord.Section;
                ChordMaterial = modelJoint.Chord.Material;
                ChordRotated = modelJoint.Chord.Rotated;
            }
            if (modelJoint.Branch1 != null)
            {
                URBranch_Section = modelJoint.Branch1.Section;
                URBranch_Material = modelJoint.Branch1.Material;
                URBranch_SlopeAngle = modelJoint.Branch1.SlopeAngle;
                URBranch_Rotated = modelJoint.Branch1.Rotated;
            }
            if (modelJoint.Branch2 != null)
            {
                // Branch2 and Branch5 carry no slope, so the central branches keep only section,
                // material and rotation.
                UBranch_Section = modelJoint.Branch2.Section;
                UBranch_Material = modelJoint.Branch2.Material;
                UBranch_Rotated = modelJoint.Branch2.Rotated;
            }
            if (modelJoint.Branch3 != null)
            {
                ULBranch_Section = modelJoint.Branch3.Section;
                ULBranch_Material = modelJoint.Branch3.Material;
                ULBranch_SlopeAngle = modelJoint.Branch3.SlopeAngle;
                ULBranch_Rotated = modelJoint.Branch3.Rotated;
            }
            if (modelJoint.Branch4 != null)
            {
                LLBranch_Section = modelJoint.Branch4.Section;
                LLBranch_Material = modelJoint.Branch4.Material;
                LLBranch_SlopeAngle = modelJoint.Branch4.SlopeAngle;
                LLBranch_Rotated = modelJoint.Branch4.Rotated;
            }
            if (modelJoint.Branch5 != null)
            {
                LBranch_Section = modelJoint.Branch5.Section;
                LBranch_Material = modelJoint.Branch5.Material;
                LBranch_Rotated = modelJoint.Branch5.Rotated;
            }
            if (modelJoint.Branch6 != null)
            {
                LRBranch_Section = modelJoint.Branch6.Section;
                LRBranch_Material = modelJoint.Branch6.Material;
                LRBranch_SlopeAngle = modelJoint.Branch6.SlopeAngle;
                LRBranch_Rotated = modelJoint.Branch6.Rotated;
            }
        }
    }
}
