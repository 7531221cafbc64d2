/*
 * Holds the editable input for a tubular truss joint where up to six branches meet a chord. Three
 * branches sit on the top side (UR, U, UL) and three on the bottom (LL, L, LR). The input moves
 * between the user interface, storage, the model and a TubularChordBranchesJoint used for design.
 * Every descriptor has a numeric ID, and VariableName, HasError, IsActive, EqualData and
 * AcquireData all switch on that same numbering. Section, material and weld values are kept as
 * names and looked up in the connection database only when they are checked or sent to the joint.
 * The six branch flags choose the joint configuration, decide which descriptors are active, and
 * decide which of the *_Visible methods returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using MathExtensions;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// A connection whose design side is TubularChordBranchesJoint with DesignParametersNZS, as
    /// named in its attributes. Branch positions are numbered in flag order: 1 = UR, 2 = U, 3 = UL,
    /// 4 = LL, 5 = L, 6 = LR. This is the order that AssignModelData uses to map HasBranch1 to
    /// HasBranch6. It also matches the digits in the configuration names and in the
    /// AISCTruss*_Visible method names.
    /// </summary>
    [NZSTrussConnection("TubularTruss", "TubularChordBranches", "Tubular chord-branches")]
    [ConnectionAttribute("Bentley.NZS.TubularChordBranches", "CHB", "", "{7807195D-1FE0-44EE-9F5D-6A4EEDC7D907}")]
    [ModelAttribute(typeof(IModelJointTubularChordBranches), typeof(IModelJointDesignNZS))]
    [DesignAttribute(typeof(TubularChordBranchesJoint), typeof(DesignParametersNZS))]
    public class TubularChordBranches : SteelConnectionElements.SteelConnection, ITubularChordBranches, IConnection
    {
        /// <summary>
        /// Load table for the joint. The constructor creates it after the defaults are assigned.
        /// Save and Load store it under the "Loads" key, and CopySpreadsheetsTo copies it into a
        /// clone. AssignDefaultVariablesValue does not touch it.
        /// </summary>
        [Descriptor]
        public LoadsChordBranches Loads { get; private set; }

        /// <summary>
        /// ID 2. It is never sent to the joint. AssingData writes it into the design parameters
        /// object, and only when that object is a DesignParametersNZS. AcquireData never reads it
        /// back. The default is SP.
        /// </summary>
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }

        /// <summary>
        /// IDs 3 to 8 are HasUR, HasU, HasUL, HasLL, HasL and HasLR, in that order. The same order
        /// builds the array passed to TubularChordBranchesJoint.ValidConfiguration. After the
        /// defaults, only HasUR is set, which is the single-branch pattern of
        /// AISCTrussYType1_Visible.
        /// </summary>
        [Descriptor]
        public bool HasUR { get; set; }

        /// <summary>
        /// Middle top branch. It has no slope angle descriptor because AssingData always sends 90
        /// degrees as the top branch angle. When it is present alongside both inclined top
        /// branches, it switches on the top eccentricity and placement order fields.
        /// </summary>
        [Descriptor]
        public bool HasU { get; set; }

        [Descriptor]
        public bool HasUL { get; set; }

        [Descriptor]
        public bool HasLL { get; set; }

        /// <summary>
        /// Middle bottom branch, the bottom counterpart of HasU. AssingData always sends 90 degrees
        /// as the bottom branch angle, so it has no angle descriptor either.
        /// </summary>
        [Descriptor]
        public bool HasL { get; set; }

        [Descriptor]
        public bool HasLR { get; set; }

        /// <summary>
        /// ID 9, the gapped or overlapped choice between two top branches. IsActive shows it only
        /// when the flags give KN_1_2, K_1_3 or KN_2_3, and its value decides whether TopGap (ID
        /// 10) or TopOverlap (ID 11) is active. A stored Overlapped value also hides the
        /// reinforcing plate descriptors 47 to 51, even while ID 9 itself is inactive.
        /// </summary>
        [Descriptor]
        public AdjacentBranchConfiguration TopConfig { get; set; }

        [Descriptor]
        public Quantity TopGap { get; set; }

        [Descriptor]
        public Quantity TopOverlap { get; set; }

        /// <summary>
        /// ID 12. This field and TopBranchPlacementOrder (ID 13) are active only when HasUR, HasUL
        /// and HasU are all set. AISCTrussEccentricity_Visible uses the same test. HasError has no
        /// check for either field.
        /// </summary>
        [Descriptor]
        public Quantity TopUserEcc { get; set; }

        [Descriptor]
        public TrussBranchPlacementOrder TopBranchPlacementOrder { get; set; }

        /// <summary>
        /// IDs 14 to 18 mirror IDs 9 to 13 for the bottom branches. They use the configurations
        /// KN_4_5, K_4_6 and KN_5_6 and the flags HasLL, HasL and HasLR.
        /// </summary>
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
        /// ID 19, a section name looked up in mDatabase.Sections. HasError requires it to be
        /// non-blank (error 0), found by the lookup (error 1) and of shape HSS_RECT or HSS_CIRC
        /// (error 65). Several IsActive cases test its shape, so changing it can turn ChordRotated
        /// and the plate descriptors on or off.
        /// </summary>
        [Descriptor]
        public string ChordSection { get; set; }

        [Descriptor]
        public string ChordMaterial { get; set; }

        /// <summary>
        /// ID 21, active only when the chord section is HSS_RECT. Its value is also passed to
        /// ChordWiderThanBranch in the section check of every branch.
        /// </summary>
        [Descriptor]
        public bool ChordRotated { get; set; }

        /// <summary>
        /// IDs 22 to 25 hold the top-right branch: section, material, slope angle and rotation. All
        /// four are active only while HasUR is set, and the rotation also needs an HSS_RECT branch
        /// section. The other branches use the same layout, except that U and L have no slope
        /// angle.
        /// </summary>
        [Descriptor]
        public string URBranch_Section { get; set; }

        [Descriptor]
        public string URBranch_Material { get; set; }

        /// <summary>
        /// Measured in degrees, since ValidateAdjacentBranchesSlopeAngles subtracts two slope
        /// angles from 180. When HasUL is also set, it is checked against ULBranch_SlopeAngle. The
        /// default is 40.
        /// </summary>
        [Descriptor]
        public double URBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool URBranch_Rotated { get; set; }

        /// <summary>
        /// IDs 26 to 28. Its section check adds one rule to the top-right test: every present
        /// branch must share one section shape.
        /// </summary>
        [Descriptor]
        public string UBranch_Section { get; set; }

        [Descriptor]
        public string UBranch_Material { get; set; }

        [Descriptor]
        public bool UBranch_Rotated { get; set; }

        /// <summary>
        /// IDs 29 to 32, the top-left counterpart of IDs 22 to 25. Its slope angle is checked under
        /// ID 31 with the same arguments as ID 24, but with the two top branches swapped.
        /// </summary>
        [Descriptor]
        public string ULBranch_Section { get; set; }

        [Descriptor]
        public string ULBranch_Material { get; set; }

        [Descriptor]
        public double ULBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool ULBranch_Rotated { get; set; }

        /// <summary>
        /// IDs 33 to 36 for the bottom-left branch. In the slope check it is paired with the
        /// bottom-right branch, with HasL as the middle branch.
        /// </summary>
        [Descriptor]
        public string LLBranch_Section { get; set; }

        [Descriptor]
        public string LLBranch_Material { get; set; }

        [Descriptor]
        public double LLBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool LLBranch_Rotated { get; set; }

        /// <summary>
        /// IDs 37 to 39, the bottom middle branch. Like the top middle branch it has no slope
        /// angle, because AssingData sends a fixed 90 degrees.
        /// </summary>
        [Descriptor]
        public string LBranch_Section { get; set; }

        [Descriptor]
        public string LBranch_Material { get; set; }

        [Descriptor]
        public bool LBranch_Rotated { get; set; }

        /// <summary>
        /// IDs 40 to 43, the bottom-right counterpart of IDs 33 to 36.
        /// </summary>
        [Descriptor]
        public string LRBranch_Section { get; set; }

        [Descriptor]
        public string LRBranch_Material { get; set; }

        [Descriptor]
        public double LRBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool LRBranch_Rotated { get; set; }

        /// <summary>
        /// ID 44, a weld name looked up in mDatabase.Welds. HasError returns 0 for a blank name, 1
        /// when the lookup returns null, and 9 when ValidWelds refuses the name.
        /// </summary>
        [Descriptor]
        public string Weld { get; set; }

        /// <summary>
        /// ID 45. It is copied, saved and sent to the joint like the other enums. HasError has no
        /// check for it.
        /// </summary>
        [Descriptor]
        public TrussWeldType WeldType { get; set; }

        /// <summary>
        /// ID 46. It must be strictly positive, otherwise error 5 is returned. The default is 5 mm.
        /// </summary>
        [Descriptor]
        public Quantity WeldSize { get; set; }

        /// <summary>
        /// ID 47. None hides the plate material and sizes (IDs 48 to 51). Flange and Side select
        /// AISCTrussFlangeReinforced_Visible or AISCTrussSideReinforced_Visible. The type itself is
        /// active only for an HSS_RECT chord when neither TopConfig nor BottomConfig is Overlapped.
        /// </summary>
        [Descriptor]
        public TrussReinforcingPlateType ReinforcingPlateType { get; set; }

        /// <summary>
        /// ID 48. It goes through the same blank, lookup and ValidMaterial checks as the chord and
        /// branch materials, returning errors 0, 1 or 4.
        /// </summary>
        [Descriptor]
        public string ReinforcingPlateMaterial { get; set; }

        /// <summary>
        /// IDs 49 to 51 (length, width, thickness) must each be strictly positive, otherwise error
        /// 5 is returned. The defaults are 250, 100 and 6 mm.
        /// </summary>
        [Descriptor]
        public Quantity ReinforcingPlateLength { get; set; }

        [Descriptor]
        public Quantity ReinforcingPlateWidth { get; set; }

        [Descriptor]
        public Quantity ReinforcingPlateThickness { get; set; }

        /// <summary>
        /// Connection database received by the constructor. Every section, material and weld name
        /// on this connection is looked up through it. HasError reports a null lookup result as
        /// code 1. AssingData passes whatever the lookup returns straight to the joint.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Packs the six flags in position order and asks
        /// TubularChordBranchesJoint.ValidConfiguration for the matching configuration. Any result
        /// other than None counts as valid. HasError calls it under ID 8 and returns 70 when it
        /// fails.
        /// </summary>
        private bool IsValidBranchesCombination(bool condition)
        {
            return TubularChordBranchesJoint.ValidConfiguration(new[] {HasUR, HasU, HasUL, HasLL, HasL, HasLR}) !=
                   TrussBranchValidConfiguration.None;
        }
        
        /// <summary>
        /// Checks the slope angle of one inclined branch. The arguments say whether that branch
        /// exists (current), whether the other inclined branch on the same side exists (adjacent),
        /// and whether the middle branch on that side exists (central). It returns false at once
        /// when the branch itself is absent. The remaining three cases are handled in the order
        /// below.
        /// </summary>
        private bool ValidateAdjacentBranchesSlopeAngles(bool current, bool adjacent, bool central, double angleCurrent, double angleAdjacent)
        {
            if (!current) return false;

            // Range in degrees used when the branch stands alone and when the middle branch is
            // present.
            const double minAngle = 30;
            const double maxAngle = 70;

            // No inclined neighbour, so only this branch's own angle is tested. For example, 40
            // passes and 75 fails.
            if (!adjacent)
                return angleCurrent >= minAngle && angleCurrent <= maxAngle;

            // With the middle branch present, both inclined angles must lie in 30 to 70 whichever
            // branch is being checked. So when both inclined branches exist, IDs 24 and 31 (or 35
            // and 42) pass or fail together.
            if (central)
                return angleCurrent >= minAngle && angleCurrent <= maxAngle && angleAdjacent >= minAngle && angleAdjacent <= maxAngle;

            // Case of two inclined branches with no middle branch: the limits apply to the angle
            // between the two branches.
            const double minAngleLapJT = 20;
            const double maxAngleLapJT = 120;

            // The angle between the branches is 180 minus both slopes. For example, 40 and 40 give
            // 100, which lies inside 20 to 120.
            double angleLap = 180 - angleCurrent - angleAdjacent;

            const double maxAngleSecond = 89;
            // Only the adjacent angle gets its own bounds here, and the current angle is limited
            // only through the difference. With current 20 and adjacent 50, the difference is 110
            // and the check passes. The reverse call (current 50, adjacent 20) fails on the 30
            // lower bound. So a too-small angle is reported under the other branch's ID.
            return angleAdjacent >= minAngle && angleAdjacent <= maxAngleSecond && angleLap >= minAngleLapJT && angleLap <= maxAngleLapJT;
        }

        /// <summary>
        /// Looks up the section of every present branch, takes its shape, and requires exactly one
        /// distinct shape. For example, UR and U both HSS_RECT give one shape and pass, while
        /// HSS_RECT with HSS_CIRC gives two and fails. A lookup that returns null adds a null
        /// shape, which counts as a distinct value of its own. With no branches present the count
        /// is zero and the result is false.
        /// </summary>
        private bool ValidateAllBranchesAreTheSameType(bool condition)
        {
            // get shapes for each branches
            var nBranches = new[]
                {
                    new Tuple<bool, string>(HasUR, URBranch_Section),
                    new Tuple<bool, string>(HasU, UBranch_Section),
                    new Tuple<bool, string>(HasUL, ULBranch_Section),
                    new Tuple<bool, string>(HasLL, LLBranch_Section),
                    new Tuple<bool, string>(HasL, LBranch_Section),
                    new Tuple<bool, string>(HasLR, LRBranch_Section)

                }.Where(x => x.Item1) // hasBranch
                .Select(x => mDatabase.Sections[x.Item2]?.Shape)
                .Distinct() // select those that differ
                .Count() == 1; // and only one is allowed, so there is just one type of branch

            // HasError calls this with a literal true for the U, UL, LL, L and LR section IDs and
            // returns 66 when it fails.
            return nBranches;
        }

        /// <summary>
        /// Returns the given flag only when the branch flags form one of the top two-branch
        /// configurations (KN_1_2, K_1_3 or KN_2_3), and false otherwise. Callers pass true to ask
        /// whether the gap or overlap choice applies at all. They pass a TopConfig comparison to
        /// ask whether gap or overlap in particular applies. For example, with K_1_3 and TopConfig
        /// Gapped, ID 10 is active and ID 11 is not.
        /// </summary>
        private bool TopGapOrOverlapVisibility(bool validConfiguration)
        {
            switch (TubularChordBranchesJoint.ValidConfiguration(new[] { HasUR, HasU, HasUL, HasLL, HasL, HasLR }))
            {
                case TrussBranchValidConfiguration.KN_1_2:
                case TrussBranchValidConfiguration.K_1_3:
                case TrussBranchValidConfiguration.KN_2_3:
                    return validConfiguration;
            }

            return false;
        }

        /// <summary>
        /// Bottom-side twin of TopGapOrOverlapVisibility, using KN_4_5, K_4_6 and KN_5_6.
        /// ValidConfiguration returns a single value, so the top and bottom gap or overlap fields
        /// are never active at the same time.
        /// </summary>
        private bool BottomGapOrOverlapVisibility(bool validConfiguration)
        {
            switch (TubularChordBranchesJoint.ValidConfiguration(new[] { HasUR, HasU, HasUL, HasLL, HasL, HasLR }))
            {
                case TrussBranchValidConfiguration.KN_4_5:
                case TrussBranchValidConfiguration.K_4_6:
                case TrussBranchValidConfiguration.KN_5_6:
                    return validConfiguration;
            }

            return false;
        }

        /// <summary>
        /// Copies the load table through Loads.CopyDataTo into the target's existing Loads object,
        /// instead of assigning the reference. CopyDataTo calls this as its last step.
        /// </summary>
        private void CopySpreadsheetsTo(ITubularChordBranches Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Resets the base class, then sets every descriptor of this class to its default. Section,
        /// material and weld defaults come from the database, so mDatabase must already be
        /// assigned. It calls base.ResetToDefaults and not ResetToDefaults, because the override
        /// below calls this method and the call would recurse.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            WeldCategory = WeldingCategory.SP;
            // The default branch set is the top-right branch alone. Under it the top and bottom
            // configuration fields are inactive.
            HasUR = true;
            HasU = false;
            HasUL = false;
            HasLL = false;
            HasL = false;
            HasLR = false;
            TopConfig = AdjacentBranchConfiguration.Gapped;
            // Gaps, overlaps and eccentricities are built from persistence strings that carry
            // their unit, starting at 25 mm.
            TopGap = Quantity.ParsePersistenceString("25 mm");
            TopOverlap = Quantity.ParsePersistenceString("25 mm");
            TopUserEcc = Quantity.ParsePersistenceString("25 mm");
            TopBranchPlacementOrder = TrussBranchPlacementOrder.In_numerical_order;
            BottomConfig = AdjacentBranchConfiguration.Gapped;
            BottomGap = Quantity.ParsePersistenceString("25 mm");
            BottomOverlap = Quantity.ParsePersistenceString("25 mm");
            BottomUserEcc = Quantity.ParsePersistenceString("25 mm");
            BottomBranchPlacementOrder = TrussBranchPlacementOrder.In_numerical_order;
            // The chord and all six branches start as the database's default rectangular HSS
            // section and default steel. This passes the same-shape rule for any set of branches
            // later switched on.
            ChordSection = mDatabase.Sections.DefaultHssRect.Name;
            ChordMaterial = mDatabase.Materials.DefaultSteel.Name;
            ChordRotated = false;
            URBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            URBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            // 40 degrees lies inside the 30 to 70 range. Two 40-degree neighbours give a
            // 100-degree difference, which is inside 20 to 120, so the default angles pass every
            // slope check.
            URBranch_SlopeAngle = 40;
            URBranch_Rotated = false;
            UBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            UBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            UBranch_Rotated = false;
            ULBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            ULBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            ULBranch_SlopeAngle = 40;
            ULBranch_Rotated = false;
            LLBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            LLBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            LLBranch_SlopeAngle = 40;
            LLBranch_Rotated = false;
            LBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            LBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            LBranch_Rotated = false;
            LRBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            LRBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            LRBranch_SlopeAngle = 40;
            LRBranch_Rotated = false;
            Weld = mDatabase.Welds.Default.Name;
            WeldType = TrussWeldType.FullPenetration;
            WeldSize = Quantity.ParsePersistenceString("5 mm");
            // Plate type None keeps IDs 48 to 51 inactive until a plate type is chosen. The size
            // defaults are still set so they are ready when the type changes.
            ReinforcingPlateType = TrussReinforcingPlateType.None;
            ReinforcingPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ReinforcingPlateLength = Quantity.ParsePersistenceString("250 mm");
            ReinforcingPlateWidth = Quantity.ParsePersistenceString("100 mm");
            ReinforcingPlateThickness = Quantity.ParsePersistenceString("6 mm");

        }

        #region Data Maintenance methods (Following are methods to maintain data)

        /// Get the count of variables to expose
        protected override int GetDataCount()
        {
            // Number of descriptor IDs. VariableName names IDs 1 to 51, and HasError, IsActive,
            // EqualData and AcquireData use the same numbering. Adding a descriptor therefore
            // means updating this count and each of those switches together.
            return 52;
        }

        /// Get the description of variable to expose
        protected override string VariableName(int ID)
        {
            // Maps each ID to a localized label. Members in the same role share a label: the chord
            // and every branch use the same section, material and rotation labels, and every
            // branch slope angle uses one label.
            switch (ID)
            {
                case 1:
                    return NZSStrings.LABEL_CAR_00000001;
                case 2:
                    return NZSStrings.LABEL_CAR_00000007;
                case 3:
                    return NZSStrings.LABEL_SER_0000009D;
                case 4:
                    return NZSStrings.LABEL_SER_0000009E;
                case 5:
                    return NZSStrings.LABEL_SER_0000009F;
                case 6:
                    return NZSStrings.LABEL_SER_000000A0;
                case 7:
                    return NZSStrings.LABEL_SER_000000A1;
                case 8:
                    return NZSStrings.LABEL_SER_000000A2;
                case 9:
                    return NZSStrings.LABEL_SER_000000A3;
                case 10:
                    return NZSStrings.LABEL_SER_000000A4;
                case 11:
                    return NZSStrings.LABEL_SER_000000A5;
                case 12:
                    return NZSStrings.LABEL_SER_000000A6;
                case 13:
                    return NZSStrings.LABEL_SER_000000A7;
                case 14:
                    return NZSStrings.LABEL_SER_000000A8;
                case 15:
                    return NZSStrings.LABEL_SER_000000A9;
                case 16:
                    return NZSStrings.LABEL_SER_000000AA;
                case 17:
                    return NZSStrings.LABEL_SER_000000AB;
                case 18:
                    return NZSStrings.LABEL_SER_000000AC;
                case 19:
                    // The same section label is returned again for each branch section ID. The
                    // material label is also returned for the plate material (ID 48).
                    return NZSStrings.LABEL_CAR_0000005F;
                case 20:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 21:
                    return NZSStrings.LABEL_SER_00000085;
                case 22:
                    return NZSStrings.LABEL_CAR_0000005F;
                case 23:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 24:
                    return NZSStrings.LABEL_JOA_00000001;
                case 25:
                    return NZSStrings.LABEL_SER_00000085;
                case 26:
                    return NZSStrings.LABEL_CAR_0000005F;
                case 27:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 28:
                    return NZSStrings.LABEL_SER_00000085;
                case 29:
                    return NZSStrings.LABEL_CAR_0000005F;
                case 30:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 31:
                    return NZSStrings.LABEL_JOA_00000001;
                case 32:
                    return NZSStrings.LABEL_SER_00000085;
                case 33:
                    return NZSStrings.LABEL_CAR_0000005F;
                case 34:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 35:
                    return NZSStrings.LABEL_JOA_00000001;
                case 36:
                    return NZSStrings.LABEL_SER_00000085;
                case 37:
                    return NZSStrings.LABEL_CAR_0000005F;
                case 38:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 39:
                    return NZSStrings.LABEL_SER_00000085;
                case 40:
                    return NZSStrings.LABEL_CAR_0000005F;
                case 41:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 42:
                    return NZSStrings.LABEL_JOA_00000001;
                case 43:
                    return NZSStrings.LABEL_SER_00000085;
                case 44:
                    return NZSStrings.LABEL_CAR_0000010D;
                case 45:
                    return NZSStrings.LABEL_CAR_00000075;
                case 46:
                    return NZSStrings.LABEL_CAR_00000077;
                case 47:
                    return NZSStrings.LABEL_CAR_000000A1;
                case 48:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 49:
                    return NZSStrings.LABEL_CAR_000000A4;
                case 50:
                    return NZSStrings.LABEL_CAR_000000F1;
                case 51:
                    return NZSStrings.LABEL_CAR_0000007D;
            }
            // IDs without a label give an empty string.
            return String.Empty;
        }
        /// Check the data for errors and return tue code number of the error if any. 
        protected override int? HasError(int ID)
        {
            // Returns null when the ID passes or has no check. Otherwise it returns a code: 0
            // blank name, 1 lookup returned null, 4 ValidMaterial refused, 5 size not above zero,
            // 7 negative gap or overlap, 9 ValidWelds refused, 65 chord shape, 66 branch section
            // rule, 70 branch set, 71 slope angles.
            switch(ID)
            {
                // The whole branch set is judged once, under ID 8, the last of the six flag IDs,
                // and not under each flag.
                case 8:
                    if(!IsValidBranchesCombination(true))
                        return 70;
                    break;
                case 10:
                    // A gap or overlap of exactly zero is allowed. Only negative or NaN values
                    // give 7.
                    if (!(TopGap.ToDouble() >= 0)) return 7;
                    break;
                case 11:
                    if (!(TopOverlap.ToDouble() >= 0)) return 7;
                    break;
                case 15:
                    if (!(BottomGap.ToDouble() >= 0)) return 7;
                    break;
                case 16:
                    if (!(BottomOverlap.ToDouble() >= 0)) return 7;
                    break;
                case 19:
                    // Name checks run in the order blank, then lookup, then suitability. A blank
                    // name returns 0 before any database access.
                    if (string.IsNullOrWhiteSpace(ChordSection))
                        return 0;
                    // The else branch runs only after the lookup succeeded, so MatchesShape always
                    // receives a name that resolves.
                    if (mDatabase.Sections[ChordSection] == null)
                        return 1;
                    else if (!MatchesShape(ChordSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                        return 65;
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(ChordMaterial))
                        return 0;
                    if (mDatabase.Materials[ChordMaterial] == null)
                        return 1;
                    else if (!ValidMaterial(ChordMaterial))
                        return 4;
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(URBranch_Section))
                        return 0;
                    // Once the section resolves, three further tests apply. Its shape must be
                    // HSS_RECT or HSS_CIRC. ChordBranchConfigurationApply must accept it together
                    // with the chord section. ChordWiderThanBranch must accept the pair with both
                    // rotation flags. || stops at the first failure, and every failure returns 66.
                    if (mDatabase.Sections[URBranch_Section] == null)
                        return 1;
                    else if (!MatchesShape(URBranch_Section, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)
                        || !ChordBranchConfigurationApply(URBranch_Section, ChordSection)
                        || !ChordWiderThanBranch(ChordSection, URBranch_Section, ChordRotated, URBranch_Rotated))
                        return 66;
                    break;
                case 23:
                    if (string.IsNullOrWhiteSpace(URBranch_Material))
                        return 0;
                    if (mDatabase.Materials[URBranch_Material] == null)
                        return 1;
                    else if (!ValidMaterial(URBranch_Material))
                        return 4;
                    break;
                case 24:
                    // For the top-right branch, the adjacent branch is top-left and the middle
                    // branch is U. The current branch's own flag is passed first, so an absent UR
                    // also yields 71 whenever this ID is checked.
                    if (!ValidateAdjacentBranchesSlopeAngles(HasUR, HasUL, HasU, URBranch_SlopeAngle, ULBranch_SlopeAngle))
                        return 71;
                    break;
                case 26:
                    if (string.IsNullOrWhiteSpace(UBranch_Section))
                        return 0;
                    // Besides the top-right tests, the U section must pass
                    // ValidateAllBranchesAreTheSameType. A shape change on any other present
                    // branch can therefore make this ID report 66.
                    if (mDatabase.Sections[UBranch_Section] == null)
                        return 1;
                    else if (!MatchesShape(UBranch_Section, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)
                        || !ChordBranchConfigurationApply(UBranch_Section, ChordSection)
                        || !ChordWiderThanBranch(ChordSection, UBranch_Section, ChordRotated, UBranch_Rotated)
                        || !ValidateAllBranchesAreTheSameType(true))
                        return 66;
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(UBranch_Material))
                        return 0;
                    if (mDatabase.Materials[UBranch_Material] == null)
                        return 1;
                    else if (!ValidMaterial(UBranch_Material))
                        return 4;
                    break;
                case 29:
                    if (string.IsNullOrWhiteSpace(ULBranch_Section))
                        return 0;
                    if (mDatabase.Sections[ULBranch_Section] == null)
                        return 1;
                    else if (!MatchesShape(ULBranch_Section, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)
                        || !ChordBranchConfigurationApply(ULBranch_Section, ChordSection)
                        || !ChordWiderThanBranch(ChordSection, ULBranch_Section, ChordRotated, ULBranch_Rotated)
                        || !ValidateAllBranchesAreTheSameType(true))
                        return 66;
                    break;
                case 30:
                    if (string.IsNullOrWhiteSpace(ULBranch_Material))
                        return 0;
                    if (mDatabase.Materials[ULBranch_Material] == null)
                        return 1;
                    else if (!ValidMaterial(ULBranch_Material))
                        return 4;
                    break;
                case 31:
                    // Same check as ID 24 with the two top branches swapped. With U present both
                    // IDs agree. Without U the limits apply one way round, as traced in
                    // ValidateAdjacentBranchesSlopeAngles.
                    if (!ValidateAdjacentBranchesSlopeAngles(HasUL, HasUR, HasU, ULBranch_SlopeAngle, URBranch_SlopeAngle))
                        return 71;
                    break;
                case 33:
                    if (string.IsNullOrWhiteSpace(LLBranch_Section))
                        return 0;
                    if (mDatabase.Sections[LLBranch_Section] == null)
                        return 1;
                    else if (!MatchesShape(LLBranch_Section, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)
                        || !ChordBranchConfigurationApply(LLBranch_Section, ChordSection)
                        || !ChordWiderThanBranch(ChordSection, LLBranch_Section, ChordRotated, LLBranch_Rotated)
                        || !ValidateAllBranchesAreTheSameType(true))
                        return 66;
                    break;
                case 34:
                    if (string.IsNullOrWhiteSpace(LLBranch_Material))
                        return 0;
                    if (mDatabase.Materials[LLBranch_Material] == null)
                        return 1;
                    else if (!ValidMaterial(LLBranch_Material))
                        return 4;
                    break;
                case 35:
                    // Bottom side: LL is paired with LR, and HasL acts as the middle branch.
                    if (!ValidateAdjacentBranchesSlopeAngles(HasLL, HasLR, HasL, LLBranch_SlopeAngle, LRBranch_SlopeAngle))
                        return 71;
                    break;
                case 37:
                    if (string.IsNullOrWhiteSpace(LBranch_Section))
                        return 0;
                    if (mDatabase.Sections[LBranch_Section] == null)
                        return 1;
                    else if (!MatchesShape(LBranch_Section, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)
                        || !ChordBranchConfigurationApply(LBranch_Section, ChordSection)
                        || !ChordWiderThanBranch(ChordSection, LBranch_Section, ChordRotated, LBranch_Rotated)
                        || !ValidateAllBranchesAreTheSameType(true))
                        return 66;
                    break;
                case 38:
                    if (string.IsNullOrWhiteSpace(LBranch_Material))
                        return 0;
                    if (mDatabase.Materials[LBranch_Material] == null)
                        return 1;
                    else if (!ValidMaterial(LBranch_Material))
                        return 4;
                    break;
                case 40:
                    if (string.IsNullOrWhiteSpace(LRBranch_Section))
                        return 0;
                    if (mDatabase.Sections[LRBranch_Section] == null)
                        return 1;
                    else if (!MatchesShape(LRBranch_Section, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)
                        || !ChordBranchConfigurationApply(LRBranch_Section, ChordSection)
                        || !ChordWiderThanBranch(ChordSection, LRBranch_Section, ChordRotated, LRBranch_Rotated)
                        || !ValidateAllBranchesAreTheSameType(true))
                        return 66;
                    break;
                case 41:
                    if (string.IsNullOrWhiteSpace(LRBranch_Material))
                        return 0;
                    if (mDatabase.Materials[LRBranch_Material] == null)
                        return 1;
                    else if (!ValidMaterial(LRBranch_Material))
                        return 4;
                    break;
                case 42:
                    // Reverse of ID 35, with the bottom-right branch as the current one.
                    if (!ValidateAdjacentBranchesSlopeAngles(HasLR, HasLL, HasL, LRBranch_SlopeAngle, LLBranch_SlopeAngle))
                        return 71;
                    break;
                case 44:
                    // The weld goes through the same three-step order as sections and materials,
                    // but its final test is ValidWelds.
                    if (string.IsNullOrWhiteSpace(Weld))
                        return 0;
                    if (mDatabase.Welds[Weld] == null)
                        return 1;
                    else if (!ValidWelds(Weld))
                        return 9;
                    break;
                case 46:
                    // Zero is rejected here, unlike gaps and overlaps where zero passes.
                    if (!(WeldSize.ToDouble() > 0)) return 5;
                    break;
                case 48:
                    if (string.IsNullOrWhiteSpace(ReinforcingPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[ReinforcingPlateMaterial] == null)
                        return 1;
                    else if (!ValidMaterial(ReinforcingPlateMaterial))
                        return 4;
                    break;
                case 49:
                    // The plate sizes follow the same strictly positive rule as the weld size.
                    if (!(ReinforcingPlateLength.ToDouble() > 0)) return 5;
                    break;
                case 50:
                    if (!(ReinforcingPlateWidth.ToDouble() > 0)) return 5;
                    break;
                case 51:
                    if (!(ReinforcingPlateThickness.ToDouble() > 0)) return 5;
                    break;
            }
            // Every break leads here, so an ID whose tests all pass, or that has no case, reports
            // null.
            return null;
        }

        #endregion Data Maintenance methods

        #region IConnection Members

        /// <summary>
        /// Creates the connection, sets every descriptor to its default, and creates an empty-named
        /// load table.
        /// </summary>
        public TubularChordBranches(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // mDatabase must be set before AssignDefaultVariablesValue, which reads its default
            // section, material and weld names.
            mDatabase = Database;
            
            AssignDefaultVariablesValue();

            // Loads is created last, so it is still unset while the defaults are assigned.
            Loads = new LoadsChordBranches("Loads");
        }

        #endregion

        #region ICDFCloneableConnection Members

        /// <summary>
        /// Copies the base data, then every descriptor of this class, then the load table into
        /// Target, which is treated as ITubularChordBranches. Unlike EqualData and AcquireData, it
        /// copies inactive descriptors as well.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            var target = Target as ITubularChordBranches;

            target.WeldCategory = WeldCategory;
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
            target.WeldSize = WeldSize;

            target.ReinforcingPlateType = ReinforcingPlateType;
            target.ReinforcingPlateMaterial = ReinforcingPlateMaterial;
            target.ReinforcingPlateLength = ReinforcingPlateLength;
            target.ReinforcingPlateWidth = ReinforcingPlateWidth;
            target.ReinforcingPlateThickness = ReinforcingPlateThickness;
            
            // The load table goes last, through CopySpreadsheetsTo.
            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Decides which IDs are currently in use, based on the branch flags, the gap or overlap
        /// settings, the plate type and the chord and branch shapes. IDs without a case here (1 to
        /// 8, 19, 20 and 44 to 46) fall through to base.IsActive. EqualData and AcquireData gate
        /// every field on this method, so a change here also changes what is compared and what is
        /// read back from the joint.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch(ID)
            {
                // Passing true asks only whether the top branches form a two-branch configuration.
                case 9:
                    return TopGapOrOverlapVisibility(true);
                case 10:
                    // The gap is active only for a top two-branch configuration whose TopConfig is
                    // Gapped. ID 11 is the Overlapped counterpart, so at most one of IDs 10 and 11
                    // is active.
                    return TopGapOrOverlapVisibility(TopConfig == AdjacentBranchConfiguration.Gapped);
                case 11:
                    return TopGapOrOverlapVisibility(TopConfig == AdjacentBranchConfiguration.Overlapped);
                case 12:
                    // Eccentricity and placement order need the full three-branch top arrangement.
                    // This is the same test AISCTrussEccentricity_Visible applies to either side.
                    return HasUR && HasUL && HasU;
                case 13:
                    return HasUR && HasUL && HasU;
                case 14:
                    return BottomGapOrOverlapVisibility(true);
                case 15:
                    return BottomGapOrOverlapVisibility(BottomConfig == AdjacentBranchConfiguration.Gapped);
                case 16:
                    return BottomGapOrOverlapVisibility(BottomConfig == AdjacentBranchConfiguration.Overlapped);
                case 17:
                    return HasLR && HasLL && HasL;
                case 18:
                    return HasLR && HasLL && HasL;
                case 21:
                    // Chord rotation is in use only for a rectangular chord.
                    return MatchesShape(ChordSection, SectionShapes.HSS_RECT);
                case 22:
                    return HasUR;
                case 23:
                    return HasUR;
                case 24:
                    return HasUR;
                case 25:
                    // Branch rotation needs both the branch present and a rectangular branch
                    // section. Branch section, material and slope IDs need only the flag.
                    return HasUR && MatchesShape(URBranch_Section, SectionShapes.HSS_RECT);
                case 26:
                    return HasU;
                case 27:
                    return HasU;
                case 28:
                    return HasU && MatchesShape(UBranch_Section, SectionShapes.HSS_RECT);
                case 29:
                    return HasUL;
                case 30:
                    return HasUL;
                case 31:
                    return HasUL;
                case 32:
                    return HasUL && MatchesShape(ULBranch_Section, SectionShapes.HSS_RECT);
                case 33:
                    return HasLL;
                case 34:
                    return HasLL;
                case 35:
                    return HasLL;
                case 36:
                    return HasLL && MatchesShape(LLBranch_Section, SectionShapes.HSS_RECT);
                case 37:
                    return HasL;
                case 38:
                    return HasL;
                case 39:
                    return HasL && MatchesShape(LBranch_Section, SectionShapes.HSS_RECT);
                case 40:
                    return HasLR;
                case 41:
                    return HasLR;
                case 42:
                    return HasLR;
                case 43:
                    return HasLR && MatchesShape(LRBranch_Section, SectionShapes.HSS_RECT);
                case 47:
                    // The plate type is shown only for a rectangular chord when neither side is
                    // Overlapped. TopConfig and BottomConfig are read directly here, so their
                    // stored values count even when IDs 9 and 14 are inactive.
                    return MatchesShape(ChordSection, SectionShapes.HSS_RECT)
                        && TopConfig != AdjacentBranchConfiguration.Overlapped
                        && BottomConfig != AdjacentBranchConfiguration.Overlapped;
                case 48:
                    // The plate material and the three plate sizes also need a plate type other
                    // than None.
                    return MatchesShape(ChordSection, SectionShapes.HSS_RECT)
                        && ReinforcingPlateType != TrussReinforcingPlateType.None
                        && TopConfig != AdjacentBranchConfiguration.Overlapped
                        && BottomConfig != AdjacentBranchConfiguration.Overlapped;
                case 49:
                    return MatchesShape(ChordSection, SectionShapes.HSS_RECT)
                        && ReinforcingPlateType != TrussReinforcingPlateType.None
                        && TopConfig != AdjacentBranchConfiguration.Overlapped
                        && BottomConfig != AdjacentBranchConfiguration.Overlapped;
                case 50:
                    return MatchesShape(ChordSection, SectionShapes.HSS_RECT)
                        && ReinforcingPlateType != TrussReinforcingPlateType.None
                        && TopConfig != AdjacentBranchConfiguration.Overlapped
                        && BottomConfig != AdjacentBranchConfiguration.Overlapped;
                case 51:
                    return MatchesShape(ChordSection, SectionShapes.HSS_RECT)
                        && ReinforcingPlateType != TrussReinforcingPlateType.None
                        && TopConfig != AdjacentBranchConfiguration.Overlapped
                        && BottomConfig != AdjacentBranchConfiguration.Overlapped;
                
            }

            // Every other ID is decided by the base class.
            return base.IsActive(ID);
        }

        public override bool EqualData(CDFConnection Other)
        {
            // Compares two connections field by field, but only for IDs that are active on this
            // instance, so fields hidden by the current flags or shapes are ignored. The other
            // connection's activity is never consulted, so swapping the two can change the result
            // when their flags differ. Names compare ordinally ignoring case, slope angles within
            // MathEx.ZERO, and all other values with !=.
            if (!(Other is TubularChordBranches))
                return false;

            var other = Other as TubularChordBranches;

            // Each line returns false on the first active field that differs. ID 1 and the load
            // table take no part in the comparison.
            if (IsActive(2) && other.WeldCategory != WeldCategory) return false;
            if (IsActive(3) && other.HasUR != HasUR) return false;
            if (IsActive(4) && other.HasU != HasU) return false;
            if (IsActive(5) && other.HasUL != HasUL) return false;
            if (IsActive(6) && other.HasLL != HasLL) return false;
            if (IsActive(7) && other.HasL != HasL) return false;
            if (IsActive(8) && other.HasLR != HasLR) return false;
            if (IsActive(9) && other.TopConfig != TopConfig) return false;
            if (IsActive(10) && other.TopGap != TopGap) return false;
            if (IsActive(11) && other.TopOverlap != TopOverlap) return false;
            if (IsActive(12) && other.TopUserEcc != TopUserEcc) return false;
            if (IsActive(13) && other.TopBranchPlacementOrder != TopBranchPlacementOrder) return false;
            if (IsActive(14) && other.BottomConfig != BottomConfig) return false;
            if (IsActive(15) && other.BottomGap != BottomGap) return false;
            if (IsActive(16) && other.BottomOverlap != BottomOverlap) return false;
            if (IsActive(17) && other.BottomUserEcc != BottomUserEcc) return false;
            if (IsActive(18) && other.BottomBranchPlacementOrder != BottomBranchPlacementOrder) return false;
            // Names are compared ignoring case, so "ABC" and "abc" count as the same section.
            if (IsActive(19) && !other.ChordSection.Equals(ChordSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20) && !other.ChordMaterial.Equals(ChordMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(21) && other.ChordRotated != ChordRotated) return false;
            if (IsActive(22) && !other.URBranch_Section.Equals(URBranch_Section, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && !other.URBranch_Material.Equals(URBranch_Material, StringComparison.OrdinalIgnoreCase)) return false;
            // Slope angles are doubles, so they match when they differ by no more than MathEx.ZERO
            // instead of exactly.
            if (IsActive(24) && Math.Abs(other.URBranch_SlopeAngle - URBranch_SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(25) && other.URBranch_Rotated != URBranch_Rotated) return false;
            if (IsActive(26) && !other.UBranch_Section.Equals(UBranch_Section, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(27) && !other.UBranch_Material.Equals(UBranch_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(28) && other.UBranch_Rotated != UBranch_Rotated) return false;
            if (IsActive(29) && !other.ULBranch_Section.Equals(ULBranch_Section, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(30) && !other.ULBranch_Material.Equals(ULBranch_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(31) && Math.Abs(other.ULBranch_SlopeAngle - ULBranch_SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(32) && other.ULBranch_Rotated != ULBranch_Rotated) return false;
            if (IsActive(33) && !other.LLBranch_Section.Equals(LLBranch_Section, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(34) && !other.LLBranch_Material.Equals(LLBranch_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(35) && Math.Abs(other.LLBranch_SlopeAngle - LLBranch_SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(36) && other.LLBranch_Rotated != LLBranch_Rotated) return false;
            if (IsActive(37) && !other.LBranch_Section.Equals(LBranch_Section, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(38) && !other.LBranch_Material.Equals(LBranch_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(39) && other.LBranch_Rotated != LBranch_Rotated) return false;
            if (IsActive(40) && !other.LRBranch_Section.Equals(LRBranch_Section, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(41) && !other.LRBranch_Material.Equals(LRBranch_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(42) && Math.Abs(other.LRBranch_SlopeAngle - LRBranch_SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(43) && other.LRBranch_Rotated != LRBranch_Rotated) return false;
            if (IsActive(44) && !other.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(45) && other.WeldType != WeldType) return false;
            // Quantity values such as gaps, sizes and eccentricities are compared with the
            // Quantity != operator.
            if (IsActive(46) && other.WeldSize != WeldSize) return false;
            
            if (IsActive(47) && other.ReinforcingPlateType != ReinforcingPlateType) return false;
            if (IsActive(48) && !other.ReinforcingPlateMaterial.Equals(ReinforcingPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(49) && other.ReinforcingPlateLength != ReinforcingPlateLength) return false;
            if (IsActive(50) && other.ReinforcingPlateWidth != ReinforcingPlateWidth) return false;
            if (IsActive(51) && other.ReinforcingPlateThickness != ReinforcingPlateThickness) return false;

            return true;
        }

        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var joint = Joint as TubularChordBranchesJoint;
            var designParameters = DesignParameters as DesignParametersNZS;

            // The weld category goes only into DesignParametersNZS, and only when the parameters
            // object is of that type.
            if (designParameters != null)
                designParameters.WeldCategory = WeldCategory;

            // The position flags map to the joint's named branches: UR top right, U top, UL top
            // left, LL bottom left, L bottom, LR bottom right.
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
            // Lookups are not checked here. Whatever mDatabase returns for a name, including null,
            // is assigned to the joint.
            joint.ChordSection = mDatabase.Sections[ChordSection];
            joint.ChordMaterial = mDatabase.Materials[ChordMaterial];
            joint.ChordRotated = ChordRotated;
            joint.TopRightBranchSection = mDatabase.Sections[URBranch_Section];
            joint.TopRightBranchMaterial = mDatabase.Materials[URBranch_Material];
            joint.TopRightBranchSlopeAngle = URBranch_SlopeAngle;
            joint.TopRightBranchRotated = URBranch_Rotated;
            joint.TopBranchSection = mDatabase.Sections[UBranch_Section];
            joint.TopBranchMaterial = mDatabase.Materials[UBranch_Material];
            joint.TopBranchRotated = UBranch_Rotated;
            joint.TopLeftBranchSection = mDatabase.Sections[ULBranch_Section];
            joint.TopLeftBranchMaterial = mDatabase.Materials[ULBranch_Material];
            joint.TopLeftBranchSlopeAngle = ULBranch_SlopeAngle;
            joint.TopLeftBranchRotated = ULBranch_Rotated;
            joint.BottomLeftBranchSection = mDatabase.Sections[LLBranch_Section];
            joint.BottomLeftBranchMaterial = mDatabase.Materials[LLBranch_Material];
            joint.BottomLeftBranchSlopeAngle = LLBranch_SlopeAngle;
            joint.BottomLeftBranchRotated = LLBranch_Rotated;
            joint.BottomBranchSection = mDatabase.Sections[LBranch_Section];
            joint.BottomBranchMaterial = mDatabase.Materials[LBranch_Material];
            joint.BottomBranchRotated = LBranch_Rotated;
            joint.BottomRightBranchSection = mDatabase.Sections[LRBranch_Section];
            joint.BottomRightBranchMaterial = mDatabase.Materials[LRBranch_Material];
            joint.BottomRightBranchSlopeAngle = LRBranch_SlopeAngle;
            joint.BottomRightBranchRotated = LRBranch_Rotated;
            joint.Weld = mDatabase.Welds[Weld];
            joint.WeldType = WeldType;
            joint.WeldSize = WeldSize.ToDouble();

            joint.ReinforcingPlateType = ReinforcingPlateType;
            joint.ReinforcingPlateMaterial = mDatabase.Materials[ReinforcingPlateMaterial];
            joint.ReinforcingPlateLength = ReinforcingPlateLength.ToDouble();
            joint.ReinforcingPlateWidth = ReinforcingPlateWidth.ToDouble();
            joint.ReinforcingPlateThickness = ReinforcingPlateThickness.ToDouble();

            // to design and calculate all the possible cases, the maximum of them is taking into account in each
            // analysis (out of plane bending etc.)
            joint.TopBranchSlopeAngle = 90;
            joint.BottomBranchSlopeAngle = 90;
            // This is set to true for every assignment; no descriptor controls it.
            joint.WeldSizeConventionalDimensions = true;

            // UpdateData is the last call, made after every input, including the fixed 90-degree
            // angles, has been set.
            joint.UpdateData();
        }

        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // Reads design results back from the joint into descriptors whose ID is active.
            // IsActive is evaluated again before each read. The flags (3 to 8) are read first.
            // Each configuration is read before its gap and overlap, the chord section before
            // chord rotation and plate fields, and the plate type before the plate sizes. So each
            // later test uses the values just read.
            var joint = Joint as TubularChordBranchesJoint;

            // The flags go through base.IsActive, since IDs 3 to 8 have no case in the override.
            if (IsActive(3))
                HasUR = joint.HasTopRightBranch;
            if (IsActive(4))
                HasU = joint.HasTopBranch;
            if (IsActive(5))
                HasUL = joint.HasTopLeftBranch;
            if (IsActive(6))
                HasLL = joint.HasBottomLeftBranch;
            if (IsActive(7))
                HasL = joint.HasBottomBranch;
            if (IsActive(8))
                HasLR = joint.HasBottomRightBranch;
            // TopConfig is read before IDs 10 and 11, so the gap or overlap that is read back
            // matches the configuration the joint returned.
            if (IsActive(9))
                TopConfig = joint.TopBranchesConfiguration;
            // Quantity.FromSample turns the joint's double back into a Quantity, using the current
            // value as the sample.
            if (IsActive(10))
                TopGap = Quantity.FromSample(joint.TopGap, TopGap);
            if (IsActive(11))
                TopOverlap = Quantity.FromSample(joint.TopOverlap, TopOverlap);
            if (IsActive(12))
                TopUserEcc = Quantity.FromSample(joint.TopUserEccentricity, TopUserEcc);
            if (IsActive(13))
                TopBranchPlacementOrder = joint.TopBranchPlacementOrder;
            if (IsActive(14))
                BottomConfig = joint.BottomBranchesConfiguration;
            if (IsActive(15))
                BottomGap = Quantity.FromSample(joint.BottomGap, BottomGap);
            if (IsActive(16))
                BottomOverlap = Quantity.FromSample(joint.BottomOverlap, BottomOverlap);
            if (IsActive(17))
                BottomUserEcc = Quantity.FromSample(joint.BottomUserEccentricity, BottomUserEcc);
            if (IsActive(18))
                BottomBranchPlacementOrder = joint.BottomBranchPlacementOrder;
            // A null section, material or weld object leaves the stored name unchanged instead of
            // clearing it.
            if (IsActive(19) && joint.ChordSection != null)
                ChordSection = joint.ChordSection.Name;
            if (IsActive(20) && joint.ChordMaterial != null)
                ChordMaterial = joint.ChordMaterial.Name;
            if (IsActive(21))
                ChordRotated = joint.ChordRotated;
            if (IsActive(22) && joint.TopRightBranchSection != null)
                URBranch_Section = joint.TopRightBranchSection.Name;
            if (IsActive(23) && joint.TopRightBranchMaterial != null)
                URBranch_Material = joint.TopRightBranchMaterial.Name;
            // Only inclined branch angles are read back. The 90 degrees sent for U and L has no
            // descriptor to return to.
            if (IsActive(24))
                URBranch_SlopeAngle = joint.TopRightBranchSlopeAngle;
            if (IsActive(25))
                URBranch_Rotated = joint.TopRightBranchRotated;
            if (IsActive(26) && joint.TopBranchSection != null)
                UBranch_Section = joint.TopBranchSection.Name;
            if (IsActive(27) && joint.TopBranchMaterial != null)
                UBranch_Material = joint.TopBranchMaterial.Name;
            if (IsActive(28))
                UBranch_Rotated = joint.TopBranchRotated;
            if (IsActive(29) && joint.TopLeftBranchSection != null)
                ULBranch_Section = joint.TopLeftBranchSection.Name;
            if (IsActive(30) && joint.TopLeftBranchMaterial != null)
                ULBranch_Material = joint.TopLeftBranchMaterial.Name;
            if (IsActive(31))
                ULBranch_SlopeAngle = joint.TopLeftBranchSlopeAngle;
            if (IsActive(32))
                ULBranch_Rotated = joint.TopLeftBranchRotated;
            if (IsActive(33) && joint.BottomLeftBranchSection != null)
                LLBranch_Section = joint.BottomLeftBranchSection.Name;
            if (IsActive(34) && joint.BottomLeftBranchMaterial != null)
                LLBranch_Material = joint.BottomLeftBranchMaterial.Name;
            if (IsActive(35))
                LLBranch_SlopeAngle = joint.BottomLeftBranchSlopeAngle;
            if (IsActive(36))
                LLBranch_Rotated = joint.BottomLeftBranchRotated;
            if (IsActive(37) && joint.BottomBranchSection != null)
                LBranch_Section = joint.BottomBranchSection.Name;
            if (IsActive(38) && joint.BottomBranchMaterial != null)
                LBranch_Material = joint.BottomBranchMaterial.Name;
            if (IsActive(39))
                LBranch_Rotated = joint.BottomBranchRotated;
            if (IsActive(40) && joint.BottomRightBranchSection != null)
                LRBranch_Section = joint.BottomRightBranchSection.Name;
            if (IsActive(41) && joint.BottomRightBranchMaterial != null)
                LRBranch_Material = joint.BottomRightBranchMaterial.Name;
            if (IsActive(42))
                LRBranch_SlopeAngle = joint.BottomRightBranchSlopeAngle;
            if (IsActive(43))
                LRBranch_Rotated = joint.BottomRightBranchRotated;
            if (IsActive(44) && joint.Weld != null)
                Weld = joint.Weld.Name;
            if (IsActive(45))
                WeldType = joint.WeldType;
            if (IsActive(46))
                WeldSize = Quantity.FromSample(joint.WeldSize, WeldSize);
            
            // The plate type is read before IDs 48 to 51, so the plate fields are read back only
            // when the new type is not None.
            if (IsActive(47))
                ReinforcingPlateType = joint.ReinforcingPlateType;
            if (IsActive(48) && joint.ReinforcingPlateMaterial != null)
                ReinforcingPlateMaterial = joint.ReinforcingPlateMaterial.Name;
            if (IsActive(49))
                ReinforcingPlateLength = Quantity.FromSample(joint.ReinforcingPlateLength, ReinforcingPlateLength);
            if (IsActive(50))
                ReinforcingPlateWidth = Quantity.FromSample(joint.ReinforcingPlateWidth, ReinforcingPlateWidth);
            if (IsActive(51))
                ReinforcingPlateThickness = Quantity.FromSample(joint.ReinforcingPlateThickness, ReinforcingPlateThickness);
        }

        /// <summary>
        /// Goes through AssignDefaultVariablesValue, which resets the base class first. The load
        /// table is not reset by that method.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        public override void Save(IData Data)
        {
            // Writes the base data, then the load table under "Loads", then each descriptor under
            // a key equal to its property name. Load reads the same keys in the same order, so a
            // renamed key must change in both methods.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Enums are written as int, and Load casts them back from int.
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("HasUR", HasUR);
            Data.Write("HasU", HasU);
            Data.Write("HasUL", HasUL);
            Data.Write("HasLL", HasLL);
            Data.Write("HasL", HasL);
            Data.Write("HasLR", HasLR);
            Data.Write("TopConfig", (int)TopConfig);
            // Quantity values go through QuantityRepositoryTools, which Load also uses with the
            // same key.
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
            QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);

            Data.Write("ReinforcingPlateType", (int)ReinforcingPlateType);
            Data.Write("ReinforcingPlateMaterial", ReinforcingPlateMaterial);
            QuantityRepositoryTools.Write(Data, "ReinforcingPlateLength", ReinforcingPlateLength);
            QuantityRepositoryTools.Write(Data, "ReinforcingPlateWidth", ReinforcingPlateWidth);
            QuantityRepositoryTools.Write(Data, "ReinforcingPlateThickness", ReinforcingPlateThickness);
        }

        public override void Load(IData Data)
        {
            // Reads the base data first, then the load table, then every descriptor in the same
            // order as Save.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each read passes the property's current value as its fallback argument.
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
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
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);

            ReinforcingPlateType = (TrussReinforcingPlateType)Data.Read("ReinforcingPlateType", (int)ReinforcingPlateType);
           ReinforcingPlateMaterial = Data.Read("ReinforcingPlateMaterial", ReinforcingPlateMaterial);
           ReinforcingPlateLength = QuantityRepositoryTools.Read(Data, "ReinforcingPlateLength", ReinforcingPlateLength);
           ReinforcingPlateWidth = QuantityRepositoryTools.Read(Data, "ReinforcingPlateWidth", ReinforcingPlateWidth);
           ReinforcingPlateThickness = QuantityRepositoryTools.Read(Data, "ReinforcingPlateThickness", ReinforcingPlateThickness);
        }

        /// <summary>
        /// No edition variable data is offered. Every location and variable returns an entry
        /// created as invalid.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            return EditionVariableData.CreateAsInvalid();
        }

        #endregion

        #region IModelableConnection Members

        /// <summary>
        /// Copies the branch set and the chord and branch members from a model joint, mapping
        /// HasBranch1 to HasBranch6 and Branch1 to Branch6 onto UR, U, UL, LL, L and LR. Each
        /// member's values change only when that model member is non-null, so a missing member
        /// keeps its previous section, material, angle and rotation. Gaps, welds, plates and loads
        /// are left unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var typedModelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointTubularChordBranches;

            // The flags are always overwritten, even for members that are null below.
            HasUR = typedModelJoint.HasBranch1;
            HasU = typedModelJoint.HasBranch2;
            HasUL = typedModelJoint.HasBranch3;
            HasLL = typedModelJoint.HasBranch4;
            HasL = typedModelJoint.HasBranch5;
            HasLR = typedModelJoint.HasBranch6;
            // The chord section, material and rotation are copied only when the model joint has a
            // chord.
            if(typedModelJoint.Chord != null) ChordSection = typedModelJoint.Chord.Section;
            if(typedModelJoint.Chord != null) ChordMaterial = typedModelJoint.Chord.Material;
            if (typedModelJoint.Chord != null) ChordRotated = typedModelJoint.Chord.Rotated;
            if (typedModelJoint.Branch1 != null) URBranch_Section = typedModelJoint.Branch1.Section;
            if (typedModelJoint.Branch1 != null) URBranch_Material = typedModelJoint.Branch1.Material;
            if (typedModelJoint.Branch1 != null) URBranch_SlopeAngle = typedModelJoint.Branch1.SlopeAngle;
            if (typedModelJoint.Branch1 != null) URBranch_Rotated = typedModelJoint.Branch1.Rotated;
            // Branch2 and Branch5 supply no slope angle, matching the descriptors that U and L
            // lack.
            if (typedModelJoint.Branch2 != null) UBranch_Section = typedModelJoint.Branch2.Section;
            if (typedModelJoint.Branch2 != null) UBranch_Material = typedModelJoint.Branch2.Material;
            if (typedModelJoint.Branch2 != null) UBranch_Rotated = typedModelJoint.Branch2.Rotated;
            if (typedModelJoint.Branch3 != null) ULBranch_Section = typedModelJoint.Branch3.Section;
            if (typedModelJoint.Branch3 != null) ULBranch_Material = typedModelJoint.Branch3.Material;
            if (typedModelJoint.Branch3 != null) ULBranch_SlopeAngle = typedModelJoint.Branch3.SlopeAngle;
            if (typedModelJoint.Branch3 != null) ULBranch_Rotated = typedModelJoint.Branch3.Rotated;
            if (typedModelJoint.Branch4 != null) LLBranch_Section = typedModelJoint.Branch4.Section;
            if (typedModelJoint.Branch4 != null) LLBranch_Material = typedModelJoint.Branch4.Material;
            if (typedModelJoint.Branch4 != null) LLBranch_SlopeAngle = typedModelJoint.Branch4.SlopeAngle;
            if (typedModelJoint.Branch4 != null) LLBranch_Rotated = typedModelJoint.Branch4.Rotated;
            if (typedModelJoint.Branch5 != null) LBranch_Section = typedModelJoint.Branch5.Section;
            if (typedModelJoint.Branch5 != null) LBranch_Material = typedModelJoint.Branch5.Material;
            if (typedModelJoint.Branch5 != null) LBranch_Rotated = typedModelJoint.Branch5.Rotated;
            if (typedModelJoint.Branch6 != null) LRBranch_Section = typedModelJoint.Branch6.Section;
            if (typedModelJoint.Branch6 != null) LRBranch_Material = typedModelJoint.Branch6.Material;
            if (typedModelJoint.Branch6 != null) LRBranch_SlopeAngle = typedModelJoint.Branch6.SlopeAngle;
            if (typedModelJoint.Branch6 != null) LRBranch_Rotated = typedModelJoint.Branch6.Rotated;
        }

        #endregion

        #region Dependance Methods

        /// <summary>
        /// Each of the eighteen AISCTruss*Type*_Visible methods tests all six flags and is true for
        /// exactly one flag pattern, so at most one is true at a time. The digits in each name are
        /// the positions that must be present. This one needs UR and U only.
        /// </summary>
        public bool AISCTrussKNType12_Visible()
        {
            return HasUR && HasU && !HasUL && !HasLL && !HasL && !HasLR;
        }

        /// <summary>
        /// U and UL only: the second top two-branch pattern that includes the middle branch.
        /// </summary>
        public bool AISCTrussKNType23_Visible()
        {
            return HasU && HasUL && !HasUR && !HasLL && !HasL && !HasLR;
        }

        /// <summary>
        /// Bottom counterpart of AISCTrussKNType23_Visible: LL and L only.
        /// </summary>
        public bool AISCTrussKNType45_Visible()
        {
            return HasLL && HasL && !HasUR && !HasU && !HasUL && !HasLR;
        }

        public bool AISCTrussKNType56_Visible()
        {
            return HasL && HasLR && !HasUR && !HasU && !HasUL && !HasLL;
        }

        /// <summary>
        /// All three top branches and no bottom branch. The same three top flags activate the top
        /// eccentricity and placement order fields.
        /// </summary>
        public bool AISCTrussKTType123_Visible()
        {
            return HasUR && HasUL && HasU && !HasLL && !HasLR && !HasL;
        }

        public bool AISCTrussKTType456_Visible()
        {
            return HasLL && HasLR && HasL && !HasUR && !HasUL && !HasU;
        }

        /// <summary>
        /// Both inclined top branches without U. In this case ValidateAdjacentBranchesSlopeAngles
        /// limits the angle between the two branches.
        /// </summary>
        public bool AISCTrussKType13_Visible()
        {
            return HasUR && HasUL && !HasU && !HasL && !HasLL && !HasLR;
        }

        /// <summary>
        /// Bottom counterpart of AISCTrussKType13_Visible: LL and LR without L.
        /// </summary>
        public bool AISCTrussKType46_Visible()
        {
            return HasLR && HasLL && !HasL && !HasUR && !HasU && !HasUL;
        }

        /// <summary>
        /// U alone on top, with no other branch.
        /// </summary>
        public bool AISCTrussTType2_Visible()
        {
            return HasU && !HasUR && !HasUL && !HasLL && !HasL && !HasLR;
        }

        public bool AISCTrussTType5_Visible()
        {
            return HasL && !HasUR && !HasU && !HasUL && !HasLL && !HasLR;
        }

        /// <summary>
        /// UR with LL, a branch on each side of the chord and no others.
        /// </summary>
        public bool AISCTrussXType14_Visible()
        {
            return HasUR && HasLL && !HasU && !HasUL && !HasL && !HasLR;
        }

        public bool AISCTrussXType36_Visible()
        {
            return HasUL && HasLR && !HasUR && !HasU && !HasLL && !HasL;
        }

        /// <summary>
        /// All four inclined branches, with neither middle branch present.
        /// </summary>
        public bool AISCTrussXType1346_Visible()
        {
            return HasUR && HasUL && HasLL && HasLR && !HasU && !HasL;
        }

        /// <summary>
        /// The two middle branches, U and L, only.
        /// </summary>
        public bool AISCTrussXType25_Visible()
        {
            return HasU && HasL && !HasUR && !HasUL && !HasLR && !HasLL;
        }

        /// <summary>
        /// UR alone, the branch set that AssignDefaultVariablesValue leaves.
        /// </summary>
        public bool AISCTrussYType1_Visible()
        {
            return HasUR && !HasU && !HasUL && !HasLL && !HasL && !HasLR;
        }

        public bool AISCTrussYType3_Visible()
        {
            return HasUL && !HasUR && !HasU && !HasLL && !HasL && !HasLR;
        }

        public bool AISCTrussYType4_Visible()
        {
            return HasLL && !HasUR && !HasU && !HasUL && !HasL && !HasLR;
        }

        public bool AISCTrussYType6_Visible()
        {
            return HasLR && !HasUR && !HasU && !HasUL && !HasLL && !HasL;
        }

        /// <summary>
        /// True for a rectangular chord with a flange plate. Unlike IsActive for IDs 47 to 51, it
        /// does not look at the overlap settings.
        /// </summary>
        public bool AISCTrussFlangeReinforced_Visible()
        {
            return MatchesShape(ChordSection, SectionShapes.HSS_RECT)
                && ReinforcingPlateType == TrussReinforcingPlateType.Flange;
        }

        /// <summary>
        /// Same as the flange test, but for a side plate.
        /// </summary>
        public bool AISCTrussSideReinforced_Visible()
        {
            return MatchesShape(ChordSection, SectionShapes.HSS_RECT)
                && ReinforcingPlateType == TrussReinforcingPlateType.Side;
        }

        /// <summary>
        /// True when either side forms a two-branch configuration set to Gapped. ValidConfiguration
        /// yields one value, so at most one side can qualify.
        /// </summary>
        public bool AISCTrussGapped_Visible()
        {
            return TopGapOrOverlapVisibility(TopConfig == AdjacentBranchConfiguration.Gapped)
                || BottomGapOrOverlapVisibility(BottomConfig == AdjacentBranchConfiguration.Gapped);
        }

        /// <summary>
        /// Overlapped counterpart of AISCTrussGapped_Visible, with the same single-side outcome.
        /// </summary>
        public bool AISCTrussOverlapped_Visible()
        {
            return TopGapOrOverlapVisibility(TopConfig == AdjacentBranchConfiguration.Overlapped)
                || BottomGapOrOverlapVisibility(BottomConfig == AdjacentBranchConfiguration.Overlapped);
        }

        /// <summary>
        /// True for the full three-branch set on either side, the same flags that IsActive uses for
        /// IDs 12, 13, 17 and 18.
        /// </summary>
        public bool AISCTrussEccentricity_Visible()
        {
            return (HasUR && HasUL && HasU) || (HasLR && HasLL && HasL);
        }
        
        #endregion
        
        #region ModelableConnection Members

        /// <summary>
        /// Collects error codes into a list and returns them through Errors.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var typedModelDesignParameters = ModelJoint.DesignParameters as IModelJointDesignNZS;
            var errors = new List<int>();

           
            // Errors gets the list's contents as an array, and the method returns true exactly
            // when that array is empty.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #endregion
    }
}
