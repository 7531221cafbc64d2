/*
 * Declares the contract for connection design calculations: bolt bearing, tearout and slip, welds,
 * plates, stiffeners, web and hollow-section wall checks, and the geometric limits they depend on.
 * Calling code holds an implementation and calls these members, so every number and limit comes
 * from whichever implementation it is given. The interface has no state and requires no call
 * order. Members that return nullable values or use out parameters make callers handle cases where
 * an implementation gives no value.
 */
namespace AISCSpecifications.AISC360
{
    /// <summary>
    /// Members are implicitly public, so every implementing class must expose all of them. Because
    /// the factor parameters arrive from the caller, one implementation can serve whatever factor
    /// the caller supplies.
    /// </summary>
    public interface ISpecificationChanges
    {
        double AvailableShearPlateMoment(double PhiOmegab, double Fy, double Zpl);
        double AvailableShearPlateShear(double PhiOmegav, double Fy, double Ag);
        double AvailableStrengthToResistLateralDisplacement(double PhiOmega, double L, double tp, double a);
        /// <summary>
        /// The connector count is a double, while the row and column counts are ints. The
        /// oneColumnBolts flag is a separate input, so the contract does not tie the flag to NCol.
        /// </summary>
        double BearingBase(double Diameter, double Lc, double Spc, double Thickness, double Fu, double ConnectorNumber, int NRow, int NCol, double PhiOmega, double CoefK1, double CoefK2, bool oneColumnBolts);
        /// <summary>
        /// Takes the same inputs as BearingStrengthAtBoltHoles, except that spc replaces lc. A
        /// caller can evaluate both versions from one set of bolt, plate and material values.
        /// </summary>
        double GetBearingStrengthAtBoltHolesBasedOnBoltSpacing(double K1, double K2, double spc, double Thickness, double Fu, double diameter);
        double BearingLength(bool BeamReaction, double BearingLength, double k);
        double EccentricBearingStrengthAtBoltHoles(double PhiOmega, double ConnectorNumber, double BoltGroupCoefficient, double K1, double K2, double lc, double spc, double Thickness, double Fu, double diameter);
        double BearingStrengthAtBoltHoles(double K1, double K2, double lc, double Thickness, double Fu, double diameter);
        double BoltGroupInteraction(double Vr, double Vc, double Mr, double Mc);
        /// <summary>
        /// The thread condition is an enum value, so a caller cannot pass free-form thread data;
        /// each case maps to one returned stress.
        /// </summary>
        double BoltNominalShearStress(double BoltMinimumTensileStrength, BoltThreads ThreadCondition);
        double BoltSlipCoefficient(BoltSlipClass SlipClass);
        double BoltReductionFactorDueFillers(double FillerThickness, double tfb);
        /// <summary>
        /// The bolt count Nb is an int, while the tension and factor inputs are doubles, so
        /// fractional bolt counts cannot reach this method.
        /// </summary>
        double BoltSlipReductionFactor(double Tu, double PhiOmega, double Du, double Tb, int Nb);
        double BoltSlipResistance(double PhiOmega, double mu, double Du, double hsc, double hf, double Tb, double ks, int BoltRows, int Ns);
        bool ClipAngleHolesAreAdequate(HoleTypes AngleBeamHoleType, HoleTypes AngleSupportHoleType);
        string Description { get; }
        /// <summary>
        /// The C# compiler requires every implementation to assign all four out values before
        /// returning, even when HoleTypeValid comes back false. MaxTp is nullable, so callers must
        /// check it before using it as a thickness.
        /// </summary>
        void DesignValuesForConventinalSinglePlateShear(int nr, HoleTypes HoleType, double a, double Diameter, out bool HoleTypeValid, out bool EccentricityCanBeIgnored, out double Eccentricity, out double? MaxTp);
        double EccentricBearingBaseVerticalForce(double diameter, HoleTypes HoleType, bool HoleDef, SlotDirection VertSlot, double Lc, double Spc, double Thickness, double Fu, double ConnectorNumber, double BoltGroupCoefficient, int NRow, int NCol, double PhiOmega, double CoefK1, double CoefK2);
        double EEPlateStiffenerThickness(double StiffenerMaterialFy, double StiffenerMaterialE, double StiffenerHeight, double BeamWebThickness, double BeamFy);
        /// <summary>
        /// The result is nullable, unlike most length results here, so callers must test for null
        /// before using it in strength sums.
        /// </summary>
        double? FilletWeldEffectiveLength(double reaLength, double weldSize);
        /// <summary>
        /// Shares Fnv, Ab and Cprima with GetMaxThicknessForExtendedSinglePlate, so a caller can
        /// compute both from the same bolt inputs.
        /// </summary>
        double GetBoltGroupMomentStrengthForOnlyMomentCase(double Fnv, double Ab, double Cprima);
        double GetMinEdgeDistSheared(double Diameter, HoleTypes HoleType, bool LF, SlotDirection VertSlot);
        double GetMinLeH(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, bool IsAdequateConnection, HoleTypes HoleType);
        double GetMinLeV(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, bool IsAdequateConnection, HoleTypes HoleType);
        double GetMinShearPlateLeH(double Diameter);
        double GetMinShearPlateBeamLeH(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, HoleTypes HoleType);
        bool ShearPlateConditionForBeamLeh(double Leh, double BoltDiameter);
        double HSSCapPlateWallLocalCrippling(double PhiOmega, double NumberOfWalls, double N, double t, double Fy, double B, double E, double tp);
        double HSSWallLocalCrippling(double PhiOmega, double NumberOfWalls, double bearingLength, double t, double Fy, double B, double E, double tp);
        double HSSCapPlateWallLocalYielding(double PhiShearYielding, double NumberOfWalls, double B, double CapPlateThickness, double Fy, double t, double N, double A);
        double HSSRectangularCapPlateWallLocalYielding(double PhiShearYielding, double B, double CapPlateThickness, double Fy, double t, double N, double A);
        double HSSCircularCapPlateWallLocalYielding(double PhiShearYielding, double CapPlateThickness, double Fy, double t, double N, double A);
        double HSSChordUtilizationRatioU(double Pr, double Mr, double Ag, double Fc, double S);
        double HSSCircChordPlastification(double PhiTensionYielding, double Fy, double t, double D, double N, double Qf);
        double HSSCircularChordParameterQf(bool IsChordInTension, double u);
        double HSSRectangularChordParameterQf(double u);
        /// <summary>
        /// Returns double?, while the crippling and yielding wall checks above return plain
        /// doubles, so code that takes the minimum across these checks must handle a missing value.
        /// </summary>
        double? HSSRectChordPlastification(double PhiShearYielding, double Fy, double t, double tp, double B, double N, double Qf, double sintTheta);
        double HSSRectFDTLocalYieldingDueToLoadDistribution(double PhiHSSSRectYielding, double PhiOmega, double Fy, double B, double t, double Fyp, double Bp, double tp);
        double HSSRectFDTShearYielding(double PhiHSSSRectYielding, double PhiOmega, double Fy, double t, double tp, double Bep);
        /// <summary>
        /// Takes the same B, Bp and t as HSSRectFDTShearYieldingWidth, so a caller can test
        /// applicability with the inputs it later passes for the width.
        /// </summary>
        bool HSSRectFDTShearYieldingApply(double B, double Bp, double t);
        double HSSRectFDTShearYieldingWidth(double B, double Bp, double t);
        double HSSRectFDTSideWallLocalBuckling(double PhiTensionYielding, double E, double Fy, double H, double t, double Qf);
        double HSSRectFDTSideWallLocalCrippling(double PhiV, double PhiCrippling, double E, double Fy, double H, double t, double N, double Qf, bool TopPlateColumnEnd);
        double HSSRectFDTSideWallLocalYielding(double PhiShearYielding, double Fy, double t, double k, double N);
        double? HSSRectWallPlastificationForThroughPlateConnection(double PhiShearYielding, double Fy, double t, double tp, double B, double lb, double Qf);
        double LocalWebYielding(double PhiShearYielding, double k, double Fy, double Thickness, bool ColumnEnd, double n);
        double MaxDistanceBoltLineWeldLine();
        double? MinimumLengthForFilletWelds(double weldSize);
        double MinimunTransverseStiffenerThickness(double RightConnectorThickness, double LeftConnectorThickness, double StiffenerWidth, bool HasOppositeConnection);
        bool NewDimensionalLimitationsApply();
        bool StabilizerPlatesApply();
        /// <summary>
        /// Either bound may come back null, so callers must treat each bound on its own and must
        /// not assume both are present together.
        /// </summary>
        void NumberOfBoltsLimits(out int? MinN, out int? MaxN);
        double RequiredMomentStrength(double Vr, double e);
        double SinglePlateBoltReductionFactorDueToRowNumber(int Nrow, bool IsStandardHole);
        /// <summary>
        /// Combines the hole types of two parts, and the flags shared with the hole-dimension
        /// methods, into a single StrengthLevel result.
        /// </summary>
        StrengthLevel SlipStrengthLevel(HoleTypes HoleType1, HoleTypes HoleType2, bool LF, SlotDirection VertSlot);
        double StiffenerTensileYielding(double PhiTensionYielding, double MaterialFy, double GrossArea);
        /// <summary>
        /// InnerTributaryLength and OuterTributaryLength take identical inputs, so the two results
        /// can be computed together from one prying pitch, s and b.
        /// </summary>
        double InnerTributaryLength(double pPrying, double s, double b);
        double OuterTributaryLength(double pPrying, double s, double b);
        /// <summary>
        /// A nullable limit paired with GetHSSYieldStressToTensileStressRatio. A caller compares
        /// the computed ratio only when this method returns a value.
        /// </summary>
        double? GetHSSYieldStressToTensileStressLimitingRatio(bool ductilityRatioApplies);
        double HSSWithBranchPlateDiameterToThicknessMaximumRatioAxialLoad(bool isCrossConnection);
        double? HSSWithBranchPlateDiameterToThicknessMaximumRatioShearLoad(double Fy, double E);
        double? RoundHSSWithBranchPlateMinimumDistanceToEnd(double D, double Bb);
        double? RectangularHSSWithBranchPlateMinimumDistanceToEnd(double B, double Bb);
        double ShearLagFactorMin(double d, double tf, double tw, double Ag);
        double ShearLagFactorForLongitudinalWelds(double x_ecc, double l, double w, double heelWeldLength, double toeWeldLength);
        double GetNominalHoleDimension(double boltDiameter, HoleTypes HoleType, bool LF, SlotDirection VertSlot);
        double WebPanelZoneShear(double d, double tf, double bf, double Fy, double RequiredAxial, double BeamDepth, double Thickness, bool PanelZoneDeformationConsidered, double Pc, double PhiPanelZoneShearRequiredStrength, double alpha);
        double WebLocalCripplingForIShape(double PhiCrippling, double d, double tw, double tf, double Fy, double E, bool TopPlateColumnEnd, double n);
        double? GetMaxThicknessForShearPlateToPrecludeWallPunching(double Fuc, double Fyp, double t);
        double? GetMaximumHSSYieldStressForDuctility(bool properApplicabilityLimitsToReport);
        double GetHSSYieldStressToTensileStressRatio(double MaterialFy, double MaterialFu);
        /// <summary>
        /// The tearout members return nullable values, while the matching bearing members return
        /// plain doubles, so combined bearing and tearout checks must handle null results.
        /// </summary>
        double? Tearout(double ConnectorNumber, double Lc, double Spc, double Thickness, double Fu, int NRow, int NCol, double PhiOmega, double CoefK1, bool oneColumnBolts);
        double? EccentricTearoutStrengthAtBoltHoles(double PhiOmega, double ConnectorNumber, double BoltGroupCoefficient, double K1, double lc, double spc, double Thickness, double Fu);
        double? EccentricTearoutVerticalForce(double ConnectorNumber, double PhiOmega, double BoltGroupCoefficient, double CoefK1, double Lc, double Spc, double Thickness, double Fu, int NRow, int NCol);
        double? GetHSSWallPunchingShear(double phiOmega, double Fuc, double t, double lp, double e);
        double ThicknessRequiredWithNoPrying(double boltTension, double b1, double phiOmega, double pryingP, double fu);
        double GetHSSApplicabilityLimit(double width, double thickness);
        /// <summary>
        /// This method and the next three limit getters take no parameters, so their results depend
        /// only on the implementing object. A null result leaves the caller with no limit to apply.
        /// </summary>
        double? GetMaxTransversalyHSSWallSlendernessLimit();
        double? GetMaxLongitudinalyHSSWallSlendernessLimit();
        double GetHSSWidthRatio(double beamWidth, double supportWidth);
        double? GetMaxTransverseWidthRatio();
        double? GetMinTransverseWidthRatio();
        double RecommendedSinglePlateWeldSize(double plateThickness);
        double SupportHSSRectangularLimitThickness(double clearWidth, double fy, double E);
        double ShearFlexuralRuptureAtPlate(double connectorNumber, double phiV, double fu, double sectionModulus, double eccentricity);
        /// <summary>
        /// Returns double?, but
        /// PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition takes a
        /// plain double. A caller must unwrap the result before chaining the reduction.
        /// </summary>
        double? WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double phiShearYielding, double tw, double Fy, double a, double b, double T, double L, bool plateStrengthSubjectedToOutOfPlaneTransverseLoad);
        double? HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double phiShearYielding, double t, double Fy, double a, double b, double T, double L, double Qf);
        /// <summary>
        /// Takes a single strength value and returns a value, so it acts as a step applied to a
        /// result computed elsewhere.
        /// </summary>
        double PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(double phiOmegaRn);
        /// <summary>
        /// Takes both net section moduli along with the coped dimensions and the eccentricity, so
        /// one call covers the shapes selected by sectionShape.
        /// </summary>
        double FlexuralLocalBuckling(double Phi, SectionShapes sectionShape, double d, double tw, double Snet, double Znet, double dc1, double dc2, double ct, double cb, double Fy, double E, double eccentricity);
        double DesignBucklingStress(SectionShapes sectionShape, double d, double tw, double copedDc1, double copedDc2, double copedCt, double copedCb, double materialE, double Fy);
        double PlateBucklingSlenderness(double ho, double Fy, double tw, double c);
        /// <summary>
        /// Takes only Lambda and Fy, so a caller must compute any slenderness value before calling
        /// it.
        /// </summary>
        double ConservativeBucklingStress(double Lambda, double Fy);
        double GetMaxThicknessForExtendedSinglePlate(double Fnv, double Ab, double Cprima, double Fy, double plateLength);
        double AvailableShearDueOutOfPlaneBraceBuckling(double MaterialRy, double MaterialFy, double Thickness, double AlphaS);
        /// <summary>
        /// The row count is an int while spacing and hole size are doubles, so the modulus comes
        /// from plate dimensions and a whole number of bolt rows.
        /// </summary>
        double BoltedPlatePlasticSectionModulus(double tp, double L, double spaV, int nrow, double dh);
    }
}
