/*
 * Copies a chord-and-branches joint model and its national-annex design parameters into the
 * descriptor properties of this gusset plate connection, and from six branch-presence flags
 * decides which layout and gusset-dimension inputs are visible. AssignModelData fills the flags,
 * the chord data, seven values plus a setback for each branch, and the annex factors. The
 * TGB…Br_Visible predicates read only those flags, and the gusset length predicates add the Manual
 * setting. Their answers therefore follow whatever AssignModelData last wrote. CanAssignModelJoint
 * is a separate check that returns numeric error codes for a joint and changes no state.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using System.Collections.Generic;
namespace ENConnectionDesign.Connections
{
  public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB, ConnectionDesignFramework.Framework.IConnection
  {
    /// <summary>
    /// Every copy below is guarded by its own null check. A missing sub-object leaves the matching
    /// properties at their earlier values instead of clearing them. Apart from the setbacks at the
    /// end, nothing is validated or converted, so each value reaches the descriptor properties
    /// exactly as the model supplied it.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      // ModelJoint must implement IModelJointChordBranches. Otherwise the as cast yields null, and
      // the unguarded flag reads further down throw a NullReferenceException.
      IModelJointChordBranches Joint = ModelJoint as IModelJointChordBranches;
      // ModelDesignParameters must implement IModelJointDesign. DesignParameters is dereferenced
      // with no null check in the very next statement.
      IModelJointDesign DesignParameters = ModelDesignParameters as IModelJointDesign;

      // These six general annex values need only NationalAnnexParameters to be present. When it is
      // null, every annex-derived property in this method keeps its previous value.
      if (DesignParameters.NationalAnnexParameters != null) NationalAnnexDescription = DesignParameters.NationalAnnexParameters.Description;
      if (DesignParameters.NationalAnnexParameters != null) AllowedBoltGrades = DesignParameters.NationalAnnexParameters.AllowedBoltGradesStr;
      // The property name and its source differ: TriangularLimitCalculationMethod takes
      // EffectiveResistancesOfBoltRows.
      if (DesignParameters.NationalAnnexParameters != null) TriangularLimitCalculationMethod = DesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
      if (DesignParameters.NationalAnnexParameters != null) BoltPreloadReductionFactor = DesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor;
      if (DesignParameters.NationalAnnexParameters != null) BucklingCurveLimits = DesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr;
      if (DesignParameters.NationalAnnexParameters != null) AlphaCCFactor = DesignParameters.NationalAnnexParameters.AlphaCCFactor;
      // The fourteen gamma copies also need PartialSafetyFactorsData. If the annex exists but that
      // object is null, the six general values above still update while all fourteen gammas stay
      // unchanged.
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM0 = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM1 = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM2 = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM3 = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM3Ser = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM4 = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM5 = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM6Ser = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM7 = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaM2Section = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaMc = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaMu = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaMsre = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null)) PartialSafetyFactorsGammaMp = DesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
      // Fastener factors come in two type-and-value pairs, one for tension and one for shear. All
      // four depend on FastenersGammaFactorsData being non-null.
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) FastenersTensionPartialSafetyFactorsType = DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) FastenersPartialSafetyFactorsGammaMsTension = DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) FastenersShearPartialSafetyFactorsType = DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null)) FastenersPartialSafetyFactorsGammaMsShear = DesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
      // The lambda_LT limits need a third null check on lambda_LT itself. The factor type,
      // modification factor and beta factor further down need only LateralTorsionBucklingData. So
      // those can update while the x1/x2 pair keeps old values.
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)) LateralTorsionBucklingLambdaLT_x1 = DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)) LateralTorsionBucklingLambdaLT_x2 = DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) LateralTorsionBucklingAlphaLTFactorType = DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
      // The alpha_LT pair has its own null check on alpha_LT, separate from alphaLTFactorType
      // above. The type can therefore change without the x1/x2 values changing.
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)) LateralTorsionBucklingAlphaLT_x1 = DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)) LateralTorsionBucklingAlphaLT_x2 = DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) LateralTorsionBucklingModificationFactorType = DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) LateralTorsionBucklingModificationFactor = DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
      if ((DesignParameters.NationalAnnexParameters != null) && (DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) LateralTorsionBucklingBetaFactor = DesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;

      // These flags are copied unconditionally. The branch data below is guarded by the branch
      // object rather than by these flags, so a flag and its data can disagree. Branch1 maps to
      // UR, 2 to U, 3 to UL, 4 to LL, 5 to L and 6 to LR. The visibility method names use the same
      // digits.
      HasURBranch = Joint.HasBranch1;
      HasUBranch = Joint.HasBranch2;
      HasULBranch = Joint.HasBranch3;
      HasLLBranch = Joint.HasBranch4;
      HasLBranch = Joint.HasBranch5;
      HasLRBranch = Joint.HasBranch6;
      // A null Chord leaves all four chord properties at their earlier values, while the branch
      // flags above have already been replaced.
      if (Joint.Chord != null) Chord_Section = Joint.Chord.Section;
      if (Joint.Chord != null) Chord_Material = Joint.Chord.Material;
      if (Joint.Chord != null) SupportingMemberFlangePosition = Joint.Chord.FlangePosition;
      if (Joint.Chord != null) ChordSectionRotated = Joint.Chord.Rotated;
      // Each branch copies seven values in the same order. OSL takes ConnectedToTheRightPlateSide,
      // LSOG takes LongLegConnectedToPlate, and Invert takes InvertedLongitudinalAxis.
      if (Joint.Branch1 != null) URBranch_Section = Joint.Branch1.Section;
      if (Joint.Branch1 != null) URBranch_Material = Joint.Branch1.Material;
      if (Joint.Branch1 != null) URBranch_SlopeAngle = Joint.Branch1.SlopeAngle;
      if (Joint.Branch1 != null) URBranch_Rotation = Joint.Branch1.Rotation;
      if (Joint.Branch1 != null) URBranch_OSL = Joint.Branch1.ConnectedToTheRightPlateSide;
      if (Joint.Branch1 != null) URBranch_LSOG = Joint.Branch1.LongLegConnectedToPlate;
      if (Joint.Branch1 != null) URBranch_Invert = Joint.Branch1.InvertedLongitudinalAxis;
      if (Joint.Branch2 != null) UBranch_Section = Joint.Branch2.Section;
      if (Joint.Branch2 != null) UBranch_Material = Joint.Branch2.Material;
      if (Joint.Branch2 != null) UBranch_SlopeAngle = Joint.Branch2.SlopeAngle;
      if (Joint.Branch2 != null) UBranch_Rotation = Joint.Branch2.Rotation;
      if (Joint.Branch2 != null) UBranch_OSL = Joint.Branch2.ConnectedToTheRightPlateSide;
      if (Joint.Branch2 != null) UBranch_LSOG = Joint.Branch2.LongLegConnectedToPlate;
      if (Joint.Branch2 != null) UBranch_Invert = Joint.Branch2.InvertedLongitudinalAxis;
      if (Joint.Branch3 != null) ULBranch_Section = Joint.Branch3.Section;
      if (Joint.Branch3 != null) ULBranch_Material = Joint.Branch3.Material;
      if (Joint.Branch3 != null) ULBranch_SlopeAngle = Joint.Branch3.SlopeAngle;
      if (Joint.Branch3 != null) ULBranch_Rotation = Joint.Branch3.Rotation;
      if (Joint.Branch3 != null) ULBranch_OSL = Joint.Branch3.ConnectedToTheRightPlateSide;
      if (Joint.Branch3 != null) ULBranch_LSOG = Joint.Branch3.LongLegConnectedToPlate;
      if (Joint.Branch3 != null) ULBranch_Invert = Joint.Branch3.InvertedLongitudinalAxis;
      if (Joint.Branch4 != null) LLBranch_Section = Joint.Branch4.Section;
      if (Joint.Branch4 != null) LLBranch_Material = Joint.Branch4.Material;
      if (Joint.Branch4 != null) LLBranch_SlopeAngle = Joint.Branch4.SlopeAngle;
      if (Joint.Branch4 != null) LLBranch_Rotation = Joint.Branch4.Rotation;
      if (Joint.Branch4 != null) LLBranch_OSL = Joint.Branch4.ConnectedToTheRightPlateSide;
      if (Joint.Branch4 != null) LLBranch_LSOG = Joint.Branch4.LongLegConnectedToPlate;
      if (Joint.Branch4 != null) LLBranch_Invert = Joint.Branch4.InvertedLongitudinalAxis;
      // Branch5 feeds the L set, not LR. Branch6, just below, feeds LR.
      if (Joint.Branch5 != null) LBranch_Section = Joint.Branch5.Section;
      if (Joint.Branch5 != null) LBranch_Material = Joint.Branch5.Material;
      if (Joint.Branch5 != null) LBranch_SlopeAngle = Joint.Branch5.SlopeAngle;
      if (Joint.Branch5 != null) LBranch_Rotation = Joint.Branch5.Rotation;
      if (Joint.Branch5 != null) LBranch_OSL = Joint.Branch5.ConnectedToTheRightPlateSide;
      if (Joint.Branch5 != null) LBranch_LSOG = Joint.Branch5.LongLegConnectedToPlate;
      if (Joint.Branch5 != null) LBranch_Invert = Joint.Branch5.InvertedLongitudinalAxis;
      if (Joint.Branch6 != null) LRBranch_Section = Joint.Branch6.Section;
      if (Joint.Branch6 != null) LRBranch_Material = Joint.Branch6.Material;
      if (Joint.Branch6 != null) LRBranch_SlopeAngle = Joint.Branch6.SlopeAngle;
      if (Joint.Branch6 != null) LRBranch_Rotation = Joint.Branch6.Rotation;
      if (Joint.Branch6 != null) LRBranch_OSL = Joint.Branch6.ConnectedToTheRightPlateSide;
      if (Joint.Branch6 != null) LRBranch_LSOG = Joint.Branch6.LongLegConnectedToPlate;
      if (Joint.Branch6 != null) LRBranch_Invert = Joint.Branch6.InvertedLongitudinalAxis;

      // Each setback goes through Quantity.FromSample, which receives the raw SetBack together
      // with the property's current value. So the existing _s value takes part in building the new
      // one. A null branch skips the call and leaves its _s untouched.
      if (Joint.Branch1 != null) URBranch_s = Bentley.Structural.Units.Quantity.FromSample(Joint.Branch1.SetBack, URBranch_s);
      if (Joint.Branch2 != null) UBranch_s = Bentley.Structural.Units.Quantity.FromSample(Joint.Branch2.SetBack, UBranch_s);
      if (Joint.Branch3 != null) ULBranch_s = Bentley.Structural.Units.Quantity.FromSample(Joint.Branch3.SetBack, ULBranch_s);
      if (Joint.Branch4 != null) LLBranch_s = Bentley.Structural.Units.Quantity.FromSample(Joint.Branch4.SetBack, LLBranch_s);
      if (Joint.Branch5 != null) LBranch_s = Bentley.Structural.Units.Quantity.FromSample(Joint.Branch5.SetBack, LBranch_s);
      if (Joint.Branch6 != null) LRBranch_s = Bentley.Structural.Units.Quantity.FromSample(Joint.Branch6.SetBack, LRBranch_s);
    }

    /// <summary>
    /// Each predicate fixes all six flags, requiring true for the digits in its name and false for
    /// the rest. At most one of them can be true at a time. For example, with only HasURBranch and
    /// HasLLBranch set, TGB14Br_Visible alone returns true.
    /// </summary>
    public bool TGB1Br_Visible() => HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB2Br_Visible() => !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB3Br_Visible() => !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB4Br_Visible() => !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB5Br_Visible() => !HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB6Br_Visible() => !HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
    /// <summary>
    /// The fifteen two-branch predicates run from here through TGB56Br_Visible, covering every pair
    /// of the six branches.
    /// </summary>
    public bool TGB12Br_Visible() => HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB13Br_Visible() => HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB14Br_Visible() => HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB15Br_Visible() => HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB16Br_Visible() => HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB23Br_Visible() => !HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB24Br_Visible() => !HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB25Br_Visible() => !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB26Br_Visible() => !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB34Br_Visible() => !HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB35Br_Visible() => !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB36Br_Visible() => !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB45Br_Visible() => !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB46Br_Visible() => !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB56Br_Visible() => !HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
    /// <summary>
    /// The three-branch predicates here list nineteen of the twenty possible triples. Branches 3, 4
    /// and 5 together have no predicate, so all of these return false for that joint.
    /// </summary>
    public bool TGB123Br_Visible() => HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB124Br_Visible() => HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB125Br_Visible() => HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB126Br_Visible() => HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB134Br_Visible() => HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB135Br_Visible() => HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB136Br_Visible() => HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB145Br_Visible() => HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB146Br_Visible() => HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB156Br_Visible() => HasURBranch && !HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
    public bool TGB234Br_Visible() => !HasURBranch && HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB235Br_Visible() => !HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB236Br_Visible() => !HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB245Br_Visible() => !HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB246Br_Visible() => !HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB256Br_Visible() => !HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
    public bool TGB346Br_Visible() => !HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB356Br_Visible() => !HasURBranch && !HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
    public bool TGB456Br_Visible() => !HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
    /// <summary>
    /// Nine four-branch predicates follow. Sets such as 1, 2, 4 and 6, or 2, 3, 4 and 6, match none
    /// of them, and neither does a joint with no branches at all.
    /// </summary>
    public bool TGB1234Br_Visible() => HasURBranch && HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && !HasLRBranch;
    public bool TGB1235Br_Visible() => HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB1236Br_Visible() => HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB1245Br_Visible() => HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB1256Br_Visible() => HasURBranch && HasUBranch && !HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
    public bool TGB1346Br_Visible() => HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB1456Br_Visible() => HasURBranch && !HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
    public bool TGB2345Br_Visible() => !HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB3456Br_Visible() => !HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
    /// <summary>
    /// Six five-branch predicates follow, one for each branch left out. TGB123456Br_Visible then
    /// needs all six flags true.
    /// </summary>
    public bool TGB12345Br_Visible() => HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && !HasLRBranch;
    public bool TGB12346Br_Visible() => HasURBranch && HasUBranch && HasULBranch && HasLLBranch && !HasLBranch && HasLRBranch;
    public bool TGB12356Br_Visible() => HasURBranch && HasUBranch && HasULBranch && !HasLLBranch && HasLBranch && HasLRBranch;
    public bool TGB12456Br_Visible() => HasURBranch && HasUBranch && !HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
    public bool TGB13456Br_Visible() => HasURBranch && !HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
    public bool TGB23456Br_Visible() => !HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
    public bool TGB123456Br_Visible() => HasURBranch && HasUBranch && HasULBranch && HasLLBranch && HasLBranch && HasLRBranch;
    /// <summary>
    /// Manual here is the property of that name, compared with the enum member Manual. The upper
    /// lengths show only when that method is selected and BranchExistsInJoint accepts
    /// GUSSET_UPPER_CODE. Vertical and horizontal share the same condition.
    /// </summary>
    public bool UpperGussetPlateVerticalLength_Visible() => (Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual) && BranchExistsInJoint(GUSSET_UPPER_CODE);
    public bool UpperGussetPlateHorizontalLength_Visible() => (Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual) && BranchExistsInJoint(GUSSET_UPPER_CODE);
    /// <summary>
    /// The lower lengths use the same test, with GUSSET_LOWER_CODE in place of the upper code.
    /// </summary>
    public bool LowerGussetPlateVerticalLength_Visible() => (Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual) && BranchExistsInJoint(GUSSET_LOWER_CODE);
    public bool LowerGussetPlateHorizontalLength_Visible() => (Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual) && BranchExistsInJoint(GUSSET_LOWER_CODE);

    /// <summary>
    /// Returns true only when no error codes were collected. Errors is always assigned, and is an
    /// empty array on success.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      // The same cast rule holds as in AssignModelData: a joint that does not implement
      // IModelJointChordBranches gives null, and reading ValidBranchesRotation then throws.
      IModelJointChordBranches Joint = ModelJoint as IModelJointChordBranches;
      List<int> Err = new List<int>();
      // Code 54 is the only error this method can report. It is added when the joint reports
      // invalid branch rotations.
      if (!Joint.ValidBranchesRotation) Err.Add(54);
      Errors = Err.ToArray();
      return Err.Count == 0;
    }

    /// <summary>
    /// Loads has a private setter, so only members of this class can replace the LoadsTGB instance.
    /// Callers can still read it and change its members.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public LoadsTGB Loads { get; private set; }

    // Gusset Plate Data
    [ConnectionDesignFramework.Registry.Descriptor()]
    public SteelFrameConnectionElements.GussetDimensionCalculationMethod Manual { get; set; }
    /// <summary>
    /// The descriptor flags here are plain settable booleans. AssignModelData does not write them,
    /// so they keep whatever the caller or framework sets.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public bool ConsiderDiagonalCutForGusset { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public bool ShearPlanePassesThroughBoltThreads { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public bool IsCorrosionExposed { get; set; }

    // National Annex Data

    // GENERAL
    [ConnectionDesignFramework.Registry.Descriptor()]
    public string NationalAnnexDescription { get; set; }
    /// <summary>
    /// Holds AllowedBoltGradesStr exactly as supplied. AssignModelData copies the text without
    /// parsing or checking it.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public string AllowedBoltGrades { get; set; }
    /// <summary>
    /// Filled from EffectiveResistancesOfBoltRows in AssignModelData, despite the different name.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double BoltPreloadReductionFactor { get; set; }
    /// <summary>
    /// Holds BucklingCurveLimitsStr verbatim. Any interpretation of the string happens outside
    /// AssignModelData.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public string BucklingCurveLimits { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double AlphaCCFactor { get; set; }
    /// <summary>
    /// Each gamma property is overwritten only when both the annex and its PartialSafetyFactorsData
    /// are present. Otherwise the earlier value stands.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaM0 { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaM1 { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaM2 { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaM3 { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaM3Ser { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaM4 { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaM5 { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaM6Ser { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaM7 { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaM2Section { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaMc { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaMu { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaMsre { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double PartialSafetyFactorsGammaMp { get; set; }
    /// <summary>
    /// Each fastener ModificationFactor type is paired with the double value that follows it.
    /// AssignModelData copies both from FastenersGammaFactorsData together.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
    /// <summary>
    /// The x1 and x2 limits come from lambda_LT and are written only as a pair, inside the same
    /// null guard.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
    /// <summary>
    /// This type is copied whenever LateralTorsionBucklingData exists, even when alpha_LT is null
    /// and the x1/x2 values below are left unchanged.
    /// </summary>
    [ConnectionDesignFramework.Registry.Descriptor()]
    public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
    [ConnectionDesignFramework.Registry.Descriptor()]
    public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
  }
}
