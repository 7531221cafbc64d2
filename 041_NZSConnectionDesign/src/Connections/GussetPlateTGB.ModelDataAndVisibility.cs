/*
 * Copies chord and branch data from a model joint into this connection's descriptor properties,
 * and supplies visibility predicates and a validation check over them. AssignModelData sets the
 * six presence flags (HasURBranch through HasLRBranch) from joint branches 1 to 6. It also copies
 * section, material, geometry and setback values for the chord and for each branch object that is
 * not null. Each TGB…Br_Visible predicate tests all six flags against one fixed on/off pattern, so
 * at most one of them can return true, and none returns true when no branch is present. The gusset
 * length predicates instead combine the Manual setting with BranchExistsInJoint.
 * CanAssignModelJoint runs separately and reports numeric error codes for joints this connection
 * rejects.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        /// <summary>
        /// ModelJoint must implement IModelJointChordBranches; the `as` cast otherwise yields null
        /// and the first member access below throws a NullReferenceException. Properties are only
        /// ever overwritten, never cleared, so values from an earlier call survive for any chord or
        /// branch that is null in this joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointChordBranches joint = ModelJoint as IModelJointChordBranches;
            // The presence flags are copied unconditionally and map by number: 1 = UR, 2 = U, 3 =
            // UL, 4 = LL, 5 = L, 6 = LR. They come from HasBranchN rather than from a null test on
            // BranchN, so a flag can be true while the matching branch object is null, or the
            // reverse.
            this.HasURBranch = joint.HasBranch1;
            this.HasUBranch = joint.HasBranch2;
            this.HasULBranch = joint.HasBranch3;
            this.HasLLBranch = joint.HasBranch4;
            this.HasLBranch = joint.HasBranch5;
            this.HasLRBranch = joint.HasBranch6;

            // Each chord property is guarded separately by the same null test; when Chord is null,
            // all four chord properties keep their previous values.
            if (joint.Chord != null)
                this.Chord_Section = joint.Chord.Section;
            if (joint.Chord != null)
                this.Chord_Material = joint.Chord.Material;
            if (joint.Chord != null)
                this.SupportingMemberFlangePosition = joint.Chord.FlangePosition;
            if (joint.Chord != null)
                this.ChordSectionRotated = joint.Chord.Rotated;
            
            // Branch 1 feeds the UR properties. The three boolean properties take their values as
            // follows: OSL from ConnectedToTheRightPlateSide, LSOG from LongLegConnectedToPlate
            // and Invert from InvertedLongitudinalAxis. The same mapping repeats for every branch
            // below.
            if (joint.Branch1 != null)
                this.URBranch_Section = joint.Branch1.Section;
            if (joint.Branch1 != null)
                this.URBranch_Material = joint.Branch1.Material;
            if (joint.Branch1 != null)
                this.URBranch_SlopeAngle = joint.Branch1.SlopeAngle;
            if (joint.Branch1 != null)
                this.URBranch_Rotation = joint.Branch1.Rotation;
            if (joint.Branch1 != null)
                this.URBranch_OSL = joint.Branch1.ConnectedToTheRightPlateSide;
            if (joint.Branch1 != null)
                this.URBranch_LSOG = joint.Branch1.LongLegConnectedToPlate;
            if (joint.Branch1 != null)
                this.URBranch_Invert = joint.Branch1.InvertedLongitudinalAxis;
            
            // Branch 2 feeds the U properties, with the same field-by-field mapping and the same
            // null guard as branch 1.
            if (joint.Branch2 != null)
                this.UBranch_Section = joint.Branch2.Section;
            if (joint.Branch2 != null)
                this.UBranch_Material = joint.Branch2.Material;
            if (joint.Branch2 != null)
                this.UBranch_SlopeAngle = joint.Branch2.SlopeAngle;
            if (joint.Branch2 != null)
                this.UBranch_Rotation = joint.Branch2.Rotation;
            if (joint.Branch2 != null)
                this.UBranch_OSL = joint.Branch2.ConnectedToTheRightPlateSide;
            if (joint.Branch2 != null)
                this.UBranch_LSOG = joint.Branch2.LongLegConnectedToPlate;
            if (joint.Branch2 != null)
                this.UBranch_Invert = joint.Branch2.InvertedLongitudinalAxis;
            
            // Branch 3 feeds the UL properties.
            if (joint.Branch3 != null)
                this.ULBranch_Section = joint.Branch3.Section;
            if (joint.Branch3 != null)
                this.ULBranch_Material = joint.Branch3.Material;
            if (joint.Branch3 != null)
                this.ULBranch_SlopeAngle = joint.Branch3.SlopeAngle;
            if (joint.Branch3 != null)
                this.ULBranch_Rotation = joint.Branch3.Rotation;
            if (joint.Branch3 != null)
                this.ULBranch_OSL = joint.Branch3.ConnectedToTheRightPlateSide;
            if (joint.Branch3 != null)
                this.ULBranch_LSOG = joint.Branch3.LongLegConnectedToPlate;
            if (joint.Branch3 != null)
                this.ULBranch_Invert = joint.Branch3.InvertedLongitudinalAxis;
            
            // Branch 4 feeds the LL properties.
            if (joint.Branch4 != null)
                this.LLBranch_Section = joint.Branch4.Section;
            if (joint.Branch4 != null)
                this.LLBranch_Material = joint.Branch4.Material;
            if (joint.Branch4 != null)
                this.LLBranch_SlopeAngle = joint.Branch4.SlopeAngle;
            if (joint.Branch4 != null)
                this.LLBranch_Rotation = joint.Branch4.Rotation;
            if (joint.Branch4 != null)
                this.LLBranch_OSL = joint.Branch4.ConnectedToTheRightPlateSide;
            if (joint.Branch4 != null)
                this.LLBranch_LSOG = joint.Branch4.LongLegConnectedToPlate;
            if (joint.Branch4 != null)
                this.LLBranch_Invert = joint.Branch4.InvertedLongitudinalAxis;
            
            // Branch 5 feeds the L properties.
            if (joint.Branch5 != null)
                this.LBranch_Section = joint.Branch5.Section;
            if (joint.Branch5 != null)
                this.LBranch_Material = joint.Branch5.Material;
            if (joint.Branch5 != null)
                this.LBranch_SlopeAngle = joint.Branch5.SlopeAngle;
            if (joint.Branch5 != null)
                this.LBranch_Rotation = joint.Branch5.Rotation;
            if (joint.Branch5 != null)
                this.LBranch_OSL = joint.Branch5.ConnectedToTheRightPlateSide;
            if (joint.Branch5 != null)
                this.LBranch_LSOG = joint.Branch5.LongLegConnectedToPlate;
            if (joint.Branch5 != null)
                this.LBranch_Invert = joint.Branch5.InvertedLongitudinalAxis;
            
            // Branch 6 feeds the LR properties.
            if (joint.Branch6 != null)
                this.LRBranch_Section = joint.Branch6.Section;
            if (joint.Branch6 != null)
                this.LRBranch_Material = joint.Branch6.Material;
            if (joint.Branch6 != null)
                this.LRBranch_SlopeAngle = joint.Branch6.SlopeAngle;
            if (joint.Branch6 != null)
                this.LRBranch_Rotation = joint.Branch6.Rotation;
            if (joint.Branch6 != null)
                this.LRBranch_OSL = joint.Branch6.ConnectedToTheRightPlateSide;
            if (joint.Branch6 != null)
                this.LRBranch_LSOG = joint.Branch6.LongLegConnectedToPlate;
            if (joint.Branch6 != null)
                this.LRBranch_Invert = joint.Branch6.InvertedLongitudinalAxis;
            
            // Each setback goes through Quantity.FromSample together with the member's current
            // value, and the result replaces that member. A null branch leaves its setback member
            // unchanged, like the other branch fields.
            if (joint.Branch1 != null)
                URBranch_s = Quantity.FromSample(joint.Branch1.SetBack, URBranch_s);
            if (joint.Branch2 != null)
                UBranch_s = Quantity.FromSample(joint.Branch2.SetBack, UBranch_s);
            if (joint.Branch3 != null)
                ULBranch_s = Quantity.FromSample(joint.Branch3.SetBack, ULBranch_s);
            if (joint.Branch4 != null)
                LLBranch_s = Quantity.FromSample(joint.Branch4.SetBack, LLBranch_s);
            if (joint.Branch5 != null)
                LBranch_s = Quantity.FromSample(joint.Branch5.SetBack, LBranch_s);
            if (joint.Branch6 != null)
                LRBranch_s = Quantity.FromSample(joint.Branch6.SetBack, LRBranch_s);
        }
        /// <summary>
        /// Loads has a private setter, so only code inside this class can replace it.
        /// </summary>
        [Descriptor()]
        public LoadsTGB Loads { get; private set; }

        // Visibility: All Selected Branches must be Exactly 1
        public bool TGB1Br_Visible()
        {
            // The digits in each predicate name list the branch numbers that must be present,
            // using the mapping from AssignModelData, and every flag not listed must be false.
            // Here only UR may be set. With UR and U both present, this returns false and
            // TGB12Br_Visible returns true instead.
            return HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB2Br_Visible()
        {
            return !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB3Br_Visible()
        {
            return !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB4Br_Visible()
        {
            return !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB5Br_Visible()
        {
            return !HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB6Br_Visible()
        {
            return !HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
        }

        // Visibility: All Selected Branches must be Exactly 2
        public bool TGB12Br_Visible()
        {
            // Example: HasURBranch and HasUBranch true and the other four false. TGB12Br_Visible
            // returns true, while TGB1Br_Visible and TGB123Br_Visible both return false, because
            // each predicate needs an exact match on all six flags.
            return HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB13Br_Visible()
        {
            return HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB14Br_Visible()
        {
            return HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB15Br_Visible()
        {
            return HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB16Br_Visible()
        {
            return HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB23Br_Visible()
        {
            // Pairs that omit UR start the test with !HasURBranch, so adding a UR branch to a U +
            // UL joint moves visibility from TGB23Br_Visible to TGB123Br_Visible.
            return !HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB24Br_Visible()
        {
            return !HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB25Br_Visible()
        {
            return !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB26Br_Visible()
        {
            return !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB34Br_Visible()
        {
            return !HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB35Br_Visible()
        {
            return !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB36Br_Visible()
        {
            return !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB45Br_Visible()
        {
            return !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB46Br_Visible()
        {
            return !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB56Br_Visible()
        {
            return !HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
        }

        // Visibility: All Selected Branches must be Exactly 3
        public bool TGB123Br_Visible()
        {
            // Three-flag patterns, e.g. TGB135Br_Visible needs UR, UL and L set and U, LL and LR
            // clear.
            return HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB124Br_Visible()
        {
            return HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB125Br_Visible()
        {
            return HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB126Br_Visible()
        {
            return HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB134Br_Visible()
        {
            return HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB135Br_Visible()
        {
            return HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB136Br_Visible()
        {
            return HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB145Br_Visible()
        {
            return HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB146Br_Visible()
        {
            return HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB156Br_Visible()
        {
            return HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
        }
        public bool TGB234Br_Visible()
        {
            // The remaining three-branch patterns begin with UR absent, following the same
            // digit-to-flag reading.
            return !HasURBranch && HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB235Br_Visible()
        {
            return !HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB236Br_Visible()
        {
            return !HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB245Br_Visible()
        {
            return !HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB246Br_Visible()
        {
            return !HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB256Br_Visible()
        {
            return !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
        }
        public bool TGB346Br_Visible()
        {
            return !HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB356Br_Visible()
        {
            return !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
        }
        public bool TGB456Br_Visible()
        {
            return !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
        }
        /// <summary>
        /// From here the predicates test four set flags, then five, and finally all six. The
        /// exact-match rule still applies, so each one is true only for its own combination.
        /// </summary>
        public bool TGB1234Br_Visible()
        {
            // Four-branch example: UR, U, UL and LL present with L and LR absent. Only this
            // predicate returns true for that joint.
            return HasURBranch && HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
        }
        public bool TGB1235Br_Visible()
        {
            return HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB1236Br_Visible()
        {
            return HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB1245Br_Visible()
        {
            return HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB1256Br_Visible()
        {
            return HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
        }
        public bool TGB1346Br_Visible()
        {
            return HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB1456Br_Visible()
        {
            return HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
        }
        public bool TGB2345Br_Visible()
        {
            return !HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB3456Br_Visible()
        {
            return !HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
        }
        public bool TGB12345Br_Visible()
        {
            // Five-branch patterns: exactly one flag must be false, and the name omits that flag's
            // digit. Here LR (6) is the one that must be absent.
            return HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
        }
        public bool TGB12346Br_Visible()
        {
            return HasURBranch && HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
        }
        public bool TGB12356Br_Visible()
        {
            return HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
        }
        public bool TGB12456Br_Visible()
        {
            return HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
        }
        public bool TGB13456Br_Visible()
        {
            return HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
        }
        public bool TGB23456Br_Visible()
        {
            return !HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
        }
        public bool TGB123456Br_Visible()
        {
            // True only when all six branches are flagged present; in that case every other
            // predicate in this set returns false.
            return HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
        }

        /// <summary>
        /// The gusset length visibility predicates below compare this value with
        /// GussetDimensionCalculationMethod.Automatic. Any other value hides the vertical and
        /// horizontal length inputs for both gussets.
        /// </summary>
        [Descriptor()]
        public GussetDimensionCalculationMethod Manual { get; set; }

        [Descriptor()]
        public bool ConsiderDiagonalCutForGusset { get; set; }

        [Descriptor()]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        [Descriptor()]
        public ElementEdgeType EdgeType { get; set; }

        [Descriptor()]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// The six presence flags are the only state the TGB…Br_Visible predicates read. They are
        /// written by AssignModelData, but their public setters also let other code change them
        /// directly.
        /// </summary>
        [Descriptor()]
        public bool HasURBranch { get; set; }

        [Descriptor()]
        public bool HasUBranch { get; set; }

        [Descriptor()]
        public bool HasULBranch { get; set; }

        [Descriptor()]
        public bool HasLLBranch { get; set; }

        [Descriptor()]
        public bool HasLBranch { get; set; }

        [Descriptor()]
        public bool HasLRBranch { get; set; }

        /// <summary>
        /// Chord_Section and Chord_Material hold the strings taken from the joint chord; they are
        /// left unchanged when the chord is null.
        /// </summary>
        [Descriptor()]
        public string Chord_Section { get; set; }

        [Descriptor()]
        public string Chord_Material { get; set; }

        /// <summary>
        /// Filled from the chord's FlangePosition by AssignModelData.
        /// </summary>
        [Descriptor()]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        [Descriptor()]
        public bool ChordSectionRotated { get; set; }

        /// <summary>
        /// Section and material are stored as strings exactly as the joint provides them.
        /// </summary>
        [Descriptor()]
        public string URBranch_Section { get; set; }

        [Descriptor()]
        public string URBranch_Material { get; set; }

        /// <summary>
        /// Copied straight from Branch1.SlopeAngle as a double, without any unit conversion in this
        /// method.
        /// </summary>
        [Descriptor()]
        public double URBranch_SlopeAngle { get; set; }

        [Descriptor()]
        public BraceRotationAngle URBranch_Rotation { get; set; }

        [Descriptor()]
        public bool URBranch_OSL { get; set; }

        [Descriptor()]
        public bool URBranch_LSOG { get; set; }

        [Descriptor()]
        public bool URBranch_Invert { get; set; }

        /// <summary>
        /// OffsetWP and the three GussetPlate_Le values are not filled by AssignModelData, so they
        /// keep whatever value they already held when a joint is assigned. The same holds for the
        /// matching members of the other five branches.
        /// </summary>
        [Descriptor()]
        public Quantity URBranch_OffsetWP { get; set; }

        [Descriptor()]
        public Quantity URBranch_GussetPlate_Le { get; set; }

        [Descriptor()]
        public Quantity URBranch_GussetPlate_LeS { get; set; }

        [Descriptor()]
        public Quantity URBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// The U branch uses the same set of members as UR, filled from joint branch 2.
        /// </summary>
        [Descriptor()]
        public string UBranch_Section { get; set; }

        [Descriptor()]
        public string UBranch_Material { get; set; }

        [Descriptor()]
        public double UBranch_SlopeAngle { get; set; }

        [Descriptor()]
        public BraceRotationAngle UBranch_Rotation { get; set; }

        [Descriptor()]
        public bool UBranch_OSL { get; set; }

        [Descriptor()]
        public bool UBranch_LSOG { get; set; }

        [Descriptor()]
        public bool UBranch_Invert { get; set; }

        [Descriptor()]
        public Quantity UBranch_OffsetWP { get; set; }

        [Descriptor()]
        public Quantity UBranch_GussetPlate_Le { get; set; }

        [Descriptor()]
        public Quantity UBranch_GussetPlate_LeS { get; set; }

        [Descriptor()]
        public Quantity UBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// The UL branch uses the same set of members, filled from joint branch 3.
        /// </summary>
        [Descriptor()]
        public string ULBranch_Section { get; set; }

        [Descriptor()]
        public string ULBranch_Material { get; set; }

        [Descriptor()]
        public double ULBranch_SlopeAngle { get; set; }

        [Descriptor()]
        public BraceRotationAngle ULBranch_Rotation { get; set; }

        [Descriptor()]
        public bool ULBranch_OSL { get; set; }

        [Descriptor()]
        public bool ULBranch_LSOG { get; set; }

        [Descriptor()]
        public bool ULBranch_Invert { get; set; }

        [Descriptor()]
        public Quantity ULBranch_OffsetWP { get; set; }

        [Descriptor()]
        public Quantity ULBranch_GussetPlate_Le { get; set; }

        [Descriptor()]
        public Quantity ULBranch_GussetPlate_LeS { get; set; }

        [Descriptor()]
        public Quantity ULBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// The LL branch uses the same set of members, filled from joint branch 4.
        /// </summary>
        [Descriptor()]
        public string LLBranch_Section { get; set; }

        [Descriptor()]
        public string LLBranch_Material { get; set; }

        [Descriptor()]
        public double LLBranch_SlopeAngle { get; set; }

        [Descriptor()]
        public BraceRotationAngle LLBranch_Rotation { get; set; }

        [Descriptor()]
        public bool LLBranch_OSL { get; set; }

        [Descriptor()]
        public bool LLBranch_LSOG { get; set; }

        [Descriptor()]
        public bool LLBranch_Invert { get; set; }

        [Descriptor()]
        public Quantity LLBranch_OffsetWP { get; set; }

        [Descriptor()]
        public Quantity LLBranch_GussetPlate_Le { get; set; }

        [Descriptor()]
        public Quantity LLBranch_GussetPlate_LeS { get; set; }

        [Descriptor()]
        public Quantity LLBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// The L branch uses the same set of members, filled from joint branch 5.
        /// </summary>
        [Descriptor()]
        public string LBranch_Section { get; set; }

        [Descriptor()]
        public string LBranch_Material { get; set; }

        [Descriptor()]
        public double LBranch_SlopeAngle { get; set; }

        [Descriptor()]
        public BraceRotationAngle LBranch_Rotation { get; set; }

        [Descriptor()]
        public bool LBranch_OSL { get; set; }

        [Descriptor()]
        public bool LBranch_LSOG { get; set; }

        [Descriptor()]
        public bool LBranch_Invert { get; set; }

        [Descriptor()]
        public Quantity LBranch_OffsetWP { get; set; }

        [Descriptor()]
        public Quantity LBranch_GussetPlate_Le { get; set; }

        [Descriptor()]
        public Quantity LBranch_GussetPlate_LeS { get; set; }

        [Descriptor()]
        public Quantity LBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// The LR branch uses the same set of members, filled from joint branch 6.
        /// </summary>
        [Descriptor()]
        public string LRBranch_Section { get; set; }

        [Descriptor()]
        public string LRBranch_Material { get; set; }

        [Descriptor()]
        public double LRBranch_SlopeAngle { get; set; }

        [Descriptor()]
        public BraceRotationAngle LRBranch_Rotation { get; set; }

        [Descriptor()]
        public bool LRBranch_OSL { get; set; }

        [Descriptor()]
        public bool LRBranch_LSOG { get; set; }

        [Descriptor()]
        public bool LRBranch_Invert { get; set; }

        [Descriptor()]
        public Quantity LRBranch_OffsetWP { get; set; }

        [Descriptor()]
        public Quantity LRBranch_GussetPlate_Le { get; set; }

        [Descriptor()]
        public Quantity LRBranch_GussetPlate_LeS { get; set; }

        [Descriptor()]
        public Quantity LRBranch_GussetPlate_LeI { get; set; }

        #region Upper Gusset Elemen UI variables
        /// <summary>
        /// Thickness, material and plate type for the upper gusset. Unlike the branch properties,
        /// none of them is set by AssignModelData.
        /// </summary>
        [Descriptor()]
        public Quantity UBranch_GussetPlate_t { get; set; }

        [Descriptor()]
        public string UBranch_GussetPlate_Material { get; set; }

        [Descriptor()]
        public PlateComponentType UGussetPlateType { get; set; }

        /// <summary>
        /// This input is shown or hidden by UpperGussetPlateVerticalLength_Visible.
        /// </summary>
        [Descriptor()]
        public Quantity UBranch_GussetPlate_VerLength { get; set; }
        
        /// <summary>
        /// Both conditions must hold: the Manual setting must equal Automatic, and
        /// BranchExistsInJoint must report the upper gusset code. The &amp;&amp; short-circuits, so
        /// BranchExistsInJoint is not called when the setting is anything else.
        /// </summary>
        public bool UpperGussetPlateVerticalLength_Visible()
        {
            return (Manual == GussetDimensionCalculationMethod.Automatic && BranchExistsInJoint(GUSSET_UPPER_CODE));
        }

        /// <summary>
        /// Uses the same test as the vertical predicate, so the upper gusset's vertical and
        /// horizontal length inputs always appear or hide together.
        /// </summary>
        public bool UpperGussetPlateHorizontalLength_Visible()
        {
            return (Manual == GussetDimensionCalculationMethod.Automatic && BranchExistsInJoint(GUSSET_UPPER_CODE));
        }
        #endregion

        #region Lower Gusset Elemen UI variables
        public bool LowerGussetPlateVerticalLength_Visible()
        {
            // Mirrors the upper test but passes GUSSET_LOWER_CODE. The lower gusset's length
            // inputs therefore depend on the lower gusset's own branch check, not on the upper
            // one.
            return (Manual == GussetDimensionCalculationMethod.Automatic && BranchExistsInJoint(GUSSET_LOWER_CODE));
        }

        public bool LowerGussetPlateHorizontalLength_Visible()
        {
            // Uses the same test as the lower vertical predicate, so the two lower gusset length
            // inputs always share visibility.
            return (Manual == GussetDimensionCalculationMethod.Automatic && BranchExistsInJoint(GUSSET_LOWER_CODE));
        }
        #endregion
        /// <summary>
        /// Validates a joint before it is assigned and returns true only when no error code was
        /// collected. Errors is always assigned, and it is an empty array on success. ModelJoint is
        /// cast with `as`, so a joint that does not implement IModelJointChordBranches makes joint
        /// null and the first check throws.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointChordBranches joint = ModelJoint as IModelJointChordBranches;
            IModelJointDesignNZS parameters = ModelJoint.DesignParameters as IModelJointDesignNZS;

            // Both checks run independently, so one call can report several problems at once
            // instead of stopping at the first.
            List<int> errors = new List<int>();

            // Code 67 is added when branch rotations are not valid and code 34 when flange members
            // are not symmetric. If both fail, Errors comes back as {67, 34}, in that order.
            if (!joint.ValidBranchesRotation)
                errors.Add(67);
            if (!joint.AreSymmetricFlangesMembers)
                errors.Add(34);

            Errors = errors.ToArray();
            // An empty list, meaning both joint checks passed, is the only case that returns true.
            return errors.Count == 0;
        }
    }
}
