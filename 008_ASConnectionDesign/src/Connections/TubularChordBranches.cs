/*
 * Holds the input data of a tubular truss joint with one chord and up to six branches, and serves
 * it to a connection framework that addresses each field by an integer ID from the Variables enum.
 * VariableName, HasError and IsActive answer per-ID questions about label, validation and
 * visibility, and most of their answers hinge on the six branch presence flags. AssingData pushes
 * the fields into a TubularChordBranchesJoint, resolving names through the connection database,
 * and AcquireData reads results back only for fields that IsActive reports. Save and Load persist
 * the same fields under fixed keys, and AssignModelData fills them from a model joint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

using ASConnectionDesign.LanguageStrings;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using CDFConnectionAttribute = ConnectionDesignFramework.Registry.ConnectionAttribute;
using DescriptorAttribute = ConnectionDesignFramework.Registry.DescriptorAttribute;
using MathEx = MathExtensions.MathEx;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The attributes tie this class to the model interface IModelJointTubularChordBranches and to
    /// the design joint TubularChordBranchesJoint with DesignParametersAS. AssignModelData and
    /// AssingData cast their untyped arguments to exactly these types, so the attribute pairs and
    /// those casts must stay in step.
    /// </summary>
    [CDFConnection("Bentley.AS.TubularChordBranches", "CHB", "", "{18DCAA73-85FB-4B53-8A07-E6FCD37D72D4}")]
    [ASTrussConnection("TubularTruss", "TubularChordBranches", "Tubular chord-branches")]
    [ModelAttribute(typeof(IModelJointTubularChordBranches), typeof(IModelJointDesignAS))]
    [DesignAttribute(typeof(TubularChordBranchesJoint), typeof(DesignParametersAS))]
    public class TubularChordBranches : SteelConnection, ITubularChordBranches
    {
        /// <summary>
        /// The data variables by ID, 1 to 51 in the order VariableName lists them (GetDataCount is 52).
        /// </summary>
        private enum Variables
        {
            /// <summary>
            /// Only this member has an explicit value, and every later ID follows by position.
            /// Inserting or reordering members shifts the IDs that VariableName, HasError,
            /// IsActive, EqualData and AcquireData switch on.
            /// </summary>
            DescriptionData = 1,
            /// <summary>
            /// ID 2 has no IsActive case and no HasError case, so both its visibility and its
            /// validation are left to the base class.
            /// </summary>
            WeldingCategory,
            /// <summary>
            /// The six presence flags take IDs 3 to 8. HasError judges their whole combination
            /// under HasLR's ID alone.
            /// </summary>
            HasUR,
            HasU,
            HasUL,
            HasLL,
            HasL,
            HasLR,
            /// <summary>
            /// IDs 9 to 13 cover the top side and IDs 14 to 18 mirror them for the bottom side.
            /// IsActive pairs each group with its own visibility helper.
            /// </summary>
            TopConfiguration,
            TopGap,
            TopOverlap,
            TopUserEcc,
            TopBranchPlacementOrder,
            BottomConfiguration,
            BottomGap,
            BottomOverlap,
            BottomUserEcc,
            BottomBranchPlacementOrder,
            ChordSection,
            ChordMaterial,
            ChordRotated,
            /// <summary>
            /// Each branch gets a block of Section, Material, an optional SlopeAngle and Rotated,
            /// starting here with the UR block.
            /// </summary>
            URBranches_Section,
            URBranches_Material,
            URBranch_SlopeAngle,
            URBranch_Rotated,
            /// <summary>
            /// The U block, and the L block further down, have no slope angle ID. AssingData sends
            /// a fixed 90 for those two branches instead.
            /// </summary>
            UBranch_Section,
            UBranch_Material,
            UBranch_Rotated,
            ULBranches_Section,
            ULBranches_Material,
            ULBranch_SlopeAngle,
            ULBranch_Rotated,
            LLBranches_Section,
            LLBranches_Material,
            LLBranch_SlopeAngle,
            LLBranch_Rotated,
            LBranches_Section,
            LBranches_Material,
            LBranch_Rotated,
            LRBranches_Section,
            LRBranches_Material,
            LRBranch_SlopeAngle,
            LRBranch_Rotated,
            Weld,
            WeldType,
            WeldSize,
            /// <summary>
            /// IDs 48 to 51 are the plate material and dimensions. IsActive hides all of them while
            /// this type is None.
            /// </summary>
            ReinforcingPlateType,
            ReinforcingPlateBranchesMaterial,
            ReinforcingPlateBranchesLength,
            ReinforcingPlateBranchesWidth,
            ReinforcingPlateBranchesThickness,
        }

        /// <summary>
        /// Created once in the constructor, after the defaults are set. It is saved, loaded and
        /// copied under the name "Loads", but it takes no part in EqualData, ResetToDefaults,
        /// AssingData or AcquireData.
        /// </summary>
        [DescriptorAttribute]
        public LoadsChordBranches Loads { get; private set; }

        #region Connection Data

        /// <summary>
        /// Pushed into DesignParametersAS by AssingData when that cast succeeds. AcquireData never
        /// reads it back, and the defaults set it to SP.
        /// </summary>
        [DescriptorAttribute]
        public WeldingCategory WeldCategory { get; set; }

        /// <summary>
        /// HasUR, HasU, HasUL, HasLL, HasL and HasLR map, in that order, to the joint's top-right,
        /// top, top-left, bottom-left, bottom and bottom-right flags in AssingData, and to the
        /// model's Branch1 to Branch6 in AssignModelData. By default only HasUR is set.
        /// </summary>
        [DescriptorAttribute]
        public Boolean HasUR { get; set; }

        [DescriptorAttribute]
        public Boolean HasU { get; set; }

        [DescriptorAttribute]
        public Boolean HasUL { get; set; }

        [DescriptorAttribute]
        public Boolean HasLL { get; set; }

        [DescriptorAttribute]
        public Boolean HasL { get; set; }

        [DescriptorAttribute]
        public Boolean HasLR { get; set; }

        /// <summary>
        /// Selects which of TopGap and TopOverlap IsActive shows. An Overlapped value on either
        /// side also hides every reinforcing plate field.
        /// </summary>
        [DescriptorAttribute]
        public AdjacentBranchConfiguration TopConfig { get; set; }

        [DescriptorAttribute]
        public Quantity TopGap { get; set; }

        [DescriptorAttribute]
        public Quantity TopOverlap { get; set; }

        /// <summary>
        /// Shown only when all three top branches are present (HasUR, HasU and HasUL), which is the
        /// same test AISCTrussEccentricity_Visible uses for its top half.
        /// </summary>
        [DescriptorAttribute]
        public Quantity TopUserEcc { get; set; }

        [DescriptorAttribute]
        public TrussBranchPlacementOrder TopBranchPlacementOrder { get; set; }

        [DescriptorAttribute]
        public AdjacentBranchConfiguration BottomConfig { get; set; }

        [DescriptorAttribute]
        public Quantity BottomGap { get; set; }

        [DescriptorAttribute]
        public Quantity BottomOverlap { get; set; }

        [DescriptorAttribute]
        public Quantity BottomUserEcc { get; set; }

        [DescriptorAttribute]
        public TrussBranchPlacementOrder BottomBranchPlacementOrder { get; set; }

        /// <summary>
        /// A section name looked up in mDatabase.Sections. Every branch section check compares
        /// against it, so changing it can raise errors on branch fields that were not edited. A
        /// section matching HSS_RECT is what enables ChordRotated and the plate fields.
        /// </summary>
        [DescriptorAttribute]
        public string ChordSection { get; set; }

        [DescriptorAttribute]
        public string ChordMaterial { get; set; }

        [DescriptorAttribute]
        public Boolean ChordRotated { get; set; }

        [DescriptorAttribute]
        public string URBranch_Section { get; set; }

        [DescriptorAttribute]
        public string URBranch_Material { get; set; }

        /// <summary>
        /// A plain double rather than a Quantity. HasError checks it together with
        /// ULBranch_SlopeAngle, and EqualData compares it within MathEx.ZERO instead of exactly.
        /// </summary>
        [DescriptorAttribute]
        public double URBranch_SlopeAngle { get; set; }

        [DescriptorAttribute]
        public Boolean URBranch_Rotated { get; set; }

        /// <summary>
        /// The U branch has no slope angle property. AssingData always sends its
        /// TopBranchSlopeAngle as 90.
        /// </summary>
        [DescriptorAttribute]
        public string UBranch_Section { get; set; }

        [DescriptorAttribute]
        public string UBranch_Material { get; set; }

        [DescriptorAttribute]
        public Boolean UBranch_Rotated { get; set; }

        [DescriptorAttribute]
        public string ULBranch_Section { get; set; }

        [DescriptorAttribute]
        public string ULBranch_Material { get; set; }

        [DescriptorAttribute]
        public double ULBranch_SlopeAngle { get; set; }

        [DescriptorAttribute]
        public Boolean ULBranch_Rotated { get; set; }

        [DescriptorAttribute]
        public string LLBranch_Section { get; set; }

        [DescriptorAttribute]
        public string LLBranch_Material { get; set; }

        [DescriptorAttribute]
        public double LLBranch_SlopeAngle { get; set; }

        [DescriptorAttribute]
        public Boolean LLBranch_Rotated { get; set; }

        [DescriptorAttribute]
        public string LBranch_Section { get; set; }

        [DescriptorAttribute]
        public string LBranch_Material { get; set; }

        [DescriptorAttribute]
        public Boolean LBranch_Rotated { get; set; }

        [DescriptorAttribute]
        public string LRBranch_Section { get; set; }

        [DescriptorAttribute]
        public string LRBranch_Material { get; set; }

        [DescriptorAttribute]
        public double LRBranch_SlopeAngle { get; set; }

        [DescriptorAttribute]
        public Boolean LRBranch_Rotated { get; set; }

        /// <summary>
        /// A weld name resolved through mDatabase.Welds. Like the other name fields, EqualData
        /// compares it ignoring letter case.
        /// </summary>
        [DescriptorAttribute]
        public string Weld { get; set; }

        [DescriptorAttribute]
        public TrussWeldType WeldType { get; set; }

        [DescriptorAttribute]
        public Quantity WeldSize { get; set; }

        /// <summary>
        /// None hides the plate material, length, width and thickness in IsActive. Flange and Side
        /// decide which of the two reinforced _Visible methods returns true.
        /// </summary>
        [DescriptorAttribute]
        public TrussReinforcingPlateType ReinforcingPlateType { get; set; }

        [DescriptorAttribute]
        public string ReinforcingPlateMaterial { get; set; }

        [DescriptorAttribute]
        public Quantity ReinforcingPlateLength { get; set; }

        [DescriptorAttribute]
        public Quantity ReinforcingPlateWidth { get; set; }

        [DescriptorAttribute]
        public Quantity ReinforcingPlateThickness { get; set; }

        #endregion

        /// <summary>
        /// Set once in the constructor, before the defaults are assigned, because
        /// AssignDefaultVariablesValue reads its default section, material and weld names. Every
        /// name-to-object lookup in this class goes through it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// The result depends only on the six presence flags. A None result from ValidConfiguration
        /// marks the combination as rejected, and HasError then reports it against HasLR.
        /// </summary>
        private bool IsValidBranchesCombination(bool condition)
        {
            // The flags are passed in the fixed order UR, U, UL, LL, L, LR. The two visibility
            // helpers use the same order, so all three agree on which configuration the flags
            // describe.
            return TubularChordBranchesJoint.ValidConfiguration(new[] { HasUR, HasU, HasUL, HasLL, HasL, HasLR }) != TrussBranchValidConfiguration.None;
        }

        /// <summary>
        /// Checks one sloped branch against its neighbour on the same side. Here current is this
        /// branch's flag, adjacent is the other sloped branch's flag, and central is the flag of
        /// the upright branch between them. The callers pass UR with UL and U, UL with UR and U, LL
        /// with LR and L, and LR with LL and L.
        /// </summary>
        private bool ValidateAdjacentBranchesSlopeAngles(bool current, bool adjacent, bool central, double angleCurrent, double angleAdjacent)
        {
            //If there is no branch, return false
            if (!current)
                return false;

            //When there is no adjacent branch, only angleCurrent is verified
            if (!adjacent)
                return angleCurrent >= 30.0 && angleCurrent <= 70.0;

            //When adjacent is the central branch, both angles must be verified
            if (central)
                return angleCurrent >= 30.0 && angleCurrent <= 70.0 &&
                       angleAdjacent >= 30.0 && angleAdjacent <= 70.0;

            // With two sloped neighbours and no central branch, the limit falls on the angle left
            // between them, which is 180 minus both slopes. Example: slopes of 40 and 40 leave
            // 100, which is inside 20 to 120, and the adjacent 40 is inside 30 to 89, so the check
            // passes. Slopes of 100 and 70 leave 10, which is below 20, so it fails.
            var minimumComplementaryAngle = 20.0;
            var maximumComplementaryAngle = 120.0;
            var complementaryAngle = 180.0 - angleCurrent - angleAdjacent;
            // In this case the adjacent angle may reach 89, above the 70 cap used in the
            // single-branch and central cases.
            var newMaximumSlopeAngle = 89.0;

            //Return true if angleAdjacent and complementaryAngle are valid
            return angleAdjacent >= 30.0 &&
                   angleAdjacent <= newMaximumSlopeAngle &&
                   complementaryAngle >= minimumComplementaryAngle &&
                   complementaryAngle <= maximumComplementaryAngle;
        }

        /// <summary>
        /// Gathers the section shape of each present branch and passes only if exactly one distinct
        /// shape remains. Example: a rectangular UR with a circular U gives two shapes and fails. A
        /// name missing from the database yields a null shape, which Distinct keeps as a value of
        /// its own. With no branch present the count is zero, so that case also fails.
        /// </summary>
        private bool ValidateAllBranchesAreTheSameType(bool condition)
        {
            var list = new[]
            {
                Tuple.Create(HasUR, URBranch_Section),
                Tuple.Create(HasU, UBranch_Section),
                Tuple.Create(HasUL, ULBranch_Section),
                Tuple.Create(HasLL, LLBranch_Section),
                Tuple.Create(HasL, LBranch_Section),
                Tuple.Create(HasLR, LRBranch_Section)
            }.Where(x => x.Item1).Select(x => mDatabase.Sections[x.Item2]?.Shape).Distinct();

            // Count() is what runs the deferred LINQ query, so the database lookups happen on
            // every call and not when list is declared.
            return list.Count() == 1;
        }

        /// <summary>
        /// Only the KN_1_2, KN_2_3 and K_1_3 configurations pass the argument through; every other
        /// value, listed or not, yields false. IsActive passes true for the configuration field
        /// itself and a TopConfig comparison for the gap and overlap fields. So under K_1_3 with
        /// TopConfig Gapped, the gap field is shown and the overlap field hidden.
        /// </summary>
        private bool TopGapOrOverlapVisibility(bool validConfiguration)
        {
            // The configuration is recomputed from the current flags on every call, so changing a
            // flag changes visibility without any cached state to refresh.
            switch (TubularChordBranchesJoint.ValidConfiguration(new[] { HasUR, HasU, HasUL, HasLL, HasL, HasLR }))
            {
                case TrussBranchValidConfiguration.KN_4_5:
                case TrussBranchValidConfiguration.KN_5_6:
                case TrussBranchValidConfiguration.X_2_5:
                case TrussBranchValidConfiguration.Y_1:
                case TrussBranchValidConfiguration.Y_3:
                case TrussBranchValidConfiguration.Y_4:
                case TrussBranchValidConfiguration.Y_6:
                case TrussBranchValidConfiguration.T_2:
                case TrussBranchValidConfiguration.T_5:
                case TrussBranchValidConfiguration.K_4_6:
                case TrussBranchValidConfiguration.KT_1_2_3:
                case TrussBranchValidConfiguration.X_1_4:
                case TrussBranchValidConfiguration.X_3_6:
                case TrussBranchValidConfiguration.X_1_3_4_6:
                    return false;

                case TrussBranchValidConfiguration.KN_1_2:
                case TrussBranchValidConfiguration.KN_2_3:
                case TrussBranchValidConfiguration.K_1_3:
                    return validConfiguration;
            }

            return false;
        }

        /// <summary>
        /// This mirrors the top helper. Only KN_4_5, KN_5_6 and K_4_6 pass the argument through,
        /// and the top-only configurations KN_1_2, KN_2_3 and K_1_3 fall into the false group here.
        /// </summary>
        private bool BottomGapOrOverlapVisibility(bool validConfiguration)
        {
            switch (TubularChordBranchesJoint.ValidConfiguration(new[] { HasUR, HasU, HasUL, HasLL, HasL, HasLR }))
            {
                case TrussBranchValidConfiguration.KN_1_2:
                case TrussBranchValidConfiguration.KN_2_3:
                case TrussBranchValidConfiguration.X_2_5:
                case TrussBranchValidConfiguration.Y_1:
                case TrussBranchValidConfiguration.Y_3:
                case TrussBranchValidConfiguration.Y_4:
                case TrussBranchValidConfiguration.Y_6:
                case TrussBranchValidConfiguration.T_2:
                case TrussBranchValidConfiguration.T_5:
                case TrussBranchValidConfiguration.K_1_3:
                case TrussBranchValidConfiguration.KT_1_2_3:
                case TrussBranchValidConfiguration.X_1_4:
                case TrussBranchValidConfiguration.X_3_6:
                case TrussBranchValidConfiguration.X_1_3_4_6:
                    return false;

                // These are the only bottom configurations whose gap or overlap can be shown. All
                // the others, including those not listed, end at the final false.
                case TrussBranchValidConfiguration.KN_4_5:
                case TrussBranchValidConfiguration.KN_5_6:
                case TrussBranchValidConfiguration.K_4_6:
                    return validConfiguration;
            }

            return false;
        }

        /// <summary>
        /// Copies only the Loads table into the target's own Loads. CopyDataTo calls it last, after
        /// all the scalar fields.
        /// </summary>
        private void CopySpreadsheetsTo(ITubularChordBranches Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every field to a default describing a single UR branch, gapped at 25 mm on both
        /// sides, with sections, materials and the weld taken from the database defaults. The
        /// constructor and ResetToDefaults both route here.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calling base.ResetToDefaults, rather than this class's override, brings in the base
            // defaults first. The override would route straight back into this method and recurse
            // without end.
            base.ResetToDefaults();

            WeldCategory = WeldingCategory.SP;

            HasUR = true;
            HasU = false;
            HasUL = false;
            HasLL = false;
            HasL = false;
            HasLR = false;
            TopConfig = AdjacentBranchConfiguration.Gapped;
            // Each Quantity is parsed from a persistence string with an explicit unit. The same 25
            // mm is used for gap, overlap and user eccentricity on both sides.
            TopGap = Quantity.ParsePersistenceString("25 mm");
            TopOverlap = Quantity.ParsePersistenceString("25 mm");
            TopUserEcc = Quantity.ParsePersistenceString("25 mm");
            TopBranchPlacementOrder = TrussBranchPlacementOrder.In_numerical_order;
            BottomConfig = AdjacentBranchConfiguration.Gapped;
            BottomGap = Quantity.ParsePersistenceString("25 mm");
            BottomOverlap = Quantity.ParsePersistenceString("25 mm");
            BottomUserEcc = Quantity.ParsePersistenceString("25 mm");
            BottomBranchPlacementOrder = TrussBranchPlacementOrder.In_numerical_order;
            // The chord and all six branches start on the same DefaultHssRect section.
            // ValidateAllBranchesAreTheSameType therefore finds a single shape for the defaults,
            // whichever branches are later switched on.
            ChordSection = mDatabase.Sections.DefaultHssRect.Name;
            ChordMaterial = mDatabase.Materials.DefaultSteel.Name;
            ChordRotated = false;
            URBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            URBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            // A slope of 40 passes every branch of the slope check. On its own it lies within 30
            // to 70, and two adjacent slopes of 40 leave a complementary angle of 100.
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
            // The default weld name comes from mDatabase.Welds.Default, so HasError's blank and
            // unknown-name tests pass for a fresh connection as long as the database supplies that
            // default.
            Weld = mDatabase.Welds.Default.Name;
            WeldType = TrussWeldType.FullPenetration;
            WeldSize = Quantity.ParsePersistenceString("5 mm");
            // None keeps the plate material and dimensions hidden until a type is chosen. Their
            // 250, 100 and 6 mm defaults are still saved and still sent to the joint.
            ReinforcingPlateType = TrussReinforcingPlateType.None;
            ReinforcingPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ReinforcingPlateLength = Quantity.ParsePersistenceString("250 mm");
            ReinforcingPlateWidth = Quantity.ParsePersistenceString("100 mm");
            ReinforcingPlateThickness = Quantity.ParsePersistenceString("6 mm");
        }

        protected override int GetDataCount()
        {
            return 52;
        }

        /// <summary>
        /// Returns the display label for an ID. Repeated roles share one label: every Section entry
        /// returns the same string, as do every Material entry (the plate material included), every
        /// Rotated entry and the four SlopeAngle entries.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch ((Variables)ID)
            {
                // The labels come from the ASStrings resources, so renaming a resource entry
                // changes what the framework displays for that ID.
                case Variables.DescriptionData: return ASStrings.LABEL_SER_0000001E;
                case Variables.WeldingCategory: return ASStrings.LABEL_SER_00000022;
                case Variables.HasUR: return ASStrings.LABEL_SER_00000256;
                case Variables.HasU: return ASStrings.LABEL_SER_00000257;
                case Variables.HasUL: return ASStrings.LABEL_SER_00000258;
                case Variables.HasLL: return ASStrings.LABEL_SER_00000259;
                case Variables.HasL: return ASStrings.LABEL_SER_0000025A;
                case Variables.HasLR: return ASStrings.LABEL_SER_0000025B;
                case Variables.TopConfiguration: return ASStrings.LABEL_SER_0000025C;
                case Variables.TopGap: return ASStrings.LABEL_SER_0000025D;
                case Variables.TopOverlap: return ASStrings.LABEL_SER_0000025E;
                case Variables.TopUserEcc: return ASStrings.LABEL_SER_0000025F;
                case Variables.TopBranchPlacementOrder: return ASStrings.LABEL_SER_00000260;
                case Variables.BottomConfiguration: return ASStrings.LABEL_SER_00000261;
                case Variables.BottomGap: return ASStrings.LABEL_SER_00000262;
                case Variables.BottomOverlap: return ASStrings.LABEL_SER_00000263;
                case Variables.BottomUserEcc: return ASStrings.LABEL_SER_00000264;
                case Variables.BottomBranchPlacementOrder: return ASStrings.LABEL_SER_00000265;
                case Variables.ChordSection: return ASStrings.LABEL_SER_00000076;
                case Variables.ChordMaterial: return ASStrings.LABEL_SER_00000033;
                case Variables.ChordRotated: return ASStrings.LABEL_SER_0000024F;
                case Variables.URBranches_Section: return ASStrings.LABEL_SER_00000076;
                case Variables.URBranches_Material: return ASStrings.LABEL_SER_00000033;
                case Variables.URBranch_SlopeAngle: return ASStrings.LABEL_SER_00000226;
                case Variables.URBranch_Rotated: return ASStrings.LABEL_SER_0000024F;
                case Variables.UBranch_Section: return ASStrings.LABEL_SER_00000076;
                case Variables.UBranch_Material: return ASStrings.LABEL_SER_00000033;
                case Variables.UBranch_Rotated: return ASStrings.LABEL_SER_0000024F;
                case Variables.ULBranches_Section: return ASStrings.LABEL_SER_00000076;
                case Variables.ULBranches_Material: return ASStrings.LABEL_SER_00000033;
                case Variables.ULBranch_SlopeAngle: return ASStrings.LABEL_SER_00000226;
                case Variables.ULBranch_Rotated: return ASStrings.LABEL_SER_0000024F;
                case Variables.LLBranches_Section: return ASStrings.LABEL_SER_00000076;
                case Variables.LLBranches_Material: return ASStrings.LABEL_SER_00000033;
                case Variables.LLBranch_SlopeAngle: return ASStrings.LABEL_SER_00000226;
                case Variables.LLBranch_Rotated: return ASStrings.LABEL_SER_0000024F;
                case Variables.LBranches_Section: return ASStrings.LABEL_SER_00000076;
                case Variables.LBranches_Material: return ASStrings.LABEL_SER_00000033;
                case Variables.LBranch_Rotated: return ASStrings.LABEL_SER_0000024F;
                case Variables.LRBranches_Section: return ASStrings.LABEL_SER_00000076;
                case Variables.LRBranches_Material: return ASStrings.LABEL_SER_00000033;
                case Variables.LRBranch_SlopeAngle: return ASStrings.LABEL_SER_00000226;
                case Variables.LRBranch_Rotated: return ASStrings.LABEL_SER_0000024F;
                case Variables.Weld: return ASStrings.LABEL_SER_00000138;
                case Variables.WeldType: return ASStrings.LABEL_SER_0000008D;
                case Variables.WeldSize: return ASStrings.LABEL_SER_0000008F;
                case Variables.ReinforcingPlateType: return ASStrings.LABEL_SER_000000CF;
                case Variables.ReinforcingPlateBranchesMaterial: return ASStrings.LABEL_SER_00000033;
                case Variables.ReinforcingPlateBranchesLength: return ASStrings.LABEL_SER_000000BD;
                case Variables.ReinforcingPlateBranchesWidth: return ASStrings.LABEL_SER_00000116;
                case Variables.ReinforcingPlateBranchesThickness: return ASStrings.LABEL_SER_00000095;
            }

            // Any ID outside the enum, including 0, gets an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Returns null when a field passes; otherwise it returns a number for the caller to
        /// interpret. Fields with no case here, such as the Rotated flags, WeldType or the
        /// placement orders, never report. Within a case the checks run in order and the first
        /// failure wins.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch ((Variables)ID)
            {
                case Variables.HasLR:
                    {
                        // The whole six-flag combination is judged here, under HasLR's ID alone,
                        // so the other five flags show no error of their own.
                        if (!IsValidBranchesCombination(true)) return 66;
                        break;
                    }
                case Variables.TopGap:
                    {
                        // The test is written as a negated >=, so a NaN distance also returns 7,
                        // because every comparison with NaN is false. A value of exactly zero is
                        // accepted.
                        if (!(TopGap.ToDouble() >= 0.0)) return 7;
                        break;
                    }
                case Variables.TopOverlap:
                    {
                        if (!(TopOverlap.ToDouble() >= 0.0)) return 7;
                        break;
                    }
                case Variables.BottomGap:
                    {
                        if (!(BottomGap.ToDouble() >= 0.0)) return 7;
                        break;
                    }
                case Variables.BottomOverlap:
                    {
                        if (!(BottomOverlap.ToDouble() >= 0.0)) return 7;
                        break;
                    }
                case Variables.ChordSection:
                    {
                        // Blank is tested before the lookup and an unknown name before the shape
                        // test, so each failure gets its own number. For the chord those are 0, 1
                        // or 61.
                        if (string.IsNullOrWhiteSpace(ChordSection)) return 0;
                        if (mDatabase.Sections[ChordSection] == null) return 1;
                        // The chord may be a circular or a rectangular HSS shape. Other fields,
                        // ChordRotated and the plate fields, are narrowed to the rectangular case
                        // only.
                        if (!MatchesShape(ChordSection, SectionShapes.HSS_CIRC, SectionShapes.HSS_RECT)) return 61;
                        break;
                    }
                case Variables.ChordMaterial:
                    {
                        if (string.IsNullOrWhiteSpace(ChordMaterial)) return 0;
                        if (mDatabase.Materials[ChordMaterial] == null) return 1;
                        // A material that is present in the database can still be refused by the
                        // base ValidMaterial. That case gets its own number, 4, and every material
                        // field in this method uses the same ladder.
                        if (!ValidMaterial(ChordMaterial)) return 4;
                        break;
                    }
                // After the shape test, a branch section passes three base checks, each against
                // the chord's current section and rotation. Every failure returns the same 62, so
                // the result does not tell which check failed.
                case Variables.URBranches_Section:
                    {
                        if (string.IsNullOrWhiteSpace(URBranch_Section)) return 0;
                        if (mDatabase.Sections[URBranch_Section] == null) return 1;
                        if (!MatchesShape(URBranch_Section, SectionShapes.HSS_CIRC, SectionShapes.HSS_RECT))
                            return 62;
                        if (!ChordBranchConfigurationApply(URBranch_Section, ChordSection))
                            return 62;
                        // The two Rotated flags are passed along with both sections. Toggling
                        // ChordRotated or URBranch_Rotated can therefore flip this result without
                        // either section changing.
                        if (!ChordWiderThanBranch(ChordSection, URBranch_Section, ChordRotated, URBranch_Rotated))
                            return 62;
                        break;
                    }
                case Variables.URBranches_Material:
                    {
                        if (string.IsNullOrWhiteSpace(URBranch_Material)) return 0;
                        if (mDatabase.Materials[URBranch_Material] == null) return 1;
                        if (!ValidMaterial(URBranch_Material)) return 4;
                        break;
                    }
                case Variables.URBranch_SlopeAngle:
                    {
                        // UL is passed as the adjacent branch and U as the central one. When U is
                        // present, both UR and UL must lie within 30 to 70; otherwise the pair is
                        // checked through their complementary angle. With HasUR off the check
                        // fails outright, and IsActive hides this field in that same case.
                        if (!ValidateAdjacentBranchesSlopeAngles(HasUR, HasUL, HasU, URBranch_SlopeAngle, ULBranch_SlopeAngle))
                            return 67;
                        break;
                    }
                case Variables.UBranch_Section:
                    {
                        if (string.IsNullOrWhiteSpace(UBranch_Section)) return 0;
                        if (mDatabase.Sections[UBranch_Section] == null) return 1;
                        if (!MatchesShape(UBranch_Section, SectionShapes.HSS_CIRC, SectionShapes.HSS_RECT))
                            return 62;
                        if (!ChordBranchConfigurationApply(UBranch_Section, ChordSection))
                            return 62;
                        if (!ChordWiderThanBranch(ChordSection, UBranch_Section, ChordRotated, UBranch_Rotated))
                            return 62;
                        // Only the U, UL, LL, L and LR section cases also require every present
                        // branch to share one shape. A shape mismatch therefore shows on those
                        // fields and not on URBranches_Section.
                        if (!ValidateAllBranchesAreTheSameType(true))
                            return 62;
                        break;
                    }
                case Variables.UBranch_Material:
                    {
                        if (string.IsNullOrWhiteSpace(UBranch_Material)) return 0;
                        if (mDatabase.Materials[UBranch_Material] == null) return 1;
                        if (!ValidMaterial(UBranch_Material)) return 4;
                        break;
                    }
                case Variables.ULBranches_Section:
                    {
                        if (string.IsNullOrWhiteSpace(ULBranch_Section)) return 0;
                        if (mDatabase.Sections[ULBranch_Section] == null) return 1;
                        if (!MatchesShape(ULBranch_Section, SectionShapes.HSS_CIRC, SectionShapes.HSS_RECT))
                            return 62;
                        if (!ChordBranchConfigurationApply(ULBranch_Section, ChordSection))
                            return 62;
                        if (!ChordWiderThanBranch(ChordSection, ULBranch_Section, ChordRotated, ULBranch_Rotated))
                            return 62;
                        if (!ValidateAllBranchesAreTheSameType(true))
                            return 62;
                        break;
                    }
                case Variables.ULBranches_Material:
                    {
                        if (string.IsNullOrWhiteSpace(ULBranch_Material)) return 0;
                        if (mDatabase.Materials[ULBranch_Material] == null) return 1;
                        if (!ValidMaterial(ULBranch_Material)) return 4;
                        break;
                    }
                case Variables.ULBranch_SlopeAngle:
                    {
                        // This is the same test with UR and UL swapped. In the two-branch case
                        // only the second angle is held to the 30 to 89 range, so by checking both
                        // fields, each angle of the pair gets that bound once.
                        if (!ValidateAdjacentBranchesSlopeAngles(HasUL, HasUR, HasU, ULBranch_SlopeAngle, URBranch_SlopeAngle))
                            return 67;
                        break;
                    }
                case Variables.LLBranches_Section:
                    {
                        if (string.IsNullOrWhiteSpace(LLBranch_Section)) return 0;
                        if (mDatabase.Sections[LLBranch_Section] == null) return 1;
                        if (!MatchesShape(LLBranch_Section, SectionShapes.HSS_CIRC, SectionShapes.HSS_RECT))
                            return 62;
                        if (!ChordBranchConfigurationApply(LLBranch_Section, ChordSection))
                            return 62;
                        if (!ChordWiderThanBranch(ChordSection, LLBranch_Section, ChordRotated, LLBranch_Rotated))
                            return 62;
                        if (!ValidateAllBranchesAreTheSameType(true))
                            return 62;
                        break;
                    }
                case Variables.LLBranches_Material:
                    {
                        if (string.IsNullOrWhiteSpace(LLBranch_Material)) return 0;
                        if (mDatabase.Materials[LLBranch_Material] == null) return 1;
                        if (!ValidMaterial(LLBranch_Material)) return 4;
                        break;
                    }
                case Variables.LLBranch_SlopeAngle:
                    {
                        // The bottom side pairs LL with LR, with L as the central branch,
                        // mirroring the top checks.
                        if (!ValidateAdjacentBranchesSlopeAngles(HasLL, HasLR, HasL, LLBranch_SlopeAngle, LRBranch_SlopeAngle))
                            return 67;
                        break;
                    }
                case Variables.LBranches_Section:
                    {
                        if (string.IsNullOrWhiteSpace(LBranch_Section)) return 0;
                        if (mDatabase.Sections[LBranch_Section] == null) return 1;
                        if (!MatchesShape(LBranch_Section, SectionShapes.HSS_CIRC, SectionShapes.HSS_RECT))
                            return 62;
                        if (!ChordBranchConfigurationApply(LBranch_Section, ChordSection))
                            return 62;
                        if (!ChordWiderThanBranch(ChordSection, LBranch_Section, ChordRotated, LBranch_Rotated))
                            return 62;
                        if (!ValidateAllBranchesAreTheSameType(true))
                            return 62;
                        break;
                    }
                case Variables.LBranches_Material:
                    {
                        if (string.IsNullOrWhiteSpace(LBranch_Material)) return 0;
                        if (mDatabase.Materials[LBranch_Material] == null) return 1;
                        if (!ValidMaterial(LBranch_Material)) return 4;
                        break;
                    }
                case Variables.LRBranches_Section:
                    {
                        if (string.IsNullOrWhiteSpace(LRBranch_Section)) return 0;
                        if (mDatabase.Sections[LRBranch_Section] == null) return 1;
                        if (!MatchesShape(LRBranch_Section, SectionShapes.HSS_CIRC, SectionShapes.HSS_RECT))
                            return 62;
                        if (!ChordBranchConfigurationApply(LRBranch_Section, ChordSection))
                            return 62;
                        if (!ChordWiderThanBranch(ChordSection, LRBranch_Section, ChordRotated, LRBranch_Rotated))
                            return 62;
                        if (!ValidateAllBranchesAreTheSameType(true))
                            return 62;
                        break;
                    }
                case Variables.LRBranches_Material:
                    {
                        if (string.IsNullOrWhiteSpace(LRBranch_Material)) return 0;
                        if (mDatabase.Materials[LRBranch_Material] == null) return 1;
                        if (!ValidMaterial(LRBranch_Material)) return 4;
                        break;
                    }
                case Variables.LRBranch_SlopeAngle:
                    {
                        if (!ValidateAdjacentBranchesSlopeAngles(HasLR, HasLL, HasL, LRBranch_SlopeAngle, LLBranch_SlopeAngle))
                            return 67;
                        break;
                    }
                case Variables.Weld:
                    {
                        // The weld uses the same blank, unknown, then validity ladder as the
                        // material fields, with 9 for a weld that the base ValidWelds rejects.
                        if (string.IsNullOrWhiteSpace(Weld)) return 0;
                        if (mDatabase.Welds[Weld] == null) return 1;
                        if (!ValidWelds(Weld)) return 9;
                        break;
                    }
                case Variables.WeldSize:
                    {
                        // The size must be strictly positive: a weld size of 0 returns 5, unlike
                        // the gap and overlap checks, which accept zero. NaN also fails the
                        // negated test.
                        if (!(WeldSize.ToDouble() > 0.0)) return 5;
                        break;
                    }
                case Variables.ReinforcingPlateBranchesMaterial:
                    {
                        if (string.IsNullOrWhiteSpace(ReinforcingPlateMaterial)) return 0;
                        if (mDatabase.Materials[ReinforcingPlateMaterial] == null) return 1;
                        if (!ValidMaterial(ReinforcingPlateMaterial)) return 4;
                        break;
                    }
                case Variables.ReinforcingPlateBranchesLength:
                    {
                        // HasError checks the plate dimensions whatever ReinforcingPlateType is.
                        // IsActive is what hides them when the type is None.
                        if (!(ReinforcingPlateLength.ToDouble() > 0.0)) return 5;
                        break;
                    }
                case Variables.ReinforcingPlateBranchesWidth:
                    {
                        if (!(ReinforcingPlateWidth.ToDouble() > 0.0)) return 5;
                        break;
                    }
                case Variables.ReinforcingPlateBranchesThickness:
                    {
                        if (!(ReinforcingPlateThickness.ToDouble() > 0.0)) return 5;
                        break;
                    }
            }

            // Reached by every case that breaks out without a failure, and by every ID that has no
            // case.
            return null;
        }

        #region Constructor and overrides

        /// <summary>
        /// The database is stored first because AssignDefaultVariablesValue reads its default
        /// names; running the defaults before that assignment would dereference a null mDatabase.
        /// Loads is created after the defaults.
        /// </summary>
        public TubularChordBranches(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            Loads = new LoadsChordBranches("Loads");
        }

        /// <summary>
        /// Copies the base data, then every descriptor field one by one, then the Loads table. A
        /// new property needs a line here as well as in Save, Load, EqualData and the defaults.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            // Target is cast with as, so it must implement ITubularChordBranches before any of the
            // assignments below can run.
            var tubularChordBranches = Target as ITubularChordBranches;

            tubularChordBranches.WeldCategory = WeldCategory;
            tubularChordBranches.HasUR = HasUR;
            tubularChordBranches.HasU = HasU;
            tubularChordBranches.HasUL = HasUL;
            tubularChordBranches.HasLL = HasLL;
            tubularChordBranches.HasL = HasL;
            tubularChordBranches.HasLR = HasLR;
            tubularChordBranches.TopConfig = TopConfig;
            tubularChordBranches.TopGap = TopGap;
            tubularChordBranches.TopOverlap = TopOverlap;
            tubularChordBranches.TopUserEcc = TopUserEcc;
            tubularChordBranches.TopBranchPlacementOrder = TopBranchPlacementOrder;
            tubularChordBranches.BottomConfig = BottomConfig;
            tubularChordBranches.BottomGap = BottomGap;
            tubularChordBranches.BottomOverlap = BottomOverlap;
            tubularChordBranches.BottomUserEcc = BottomUserEcc;
            tubularChordBranches.BottomBranchPlacementOrder = BottomBranchPlacementOrder;
            tubularChordBranches.ChordSection = ChordSection;
            tubularChordBranches.ChordMaterial = ChordMaterial;
            tubularChordBranches.ChordRotated = ChordRotated;
            tubularChordBranches.URBranch_Section = URBranch_Section;
            tubularChordBranches.URBranch_Material = URBranch_Material;
            tubularChordBranches.URBranch_SlopeAngle = URBranch_SlopeAngle;
            tubularChordBranches.URBranch_Rotated = URBranch_Rotated;
            tubularChordBranches.UBranch_Section = UBranch_Section;
            tubularChordBranches.UBranch_Material = UBranch_Material;
            tubularChordBranches.UBranch_Rotated = UBranch_Rotated;
            tubularChordBranches.ULBranch_Section = ULBranch_Section;
            tubularChordBranches.ULBranch_Material = ULBranch_Material;
            tubularChordBranches.ULBranch_SlopeAngle = ULBranch_SlopeAngle;
            tubularChordBranches.ULBranch_Rotated = ULBranch_Rotated;
            tubularChordBranches.LLBranch_Section = LLBranch_Section;
            tubularChordBranches.LLBranch_Material = LLBranch_Material;
            tubularChordBranches.LLBranch_SlopeAngle = LLBranch_SlopeAngle;
            tubularChordBranches.LLBranch_Rotated = LLBranch_Rotated;
            tubularChordBranches.LBranch_Section = LBranch_Section;
            tubularChordBranches.LBranch_Material = LBranch_Material;
            tubularChordBranches.LBranch_Rotated = LBranch_Rotated;
            tubularChordBranches.LRBranch_Section = LRBranch_Section;
            tubularChordBranches.LRBranch_Material = LRBranch_Material;
            tubularChordBranches.LRBranch_SlopeAngle = LRBranch_SlopeAngle;
            tubularChordBranches.LRBranch_Rotated = LRBranch_Rotated;
            tubularChordBranches.Weld = Weld;
            tubularChordBranches.WeldType = WeldType;
            tubularChordBranches.WeldSize = WeldSize;
            tubularChordBranches.ReinforcingPlateType = ReinforcingPlateType;
            tubularChordBranches.ReinforcingPlateMaterial = ReinforcingPlateMaterial;
            tubularChordBranches.ReinforcingPlateLength = ReinforcingPlateLength;
            tubularChordBranches.ReinforcingPlateWidth = ReinforcingPlateWidth;
            tubularChordBranches.ReinforcingPlateThickness = ReinforcingPlateThickness;

            // Loads is copied after the scalar fields, through the helper that copies into the
            // target's own table.
            CopySpreadsheetsTo(tubularChordBranches);
        }

        /// <summary>
        /// Decides which fields are shown for the current flags and choices. EqualData and
        /// AcquireData both consult it, so changing a rule here also changes what is compared and
        /// what is read back from the joint.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch ((Variables)ID)
            {
                case Variables.TopConfiguration:
                    {
                        // The configuration selector appears only for the KN_1_2, KN_2_3 and K_1_3
                        // top configurations. Passing true leaves the decision to the helper's
                        // switch alone.
                        return TopGapOrOverlapVisibility(true);
                    }
                case Variables.TopGap:
                    {
                        // Example: configuration KN_1_2 with TopConfig Gapped shows TopGap and
                        // hides TopOverlap. Under Y_1 both stay hidden, whatever TopConfig holds.
                        return TopGapOrOverlapVisibility(TopConfig == AdjacentBranchConfiguration.Gapped);
                    }
                case Variables.TopOverlap:
                    {
                        return TopGapOrOverlapVisibility(TopConfig == AdjacentBranchConfiguration.Overlapped);
                    }
                case Variables.TopUserEcc:
                    {
                        // The eccentricity and the placement order apply only when all three top
                        // branches are present.
                        return HasUR && HasUL && HasU;
                    }
                case Variables.TopBranchPlacementOrder:
                    {
                        return HasUR && HasUL && HasU;
                    }
                case Variables.BottomConfiguration:
                    {
                        return BottomGapOrOverlapVisibility(true);
                    }
                case Variables.BottomGap:
                    {
                        return BottomGapOrOverlapVisibility(BottomConfig == AdjacentBranchConfiguration.Gapped);
                    }
                case Variables.BottomOverlap:
                    {
                        return BottomGapOrOverlapVisibility(BottomConfig == AdjacentBranchConfiguration.Overlapped);
                    }
                case Variables.BottomUserEcc:
                    {
                        return HasLR && HasLL && HasL;
                    }
                case Variables.BottomBranchPlacementOrder:
                    {
                        return HasLR && HasLL && HasL;
                    }
                case Variables.ChordRotated:
                    {
                        // Rotation is offered only for a rectangular chord. Each branch's Rotated
                        // field follows the same rule, applied to its own section and combined
                        // with its branch flag.
                        return MatchesShape(ChordSection, SectionShapes.HSS_RECT);
                    }
                case Variables.URBranches_Section:
                    {
                        return HasUR;
                    }
                case Variables.URBranches_Material:
                    {
                        return HasUR;
                    }
                case Variables.URBranch_SlopeAngle:
                    {
                        return HasUR;
                    }
                case Variables.URBranch_Rotated:
                    {
                        // A branch's section, material and slope follow its flag alone. Its
                        // Rotated field also needs that section to match HSS_RECT.
                        return HasUR && MatchesShape(URBranch_Section, SectionShapes.HSS_RECT);
                    }
                case Variables.UBranch_Section:
                    {
                        return HasU;
                    }
                case Variables.UBranch_Material:
                    {
                        return HasU;
                    }
                case Variables.UBranch_Rotated:
                    {
                        return HasU && MatchesShape(UBranch_Section, SectionShapes.HSS_RECT);
                    }
                case Variables.ULBranches_Section:
                    {
                        return HasUL;
                    }
                case Variables.ULBranches_Material:
                    {
                        return HasUL;
                    }
                case Variables.ULBranch_SlopeAngle:
                    {
                        return HasUL;
                    }
                case Variables.ULBranch_Rotated:
                    {
                        return HasUL && MatchesShape(ULBranch_Section, SectionShapes.HSS_RECT);
                    }
                case Variables.LLBranches_Section:
                    {
                        return HasLL;
                    }
                case Variables.LLBranches_Material:
                    {
                        return HasLL;
                    }
                case Variables.LLBranch_SlopeAngle:
                    {
                        return HasLL;
                    }
                case Variables.LLBranch_Rotated:
                    {
                        return HasLL && MatchesShape(LLBranch_Section, SectionShapes.HSS_RECT);
                    }
                case Variables.LBranches_Section:
                    {
                        return HasL;
                    }
                case Variables.LBranches_Material:
                    {
                        return HasL;
                    }
                case Variables.LBranch_Rotated:
                    {
                        return HasL && MatchesShape(LBranch_Section, SectionShapes.HSS_RECT);
                    }
                case Variables.LRBranches_Section:
                    {
                        return HasLR;
                    }
                case Variables.LRBranches_Material:
                    {
                        return HasLR;
                    }
                case Variables.LRBranch_SlopeAngle:
                    {
                        return HasLR;
                    }
                case Variables.LRBranch_Rotated:
                    {
                        return HasLR && MatchesShape(LRBranch_Section, SectionShapes.HSS_RECT);
                    }
                case Variables.ReinforcingPlateType:
                    {
                        // Plates need a rectangular chord and no overlapped side. A top or bottom
                        // Overlapped setting hides them even when that side's configuration field
                        // is itself hidden.
                        return MatchesShape(ChordSection, SectionShapes.HSS_RECT) &&
                               TopConfig != AdjacentBranchConfiguration.Overlapped &&
                               BottomConfig != AdjacentBranchConfiguration.Overlapped;
                    }
                case Variables.ReinforcingPlateBranchesMaterial:
                    {
                        // The plate details add one more condition, a type other than None, to the
                        // rule for the plate type field.
                        return MatchesShape(ChordSection, SectionShapes.HSS_RECT) &&
                            ReinforcingPlateType != TrussReinforcingPlateType.None &&
                            TopConfig != AdjacentBranchConfiguration.Overlapped &&
                            BottomConfig != AdjacentBranchConfiguration.Overlapped;
                    }
                case Variables.ReinforcingPlateBranchesLength:
                    {
                        return MatchesShape(ChordSection, SectionShapes.HSS_RECT) &&
                            ReinforcingPlateType != TrussReinforcingPlateType.None &&
                            TopConfig != AdjacentBranchConfiguration.Overlapped &&
                            BottomConfig != AdjacentBranchConfiguration.Overlapped;
                    }
                case Variables.ReinforcingPlateBranchesWidth:
                    {
                        return MatchesShape(ChordSection, SectionShapes.HSS_RECT) &&
                            ReinforcingPlateType != TrussReinforcingPlateType.None &&
                            TopConfig != AdjacentBranchConfiguration.Overlapped &&
                            BottomConfig != AdjacentBranchConfiguration.Overlapped;
                    }
                case Variables.ReinforcingPlateBranchesThickness:
                    {
                        return MatchesShape(ChordSection, SectionShapes.HSS_RECT) &&
                            ReinforcingPlateType != TrussReinforcingPlateType.None &&
                            TopConfig != AdjacentBranchConfiguration.Overlapped &&
                            BottomConfig != AdjacentBranchConfiguration.Overlapped;
                    }
            }

            // This fallback covers the description, the welding category, the six flags, the chord
            // section and material, and the three weld fields. This class leaves their visibility
            // to the base.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Compares only the fields that IsActive reports active on this instance. Two connections
        /// that differ only in a hidden field, such as TopOverlap while gapped, still count as
        /// equal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type is unequal at once. This also covers a null Other, because
            // is evaluates to false for null.
            if (!(Other is TubularChordBranches))
                return false;

            var other = Other as TubularChordBranches;

            // The welding category and the flags fall through to base.IsActive, so whether they
            // are compared depends on the base rule.
            if (IsActive((int)Variables.WeldingCategory) && other.WeldCategory != WeldCategory)
                return false;

            if (IsActive((int)Variables.HasUR) && other.HasUR != HasUR)
                return false;

            if (IsActive((int)Variables.HasU) && other.HasU != HasU)
                return false;

            if (IsActive((int)Variables.HasUL) && other.HasUL != HasUL)
                return false;

            if (IsActive((int)Variables.HasLL) && other.HasLL != HasLL)
                return false;

            if (IsActive((int)Variables.HasL) && other.HasL != HasL)
                return false;

            if (IsActive((int)Variables.HasLR) && other.HasLR != HasLR)
                return false;

            if (IsActive((int)Variables.TopConfiguration) && other.TopConfig != TopConfig)
                return false;

            if (IsActive((int)Variables.TopGap) && other.TopGap != TopGap)
                return false;

            if (IsActive((int)Variables.TopOverlap) && other.TopOverlap != TopOverlap)
                return false;

            if (IsActive((int)Variables.TopUserEcc) && other.TopUserEcc != TopUserEcc)
                return false;

            if (IsActive((int)Variables.TopBranchPlacementOrder) && other.TopBranchPlacementOrder != TopBranchPlacementOrder)
                return false;

            if (IsActive((int)Variables.BottomConfiguration) && other.BottomConfig != BottomConfig)
                return false;

            if (IsActive((int)Variables.BottomGap) && other.BottomGap != BottomGap)
                return false;

            if (IsActive((int)Variables.BottomOverlap) && other.BottomOverlap != BottomOverlap)
                return false;

            if (IsActive((int)Variables.BottomUserEcc) && other.BottomUserEcc != BottomUserEcc)
                return false;

            if (IsActive((int)Variables.BottomBranchPlacementOrder) && other.BottomBranchPlacementOrder != BottomBranchPlacementOrder)
                return false;

            // OrdinalIgnoreCase treats names that differ only in letter case as equal. The same
            // comparison is used for every section, material and weld name below.
            if (IsActive((int)Variables.ChordSection) && !other.ChordSection.Equals(ChordSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.ChordMaterial) && !other.ChordMaterial.Equals(ChordMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.ChordRotated) && other.ChordRotated != ChordRotated)
                return false;

            if (IsActive((int)Variables.URBranches_Section) && !other.URBranch_Section.Equals(URBranch_Section, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.URBranches_Material) && !other.URBranch_Material.Equals(URBranch_Material, StringComparison.OrdinalIgnoreCase))
                return false;

            // Angles are doubles, so they are compared with a tolerance instead of !=. Only a
            // difference larger than MathEx.ZERO counts as a change.
            if (IsActive((int)Variables.URBranch_SlopeAngle) && Math.Abs(other.URBranch_SlopeAngle - URBranch_SlopeAngle) > MathEx.ZERO)
                return false;

            if (IsActive((int)Variables.URBranch_Rotated) && other.URBranch_Rotated != URBranch_Rotated)
                return false;

            if (IsActive((int)Variables.UBranch_Section) && !other.UBranch_Section.Equals(UBranch_Section, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.UBranch_Material) && !other.UBranch_Material.Equals(UBranch_Material, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.UBranch_Rotated) && other.UBranch_Rotated != UBranch_Rotated)
                return false;

            if (IsActive((int)Variables.ULBranches_Section) && !other.ULBranch_Section.Equals(ULBranch_Section, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.ULBranches_Material) && !other.ULBranch_Material.Equals(ULBranch_Material, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.ULBranch_SlopeAngle) && Math.Abs(other.ULBranch_SlopeAngle - ULBranch_SlopeAngle) > MathEx.ZERO)
                return false;

            if (IsActive((int)Variables.ULBranch_Rotated) && other.ULBranch_Rotated != ULBranch_Rotated)
                return false;

            if (IsActive((int)Variables.LLBranches_Section) && !other.LLBranch_Section.Equals(LLBranch_Section, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.LLBranches_Material) && !other.LLBranch_Material.Equals(LLBranch_Material, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.LLBranch_SlopeAngle) && Math.Abs(other.LLBranch_SlopeAngle - LLBranch_SlopeAngle) > MathEx.ZERO)
                return false;

            if (IsActive((int)Variables.LLBranch_Rotated) && other.LLBranch_Rotated != LLBranch_Rotated)
                return false;

            if (IsActive((int)Variables.LBranches_Section) && !other.LBranch_Section.Equals(LBranch_Section, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.LBranches_Material) && !other.LBranch_Material.Equals(LBranch_Material, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.LBranch_Rotated) && other.LBranch_Rotated != LBranch_Rotated)
                return false;

            if (IsActive((int)Variables.LRBranches_Section) && !other.LRBranch_Section.Equals(LRBranch_Section, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.LRBranches_Material) && !other.LRBranch_Material.Equals(LRBranch_Material, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.LRBranch_SlopeAngle) && Math.Abs(other.LRBranch_SlopeAngle - LRBranch_SlopeAngle) > MathEx.ZERO)
                return false;

            if (IsActive((int)Variables.LRBranch_Rotated) && other.LRBranch_Rotated != LRBranch_Rotated)
                return false;

            if (IsActive((int)Variables.Weld) && !other.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.WeldType) && other.WeldType != WeldType)
                return false;

            // Quantities use their own != operator, unlike the slope angles, which get a
            // tolerance.
            if (IsActive((int)Variables.WeldSize) && other.WeldSize != WeldSize)
                return false;

            if (IsActive((int)Variables.ReinforcingPlateType) && other.ReinforcingPlateType != ReinforcingPlateType)
                return false;

            if (IsActive((int)Variables.ReinforcingPlateBranchesMaterial) && !other.ReinforcingPlateMaterial.Equals(ReinforcingPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive((int)Variables.ReinforcingPlateBranchesLength) && other.ReinforcingPlateLength != ReinforcingPlateLength)
                return false;

            if (IsActive((int)Variables.ReinforcingPlateBranchesWidth) && other.ReinforcingPlateWidth != ReinforcingPlateWidth)
                return false;

            if (IsActive((int)Variables.ReinforcingPlateBranchesThickness) && other.ReinforcingPlateThickness != ReinforcingPlateThickness)
                return false;

            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as TubularChordBranchesJoint;
            var designParameters = DesignParameters as DesignParametersAS;
            // Design parameters of any other type are skipped, and their welding category is left
            // untouched.
            if (designParameters != null)
            {
                designParameters.WeldCategory = WeldCategory;
            }

            // The flags go over as set, and every branch's section and material are still resolved
            // and sent even when its flag is off.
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
            // A name the database does not know reaches the joint as whatever the indexer returns
            // for it. HasError treats a null result from that indexer as an unknown name.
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

            // Valores default para onde nao há representacao
            joint.TopBranchSlopeAngle = 90.0;
            joint.BottomBranchSlopeAngle = 90.0;
            // Like the two slope angles above, this is fixed on every call, with no field here to
            // change it.
            joint.WeldSizeConventionalDimensions = true;

            // Called after every property is set, so whatever it derives sees the complete input
            // of this call.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads the joint's values back field by field, and only where IsActive says the field is
        /// active. The flags and TopConfig/BottomConfig are acquired before the fields they gate,
        /// so later tests use the freshly read values. For example, a joint whose TopConfig came
        /// back as Overlapped gets its TopOverlap read and its TopGap skipped.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as TubularChordBranchesJoint;

            // The flag IDs fall through to base.IsActive, so whether these six are read back
            // depends on the base rule.
            if (IsActive((int)Variables.HasUR))
            {
                HasUR = joint.HasTopRightBranch;
            }
            if (IsActive((int)Variables.HasU))
            {
                HasU = joint.HasTopBranch;
            }
            if (IsActive((int)Variables.HasUL))
            {
                HasUL = joint.HasTopLeftBranch;
            }
            if (IsActive((int)Variables.HasLL))
            {
                HasLL = joint.HasBottomLeftBranch;
            }
            if (IsActive((int)Variables.HasL))
            {
                HasL = joint.HasBottomBranch;
            }
            if (IsActive((int)Variables.HasLR))
            {
                HasLR = joint.HasBottomRightBranch;
            }
            if (IsActive((int)Variables.TopConfiguration))
            {
                // This is read only when the current configuration shows the selector. Otherwise
                // TopConfig keeps its value, and the gap and overlap tests below use that value.
                TopConfig = joint.TopBranchesConfiguration;
            }
            if (IsActive((int)Variables.TopGap))
            {
                // Each distance comes back as a double and is rebuilt with Quantity.FromSample,
                // with the current Quantity passed as the sample. The eccentricity, weld size and
                // plate sizes follow the same pattern.
                TopGap = Quantity.FromSample(joint.TopGap, TopGap);
            }
            if (IsActive((int)Variables.TopOverlap))
            {
                TopOverlap = Quantity.FromSample(joint.TopOverlap, TopOverlap);
            }
            if (IsActive((int)Variables.TopUserEcc))
            {
                TopUserEcc = Quantity.FromSample(joint.TopUserEccentricity, TopUserEcc);
            }
            if (IsActive((int)Variables.TopBranchPlacementOrder))
            {
                TopBranchPlacementOrder = joint.TopBranchPlacementOrder;
            }
            if (IsActive((int)Variables.BottomConfiguration))
            {
                BottomConfig = joint.BottomBranchesConfiguration;
            }
            if (IsActive((int)Variables.BottomGap))
            {
                BottomGap = Quantity.FromSample(joint.BottomGap, BottomGap);
            }
            if (IsActive((int)Variables.BottomOverlap))
            {
                BottomOverlap = Quantity.FromSample(joint.BottomOverlap, BottomOverlap);
            }
            if (IsActive((int)Variables.BottomUserEcc))
            {
                BottomUserEcc = Quantity.FromSample(joint.BottomUserEccentricity, BottomUserEcc);
            }
            if (IsActive((int)Variables.BottomBranchPlacementOrder))
            {
                BottomBranchPlacementOrder = joint.BottomBranchPlacementOrder;
            }
            // Names are taken only when the joint holds an object. A null section or material
            // keeps the existing name, so a name the database could not resolve survives the round
            // trip.
            if (IsActive((int)Variables.ChordSection) && joint.ChordSection != null)
            {
                ChordSection = joint.ChordSection.Name;
            }
            if (IsActive((int)Variables.ChordMaterial) && joint.ChordMaterial != null)
            {
                ChordMaterial = joint.ChordMaterial.Name;
            }
            if (IsActive((int)Variables.ChordRotated))
            {
                ChordRotated = joint.ChordRotated;
            }
            if (IsActive((int)Variables.URBranches_Section) && joint.TopRightBranchSection != null)
            {
                URBranch_Section = joint.TopRightBranchSection.Name;
            }
            if (IsActive((int)Variables.URBranches_Material) && joint.TopRightBranchMaterial != null)
            {
                URBranch_Material = joint.TopRightBranchMaterial.Name;
            }
            if (IsActive((int)Variables.URBranch_SlopeAngle))
            {
                URBranch_SlopeAngle = joint.TopRightBranchSlopeAngle;
            }
            if (IsActive((int)Variables.URBranch_Rotated))
            {
                URBranch_Rotated = joint.TopRightBranchRotated;
            }
            if (IsActive((int)Variables.UBranch_Section) && joint.TopBranchSection != null)
            {
                UBranch_Section = joint.TopBranchSection.Name;
            }
            if (IsActive((int)Variables.UBranch_Material) && joint.TopBranchMaterial != null)
            {
                UBranch_Material = joint.TopBranchMaterial.Name;
            }
            if (IsActive((int)Variables.UBranch_Rotated))
            {
                UBranch_Rotated = joint.TopBranchRotated;
            }
            if (IsActive((int)Variables.ULBranches_Section) && joint.TopLeftBranchSection != null)
            {
                ULBranch_Section = joint.TopLeftBranchSection.Name;
            }
            if (IsActive((int)Variables.ULBranches_Material) && joint.TopLeftBranchMaterial != null)
            {
                ULBranch_Material = joint.TopLeftBranchMaterial.Name;
            }
            if (IsActive((int)Variables.ULBranch_SlopeAngle))
            {
                ULBranch_SlopeAngle = joint.TopLeftBranchSlopeAngle;
            }
            if (IsActive((int)Variables.ULBranch_Rotated))
            {
                ULBranch_Rotated = joint.TopLeftBranchRotated;
            }
            if (IsActive((int)Variables.LLBranches_Section) && joint.BottomLeftBranchSection != null)
            {
                LLBranch_Section = joint.BottomLeftBranchSection.Name;
            }
            if (IsActive((int)Variables.LLBranches_Material) && joint.BottomLeftBranchMaterial != null)
            {
                LLBranch_Material = joint.BottomLeftBranchMaterial.Name;
            }
            if (IsActive((int)Variables.LLBranch_SlopeAngle))
            {
                LLBranch_SlopeAngle = joint.BottomLeftBranchSlopeAngle;
            }
            if (IsActive((int)Variables.LLBranch_Rotated))
            {
                LLBranch_Rotated = joint.BottomLeftBranchRotated;
            }
            if (IsActive((int)Variables.LBranches_Section) && joint.BottomBranchSection != null)
            {
                LBranch_Section = joint.BottomBranchSection.Name;
            }
            if (IsActive((int)Variables.LBranches_Material) && joint.BottomBranchMaterial != null)
            {
                LBranch_Material = joint.BottomBranchMaterial.Name;
            }
            if (IsActive((int)Variables.LBranch_Rotated))
            {
                LBranch_Rotated = joint.BottomBranchRotated;
            }
            if (IsActive((int)Variables.LRBranches_Section) && joint.BottomRightBranchSection != null)
            {
                LRBranch_Section = joint.BottomRightBranchSection.Name;
            }
            if (IsActive((int)Variables.LRBranches_Material) && joint.BottomRightBranchMaterial != null)
            {
                LRBranch_Material = joint.BottomRightBranchMaterial.Name;
            }
            if (IsActive((int)Variables.LRBranch_SlopeAngle))
            {
                LRBranch_SlopeAngle = joint.BottomRightBranchSlopeAngle;
            }
            if (IsActive((int)Variables.LRBranch_Rotated))
            {
                LRBranch_Rotated = joint.BottomRightBranchRotated;
            }
            if (IsActive((int)Variables.Weld) && joint.Weld != null)
            {
                Weld = joint.Weld.Name;
            }
            if (IsActive((int)Variables.WeldType))
            {
                WeldType = joint.WeldType;
            }
            if (IsActive((int)Variables.WeldSize))
            {
                WeldSize = Quantity.FromSample(joint.WeldSize, WeldSize);
            }
            if (IsActive((int)Variables.ReinforcingPlateType))
            {
                ReinforcingPlateType = joint.ReinforcingPlateType;
            }
            if (IsActive((int)Variables.ReinforcingPlateBranchesMaterial) && joint.ReinforcingPlateMaterial != null)
            {
                ReinforcingPlateMaterial = joint.ReinforcingPlateMaterial.Name;
            }
            if (IsActive((int)Variables.ReinforcingPlateBranchesLength))
            {
                ReinforcingPlateLength = Quantity.FromSample(joint.ReinforcingPlateLength, ReinforcingPlateLength);
            }
            if (IsActive((int)Variables.ReinforcingPlateBranchesWidth))
            {
                ReinforcingPlateWidth = Quantity.FromSample(joint.ReinforcingPlateWidth, ReinforcingPlateWidth);
            }
            if (IsActive((int)Variables.ReinforcingPlateBranchesThickness))
            {
                ReinforcingPlateThickness = Quantity.FromSample(joint.ReinforcingPlateThickness, ReinforcingPlateThickness);
            }
        }

        /// <summary>
        /// Routes to AssignDefaultVariablesValue, which calls base.ResetToDefaults itself. Loads is
        /// left as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data and the Loads table, then each field under a key matching its
        /// property name. Load reads the same keys, so renaming a key here needs the matching
        /// change there.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            // Loads is written before the descriptor fields, and Load reads it in the same
            // position, right after the base data.
            Loads.SaveToRepository("Loads", Data);

            // Enums are stored as integers. Reordering the members of WeldingCategory,
            // AdjacentBranchConfiguration, TrussBranchPlacementOrder, TrussWeldType or
            // TrussReinforcingPlateType therefore changes which member a stored number maps back
            // to.
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("HasUR", HasUR);
            Data.Write("HasU", HasU);
            Data.Write("HasUL", HasUL);
            Data.Write("HasLL", HasLL);
            Data.Write("HasL", HasL);
            Data.Write("HasLR", HasLR);
            Data.Write("TopConfig", (int)TopConfig);
            // Quantities go through QuantityRepositoryTools instead of Data.Write, and Load reads
            // them back with the matching QuantityRepositoryTools.Read.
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

        /// <summary>
        /// Each read passes the field's current value as its second argument, and the result
        /// replaces the field. Because the constructor has already run, that value is the default
        /// from AssignDefaultVariablesValue unless something changed it in between.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            // Integers read back are cast to the enum without a range check, so a stored number
            // with no matching member becomes an unnamed enum value.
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
        /// Every location and variable gets the invalid result.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies the model joint into the fields. HasBranch1 to HasBranch6 and Branch1 to Branch6
        /// map onto UR, U, UL, LL, L, LR in that order. Branch2 and Branch5 carry no slope angle
        /// here, and gaps, welds and plates are not taken from the model.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var modelJoint = ModelJoint as IModelJointTubularChordBranches;

            // The flags are always overwritten, while each member's section, material, slope and
            // rotation are copied only when that member object is non-null.
            HasUR = modelJoint.HasBranch1;
            HasU = modelJoint.HasBranch2;
            HasUL = modelJoint.HasBranch3;
            HasLL = modelJoint.HasBranch4;
            HasL = modelJoint.HasBranch5;
            HasLR = modelJoint.HasBranch6;

            // When the chord object is null, the chord section, material and rotation keep their
            // current values, normally the defaults.
            if (modelJoint.Chord != null)
            {
                ChordSection = modelJoint.Chord.Section;
            }
            if (modelJoint.Chord != null)
            {
                ChordMaterial = modelJoint.Chord.Material;
            }
            if (modelJoint.Chord != null)
            {
                ChordRotated = modelJoint.Chord.Rotated;
            }
            if (modelJoint.Branch1 != null)
            {
                URBranch_Section = modelJoint.Branch1.Section;
            }
            if (modelJoint.Branch1 != null)
            {
                URBranch_Material = modelJoint.Branch1.Material;
            }
            if (modelJoint.Branch1 != null)
            {
                URBranch_SlopeAngle = modelJoint.Branch1.SlopeAngle;
            }
            if (modelJoint.Branch1 != null)
            {
                URBranch_Rotated = modelJoint.Branch1.Rotated;
            }
            // Branch2 maps to the U branch, so only its section, material and rotation are copied;
            // there is no slope angle to take.
            if (modelJoint.Branch2 != null)
            {
                UBranch_Section = modelJoint.Branch2.Section;
            }
            if (modelJoint.Branch2 != null)
            {
                UBranch_Material = modelJoint.Branch2.Material;
            }
            if (modelJoint.Branch2 != null)
            {
                UBranch_Rotated = modelJoint.Branch2.Rotated;
            }
            if (modelJoint.Branch3 != null)
            {
                ULBranch_Section = modelJoint.Branch3.Section;
            }
            if (modelJoint.Branch3 != null)
            {
                ULBranch_Material = modelJoint.Branch3.Material;
            }
            if (modelJoint.Branch3 != null)
            {
                ULBranch_SlopeAngle = modelJoint.Branch3.SlopeAngle;
            }
            if (modelJoint.Branch3 != null)
            {
                ULBranch_Rotated = modelJoint.Branch3.Rotated;
            }
            if (modelJoint.Branch4 != null)
            {
                LLBranch_Section = modelJoint.Branch4.Section;
            }
            if (modelJoint.Branch4 != null)
            {
                LLBranch_Material = modelJoint.Branch4.Material;
            }
            if (modelJoint.Branch4 != null)
            {
                LLBranch_SlopeAngle = modelJoint.Branch4.SlopeAngle;
            }
            if (modelJoint.Branch4 != null)
            {
                LLBranch_Rotated = modelJoint.Branch4.Rotated;
            }
            if (modelJoint.Branch5 != null)
            {
                LBranch_Section = modelJoint.Branch5.Section;
            }
            if (modelJoint.Branch5 != null)
            {
                LBranch_Material = modelJoint.Branch5.Material;
            }
            if (modelJoint.Branch5 != null)
            {
                LBranch_Rotated = modelJoint.Branch5.Rotated;
            }
            if (modelJoint.Branch6 != null)
            {
                LRBranch_Section = modelJoint.Branch6.Section;
            }
            if (modelJoint.Branch6 != null)
            {
                LRBranch_Material = modelJoint.Branch6.Material;
            }
            if (modelJoint.Branch6 != null)
            {
                LRBranch_SlopeAngle = modelJoint.Branch6.SlopeAngle;
            }
            if (modelJoint.Branch6 != null)
            {
                LRBranch_Rotated = modelJoint.Branch6.Rotated;
            }
        }

        #endregion

        #region Visible Methods

        /// <summary>
        /// Each _Visible method is true for exactly one pattern of the six flags, with every other
        /// flag required off. For example, HasUR and HasU alone match this one; adding HasUL makes
        /// it false and makes AISCTrussKTType123_Visible true.
        /// </summary>
        public bool AISCTrussKNType12_Visible()
        {
            return HasUR && HasU && !HasUL && !HasLL && !HasL && !HasLR;
        }
        public bool AISCTrussKNType23_Visible()
        {
            return HasU && HasUL && !HasUR && !HasLL && !HasL && !HasLR;
        }
        public bool AISCTrussKNType45_Visible()
        {
            return HasLL && HasL && !HasUR && !HasU && !HasUL && !HasLR;
        }
        public bool AISCTrussKNType56_Visible()
        {
            return HasL && HasLR && !HasUR && !HasU && !HasUL && !HasLL;
        }
        public bool AISCTrussKTType123_Visible()
        {
            // All three top flags on and all three bottom flags off. This is the pattern under
            // which IsActive shows TopUserEcc and TopBranchPlacementOrder.
            return HasUR && HasUL && HasU && !HasLL && !HasLR && !HasL;
        }
        public bool AISCTrussKTType456_Visible()
        {
            return HasLL && HasLR && HasL && !HasUR && !HasUL && !HasU;
        }
        /// <summary>
        /// Only UR and UL, with U absent. With no central branch, the slope check for this pairing
        /// uses the complementary angle.
        /// </summary>
        public bool AISCTrussKType13_Visible()
        {
            return HasUR && HasUL && !HasU && !HasL && !HasLL && !HasLR;
        }
        public bool AISCTrussKType46_Visible()
        {
            return HasLR && HasLL && !HasUR && !HasU && !HasUL && !HasL;
        }
        public bool AISCTrussTType2_Visible()
        {
            return HasU && !HasUR && !HasUL && !HasLL && !HasL && !HasLR;
        }
        public bool AISCTrussTType5_Visible()
        {
            return HasL && !HasUR && !HasU && !HasUL && !HasLL && !HasLR;
        }
        /// <summary>
        /// The X patterns pair branches across the chord: UR with LL, UL with LR, U with L, or all
        /// four of UR, UL, LL and LR together.
        /// </summary>
        public bool AISCTrussXType14_Visible()
        {
            return HasUR && HasLL && !HasU && !HasUL && !HasL && !HasLR;
        }
        public bool AISCTrussXType36_Visible()
        {
            return HasUL && HasLR && !HasUR && !HasU && !HasLL && !HasL;
        }
        public bool AISCTrussXType1346_Visible()
        {
            return HasUR && HasUL && HasLL && HasLR && !HasU && !HasL;
        }
        public bool AISCTrussXType25_Visible()
        {
            return HasU && HasL && !HasUR && !HasUL && !HasLR && !HasLL;
        }
        /// <summary>
        /// Single-branch patterns. With the defaults, where only HasUR is on, this is the one that
        /// returns true.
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
        /// Tests the plate type directly, not IsActive's overlap rule, so this can be true while
        /// IsActive hides the plate fields because a side is Overlapped.
        /// </summary>
        public bool AISCTrussFlangeReinforced_Visible()
        {
            return MatchesShape(ChordSection, SectionShapes.HSS_RECT) &&
                   ReinforcingPlateType == TrussReinforcingPlateType.Flange;
        }
        public bool AISCTrussSideReinforced_Visible()
        {
            return MatchesShape(ChordSection, SectionShapes.HSS_RECT) &&
                   ReinforcingPlateType == TrussReinforcingPlateType.Side;
        }
        /// <summary>
        /// True when either side would show its gap field under IsActive's rule, combining the top
        /// and bottom helpers with the current TopConfig and BottomConfig.
        /// </summary>
        public bool AISCTrussGapped_Visible()
        {
            return TopGapOrOverlapVisibility(TopConfig == AdjacentBranchConfiguration.Gapped) ||
                   BottomGapOrOverlapVisibility(BottomConfig == AdjacentBranchConfiguration.Gapped);
        }
        public bool AISCTrussOverlapped_Visible()
        {
            return TopGapOrOverlapVisibility(TopConfig == AdjacentBranchConfiguration.Overlapped) ||
                   BottomGapOrOverlapVisibility(BottomConfig == AdjacentBranchConfiguration.Overlapped);
        }
        /// <summary>
        /// Joins, for the two sides, the same three-flag test that IsActive applies to the
        /// eccentricity and placement order fields.
        /// </summary>
        public bool AISCTrussEccentricity_Visible()
        {
            return (HasUR && HasUL && HasU) || (HasLR && HasLL && HasL);
        }

        #endregion

        /// <summary>
        /// Nothing is added to the error list, so Errors comes back as an empty array and the
        /// method returns true for any model joint whose DesignParameters can be read.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var connection = ModelJoint.DesignParameters as IModelJointDesignAS;

            var errors = new List<int>();

            // The array is built from the list at this point, so only entries added before this
            // line would reach the caller.
            Errors = errors.ToArray();

            return errors.Count == 0;
        }
    }
}
