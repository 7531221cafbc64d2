using Bentley.Structural.Units;
using MathExtensions;
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005.Equations;

namespace AISCSpecifications.AISC360
{
  public partial class SpecificationAISC : SpecificationBase
  {

    /// <summary>
    /// Calculation of design plate buckling stress.
    /// </summary>
    /// <param name="tp">Thickness of the plate [L]</param>
    /// <param name="length">length of the plate [L]</param>
    /// <param name="Fy">Minimum yield stress [F/L2]</param>
    /// <param name="eccentricity">eccentricity for the plate_based on P-M interaction [L]</param>
    /// <returns>Design plate buckling stress [F/L2]</returns>
    public double DesignPlateBucklingStress(double tp, double length, double Fy, double eccentricity)
    {
      // Slenderness is computed first, and the conservative stress for that slenderness and Fy is
      // returned.
      var bucklingSlenderness = DesignPlateBucklingSlenderness(tp, length, Fy, eccentricity);
      return GetConservativeBucklingStress(bucklingSlenderness, Fy);
    }

    public double DesignPlateBucklingSlenderness(double tp, double length, double fy, double eccentricity)
    {
      // The plate length serves as the buckling width.
      double width = length;
      return GetPlateBucklingSlenderness(width, fy, tp, eccentricity);
    }

    #region Flexural



    /// <summary>
    /// Calculation of flexural local buckling.
    /// </summary>
    /// <param name="sectionShape">Section Shape [-]</param>
    /// <param name="d">Section depth [L]</param>
    /// <param name="tw">Web thickness [L]</param>
    /// <param name="Snet">
    /// Elastic section modulus of a flexural member.Use
    /// net elastic section modulus at location of
    /// cope for steel W-, HP, S-, and M-shapes to check 
    /// flexural yielding of remaining material at cope [L3]
    /// </param>
    /// <param name="Znet">
    /// Plastic section modulus of a flexural member. Use
    /// net plastic section modulus at location of
    /// cope for steel W-, HP, S-, and M-shapes to check 
    /// flexural yielding of remaining material at cope [L3]
    /// </param>
    /// <param name="dc1">Bolt distance from the cope [L]</param>
    /// <param name="dc2">Weld distance from the cope [L]</param>
    /// <param name="ct">Cope thickness [L]</param>
    /// <param name="cb">Cope web height [L]</param>
    /// <param name="Fy">Minimum yield stress [F/L2]</param>
    /// <param name="E">Elasticity Modulus [F/L2]</param>
    /// <param name="eccentricity">eccentricity for the plate_based on P-M interaction [L]</param>
    /// <returns>Flexural stresses for local buckling [F/L2]</returns>
    public double FlexuralLocalBuckling(SectionShapes sectionShape, double d, double tw, double Snet, double Znet,
      double dc1, double dc2, double ct, double cb, double Fy, double E, double eccentricity)
    {
      var flexural = m_specificationChanges.FlexuralLocalBuckling(PhiTensionYielding, sectionShape, d, tw, Snet, Znet,
        dc1, dc2, ct, cb, Fy, E, eccentricity);
      return flexural;
    }

    /// <summary>
    /// Flexural Local Buckling of the Plate
    /// </summary>
    /// <param name="plateType"></param>
    /// <param name="tp"></param>
    /// <param name="diameter"></param>
    /// <param name="holeType"></param>
    /// <param name="slotDirection"></param>
    /// <param name="nrow"></param>
    /// <param name="spaV"></param>
    /// <param name="length">distance from first hole to the last</param>
    /// <param name="Fy">Minimum Yield Stress</param>
    /// <param name="eccentricity">eccentricity for the plate_based on P-M interaction [L]</param>
    /// <returns>Flexural Rupture of the plate</returns>
    public double PlateFlexuralLocalBuckling(ConnectionTypes plateType, double diameter, HoleTypes holeType, SlotDirection slotDirection,
     int nrow, double spaV, double tp, double length, double Fy, double eccentricity)
    {
      var design_plateBucklingStress = DesignPlateBucklingStress(tp, length, Fy, eccentricity);
      var z_element = BoltedPlateElasticSectionModulus(plateType, diameter, holeType, slotDirection,
        nrow, spaV, tp, length);
      return EqFlexuralLocalBuckling.Calc(PhiTensionYielding, Fy, design_plateBucklingStress, z_element, eccentricity);
    }

    #endregion
    #region Seat angle

    /// <summary>
    /// Calculation of maximum length of a seat angle
    /// per ASD equations.
    /// </summary>
    /// <param name="d">Beam depth [L]</param>
    /// <param name="k">K distance [L]</param>
    /// <param name="dct">Distance for the angle top [L]</param>
    /// <param name="dcb">Distance for the angle bottom [L]</param>
    /// <returns> Maximum length of the angle [L]</returns>
    public double GetAngleMaximumLength(double d, double k, double dct, double dcb)
    {
      return EqAngleMaximumLength.Calc(d, k, dct, dcb);
    }


    public double GetAngleMinimumLength(double T)
    {
      return EqAngleMinimumLength.Calc(T);
    }

    public double GetAngleMaximumThickness()
    {
      return EqAngleMaximumThickness.Calc();
    }
    #endregion

    #region Connector attached to supports
    public double GetDuctileMinimumWeldSizeToSupport(double Fexx, double Fy, double tf, double b, double L, double s)
    {
      return EqDuctilityConnectorAttachedToSupportMinimumWeldSize.Calc(Fexx, Fy, tf, b, L, s);
    }

    public double GetDuctileMinimumBoltDiameterToSupport(double Fy, double tf, double b, double L, double ts)
    {
      // tf and Fy are passed in the opposite order to this method's parameters, to match the
      // equation's signature.
      return EqDuctilityConnectorAttachedToSupportMinimumBoltDiameter.Calc(tf, Fy, b, L, ts);
    }
    #endregion

    #region Connector attached to supported Beams

    public double GetDuctileConnectorMaximumThicknessToBeam(double db)
    {
      return EqDuctilityConnectorAttachedToBeamMaximumThickness.Calc(db);
    }

    public double GetMaxBeamTOPcopeDepth(double d, double dtop, double w)
    {
      return EqMaxBeamTOPcopeDepth.Calc(d, dtop, w);
    }
    public double GetMaxBeamBottomcopeDepth(double d, double L, double dtop, double w)
    {
      return EqMaxBeamBottomcopeDepth.Calc(d, L, dtop, w);
    }
    public double GetMaxBeamCopeLength(double d)
    {
      return EqMaxBeamCopeLength.Calc(d);
    }
    #endregion

    #region End plate

    /// <summary>
    /// Calculation of maximum length of a end plate
    /// </summary>
    /// <param name="d">Beam depth [mm]</param>
    /// <param name="ktop">distance for top fillet of supported beam [L]</param>
    /// <param name="kbot">distance for bottom fillet of supported beam [L]</param>
    /// <param name="dct">Distance for the end plate top [L]</param>
    /// <param name="dcb">Distance for the end plate bottom [L]</param>
    /// <returns> Maximum length of the angle [L]</returns>
    public double GetEndPlateMaximumLength(double d, double ktop, double kbot, double dct, double dcb)
    {
      // The argument order differs from the parameter list: ktop is paired with dct and kbot with
      // dcb.
      return EqEndPlateMaximumLength.Calc(d, ktop, dct, kbot, dcb);
    }
    public double GetEndPlateMinimumLength(double T)
    {
      return EqEndPlateMinimumLength.Calc(T);
    }

    public double EndPlatePryingB(double g, double tw)
    {
      // Coe and Munse equation in Example II-2 (citation in Section II-3 (d))
      return EqEndPlatePryingB.Calc(g, tw);
    }

    public double EndPlateEccentricity(double c, double tp)
    {
      return EqEndPlateEccentricity.Calc(c, tp);
    }

    #endregion
    #region Stiffened seated connection

    #region Plate

    public double StiffenedSeatedMinimumThickness()
    {
      return EqStiffenedSeatedMinimumThickness.Calc();
    }
    #endregion

    #region Top angle

    public double StiffenedSeatedMinimumTopAngleThickness()
    {
      return EqStiffenedSeatedMinimumTopAngleThickness.Calc();
    }

    #endregion

    #region Stiffener

    /// <summary>
    /// Calculation of stiffener thickness based on its width.
    /// </summary>
    /// <param name="stiffenerWidth">Width of stiffener [L]</param>
    /// <returns>Minimum stiffener thickness [L]</returns>
    public double StiffenedSeateMinimumStiffenerThickness(double twBeam, double fyBeam, double fyStiffener,
      int weldD, double stiffenerWidth, double E)
    {
      var t_horizontal = EqMinStiffenerThicknessHorizontalEdge.Calc(twBeam, fyBeam, fyStiffener);
      var t_vertical = EqMinStiffenerThicknessVerticalEdge.Calc(weldD, fyStiffener);
      var t_local_buckling = EqMinStiffenerThicknessLocalBuckling.Calc(stiffenerWidth, E, fyStiffener);
      // All three minimum thicknesses (horizontal edge, vertical edge and local buckling) go into
      // one combining equation whose result is returned.
      return EqMinStiffenerThickness.Calc(t_horizontal, t_vertical, t_local_buckling);
    }

    #endregion
    #endregion

    #region Stiffened seated angle connection


    #region Top angle

    public double StiffenedSeatedMinimumTopAngleVerticalLeg()
    {
      return EqStiffenedSeatedMinimumTopAngleVerticalLeg.Calc();
    }

    #endregion
    #endregion

    #region Single plate
    /// <summary>
    /// Calcualtes the maximum web thicknesss for shear plates
    /// </summary>
    /// <param name="diameter"></param>
    /// <returns></returns>
    public double GetMaxThicknessForShearPlate(double diameter)
    {
      return EqMaxThicknessForSinglePlate.Calc(diameter);
    }
    public double GetMaxThicknessForSkewedShearPlate(double SinSkewAngle)
    {
      // The sine is taken as an absolute value so that skew angles of either sign give the same
      // maximum thickness.
      return EqMaxThicknessForSkewedSinglePlate.Calc(Math.Abs(SinSkewAngle));
    }

    public double? GetMaxThicknessForShearPlateToPrecludeWallPunching(double Fuc, double Fyp, double t)
    {
      return m_specificationChanges.GetMaxThicknessForShearPlateToPrecludeWallPunching(Fuc, Fyp, t);
    }

    public double GetMaxThicknessForExtendedSinglePlate(double Fnv, double Ab, double Cprima, double Fy, double plateLength)
    {
      return m_specificationChanges.GetMaxThicknessForExtendedSinglePlate(Fnv, Ab, Cprima, Fy, plateLength);
    }

    /// <summary>
    /// Calcualtes the minimum plate lenght for shear plates
    /// </summary>
    /// <returns></returns>
    public double GetShearPlateMinimumLength(double DistanceBetweenFillets)
    {
      return EqMinLengthForSinglePlate.Calc(DistanceBetweenFillets);
    }

    public double GetShearPlateMaximumLengthDueMember(double d, double ktop, double kbot, double dct, double dcb)
    {
      // This reuses the end-plate maximum length equation with the same argument pairing.
      return EqEndPlateMaximumLength.Calc(d, ktop, dct, kbot, dcb);
    }

    public double GetShearPlateMaximumLengthDueGusset(double GussetLength)
    {
      return EqShearPlateMaximumLengthDueGusset.Calc(GussetLength);
    }

    /// <summary>
    /// Thickness verifications for extended plates for minimum leH of threshold thickness
    /// </summary>
    /// <returns></returns>
    public bool IsThicknessVerifycationNeededForExtendedPlate(double diameter, int ncol, double leH1, double leH2, double tp1, double tp2)
    {
      bool result = false;
      double maxThick;
      double minLeH;

      // References recording is switched off only while the two threshold values are fetched, so
      // this internal check does not add entries to the report; the previous flag is restored in
      // the finally block even if either lookup throws.
      bool referencesEnabled = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        maxThick = GetMaxThicknessForShearPlate(diameter);
        minLeH = GetMinShearPlateLeH(diameter);
      }
      finally
      {
        ReferencesStorage.Enabled = referencesEnabled;
      }

      // With one bolt column, both horizontal edge distances must exceed the minimum and only one
      // of the two plates needs to be thinner than the threshold for the verification to be
      // skipped.
      if (ncol == 1 && leH1 > minLeH && leH2 > minLeH && (tp1 < maxThick || tp2 < maxThick))
        return result;


      // With two bolt columns the rule is stricter than for one: both edge distances must exceed
      // the minimum and both plates must be thinner than the threshold.
      if (ncol == 2 && leH1 > minLeH && leH2 > minLeH && tp1 < maxThick && tp2 < maxThick)
        return result;

      // Any other column count, or any case that fails the two tests above, requires the thickness
      // verification. Edge distances exactly equal to the minimum also land here, because the
      // comparisons are strict.
      return true;
    }

    public double GetShearPlateBoltFactor(int Nrow, bool IsStandardHole)
    {
      return m_specificationChanges.SinglePlateBoltReductionFactorDueToRowNumber(Nrow, IsStandardHole);
    }

    #endregion

    #region Bracket

    #region Local buckling
    public double WidthLengthRatioBracketPlate(double Width, double Length)
    {
      return EqWidthLengthRatioBracketPlate.Calc(Width, Length);
    }

    public double WidthLengthRatioBracketTee(double Depth, double FlangeThickness, double TeeLength)
    {
      return EqWidthLengthRatioBracketTee.Calc(Depth, FlangeThickness, TeeLength);
    }

    public double WidthThicknessRatioBracketPlate(double Width, double Thickness)
    {
      return EqWidthThicknessRatioBracketPlate.Calc(Width, Thickness);
    }

    public double WidthThicknessRatioBracketTee(double Depth, double FlangeThickness, double WebThickness)
    {
      return EqWidthThicknessRatioBracketTee.Calc(Depth, FlangeThickness, WebThickness);
    }

    public double LocalBucklingWidthLengthMaxRatio()
    {
      return EqLocalBucklingWidthLengthMaxRatio.Calc();
    }

    public double LocalBucklingWidthLengthMinRatio()
    {
      return EqLocalBucklingWidthLengthMinRatio.Calc();
    }

    public double LocalBucklingWidthThicknessMaxRatio(double WidthLengthRatio, double Fy)
    {
      // The width-to-length ratio chooses the equation branch: CalcTrue depends only on Fy, while
      // CalcFalse also uses the ratio.
      if (EqLocalBucklingWidthThicknessMaxRatio.Condition(WidthLengthRatio))
        return EqLocalBucklingWidthThicknessMaxRatio.CalcTrue(Fy);

      return EqLocalBucklingWidthThicknessMaxRatio.CalcFalse(WidthLengthRatio, Fy);
    }

    #endregion

    #region Flexural/Fracture of bracket plate

    public double FlexuralYieldingOnFreeEdge(double b, double L, double Fy, double tp)
    {
      var factorZ = EqFactorZ.Calc(b, L);
      return EqFlexuralYieldingOnFreeEdge.Calc(PhiTensionYielding, Fy, factorZ, b, tp);
    }

    public double BracketPlateFlexuralYielding(double Fy, double Z)
    {
      return EqBracketPlateFlexuralYielding.Calc(PhiTensionYielding, Fy, Z);
    }

    #endregion

    #region Block shear 

    public double BlockShearRuptureBracketPlate(double diameter, double L, double LeV, double LeH, double SpaH, double SpaV, double tp, double Fy, double Fu,
      int nrow, HoleTypes holeType, SlotDirection VertSlot, double ConnectorNumber)
    {
      // Hole dimensions along the vertical and horizontal directions are computed separately,
      // because slotted holes differ by direction.
      var holeInVertical = EqVerticalHoleDimension.Calc(GetNominalHoleDimension(diameter, holeType, true, VertSlot));
      var holeInHorizontal = EqHorizontalHoleDimension.Calc(GetNominalHoleDimension(diameter, holeType, false, VertSlot));
      var gVAg = EqBlockShearBracketPlateShearGrossArea.Calc(L, LeV, tp); 
      var tNAn = EqBlockShearBracketPlateTensionNetArea.Calc(LeH, SpaH, holeInHorizontal, tp);
      var sNAn = EqBlockShearBracketPlateShearNetArea.Calc(LeV, holeInVertical, nrow, SpaV,tp);
      // This check always uses the CalcFalse branch of the tension stress factor.
      var shearTensionStressFactor = EqTensionStressFactor.CalcFalse();
      return BlockShearRupture(tNAn, gVAg, sNAn, shearTensionStressFactor, Fu, Fy, ConnectorNumber);
    }
    #endregion

    #region Flexural rupture

    public double FlexuralRuptureBracketPlate(double Fu, double Znet)
    {
      return EqFlexuralRuptureBracketPlate.Calc(PhiV, Fu, Znet);
    }

    #endregion

    #endregion
    #region Standard Tee

    #region Tee length

    public double GetStandardTeeMinimumLength(double T)
    {
      return EqTeeMinimumLength.Calc(T);
    }

    /// <summary>
    /// Calculation of maximum length of a Tee
    /// </summary>
    /// <param name="Tbeam">Clear distance between shelves of supported beam [L]</param>
    /// <param name="d">Beam depth [L]</param>
    /// <param name="k">Distance between fillets of the supported beam [L]</param>
    /// <param name="dct">Distance for the Tee top [L]</param>
    /// <param name="dcb">Distance for the Tee bottom [L]</param>
    /// <returns>Maximun lenght of the Tee [L]</returns>
    public double GetStandardTeeMaximumLength(double Tbeam, double d, double k, double dct, double dcb)
    {
      return EqTeeMaximumLength.Calc(Tbeam, d, k, dct, dcb);
    }

    /// <summary>
    /// Calculation of maximum length of a Tee
    /// </summary>
    /// <param name="Tgirder">Clear distance between shelves of supported girder [L]</param>
    /// <param name="Lmax">
    /// The maximum length of beam or tee that can be supported on a girder without inducing an uneven or double tilt deep girder. 
    /// </param>
    /// <returns>Maximun lenght of the Tee [L]</returns>
    public double GetStandardTeeBGMaximumLength(double Tgirder, double Lmax)
    {
      return EqTeeBGMaximumLength.Calc(Tgirder, Lmax);
    }

    #endregion

    #region Tee stem thickness

    /// <summary>
    /// Maximum stem thickness as a result of 1 1/4" maximum spacing between
    /// bolts for ductility concerns.
    /// </summary>
    /// <param name="BoltDiameter">Bolt Diameter</param>
    /// <returns>Maximum thickness of the Tee stem [L]</returns>
    public double GetStandardTeeMaximumStemThickness(double BoltDiameter)
    {
      return EqTeeMaximumStemThickness.Calc(BoltDiameter);
    }

    #endregion

    #endregion
    #region HSS Supports

    public double HSSCapPlateWallLocalYielding(double Fy, double t, double b, double Area,
      double DispersedLoadWidth, double CapPlateThickness, double NumberOfWalls, bool isHollowSection)
    {
      // The dispersed load width is used unchanged as the dispersed length; isHollowSection does
      // not affect the result.
      var DispersedLength = DispersedLoadWidth;

      return m_specificationChanges.HSSCapPlateWallLocalYielding(PhiShearYielding, NumberOfWalls, b, CapPlateThickness, Fy, t, DispersedLength, Area);
    }

    public double HSSRectangularCapPlateWallLocalYielding(double Fy, double t, double B, double Area,
    double DispersedLoadWidth, double CapPlateThickness)
    {
      return m_specificationChanges.HSSRectangularCapPlateWallLocalYielding(PhiShearYielding, B, CapPlateThickness, Fy, t, DispersedLoadWidth, Area);
    }

    public double HSSCircularCapPlateWallLocalYielding(double Fy, double t, double Area,
    double DispersedLoadWidth, double CapPlateThickness)
    {
      return m_specificationChanges.HSSCircularCapPlateWallLocalYielding(PhiShearYielding, CapPlateThickness, Fy, t, DispersedLoadWidth, Area);
    }

    public double HSSCapPlateWallLocalCrippling(double Fy, double E, double t, double B,
      double CapPlateThickness, double DispersedLoadWidth, double NumberOfWalls)
    {
      var DispersedLength = DispersedLoadWidth;

      return m_specificationChanges.HSSCapPlateWallLocalCrippling(PhiOmega, NumberOfWalls, DispersedLength, t, Fy, B, E, CapPlateThickness);
    }

    public double HSSWallLocalCrippling(double Fy, double E, double t, double B,
      double CapPlateThickness, double bearingLength, double NumberOfWalls)
    {
      return m_specificationChanges.HSSWallLocalCrippling(PhiOmega, NumberOfWalls, bearingLength, t, Fy, B, E, CapPlateThickness);
    }

    #endregion

    #region Stiffened Seated Connection
    public double SupportWebCapacity(SectionShapes sectionShape, double Fy, double Fu, double supportThickness,
      double supportedThickness, double tw, double SupportedLenght, double StiffenerW)
    {
      //Variable renaming
      double beamTf = supportedThickness;
      double columnTf = supportThickness;
      double length = SupportedLenght;

      //Factors definition
      var factorC = EqStiffenedSeatedFactorC.Calc(columnTf, length);
      double factorD = 0;
      double factorE = 0;

      // Factors D and E apply only when the support thickness exceeds the supported thickness by
      // more than the length tolerance; otherwise both stay zero in the yield-line factor.
      if (columnTf - beamTf > DesignTolerances.Length)
      {
        factorD = EqStiffenedSeatedFactorD.Calc(columnTf, beamTf);
        factorE = EqStiffenedSeatedFactorE.Calc(columnTf, length, beamTf);
      }

      var factorG = EqStiffenedSeatedFactorG.Calc(length, columnTf);

      // Yield Line formulation
      var factor = EqStiffenedSeatedYieldLineFactor.Calc(columnTf, beamTf, factorC, factorD, factorE, factorG);
      var effectiveYieldStress = EqStiffenedSeatedEffectiveYieldStress.Calc(Fy, Fu);
      var unitWidthMomentCapacity = EqStiffenedSeatedUnitWidthMomentCapacity.Calc(tw, effectiveYieldStress);
      var eccentricity = EqStiffenedSeatedEccentricity.Calc(StiffenerW);
      var webCapacity = EqStiffenedSeatedSupportWebCapacity.Calc(PhiShearYielding, factor, length, unitWidthMomentCapacity, eccentricity);

      return webCapacity;
    }

    public double StiffenedSeatedBearingLength(double W, double SetBack)
    {
      return EqStiffenedSeatedBearingLength.Calc(W, SetBack);
    }
    #endregion

    #region Unstiffened seat angle
    public double UnstiffenedSeatedFlexuralEccentricity(double Thickness, double Setback, double BearingLength)
    {
      //Additional setback is considered half the angle thickness
      //using half bolt diameter to maximize the toe of the angle setback
      return EqUnstiffenedSeatedFlexuralEccentricity.Calc(BearingLength, Setback, Thickness);
    }

    public double UnstiffenedFlexuralYielding(double Thickness, double Fy, double AngleLength, double Eccentricity)
    {
      return EqUnstiffenedSeatedFlexuralYielding.Calc(PhiYieldingFactor, Fy, AngleLength, Thickness, Eccentricity);
    }

    public double UnstiffenedBearingLength(SectionShapes sectionShape, double Fy, double E, double d, double tf,
      double tw, double K, double setback, double SeatAngleLenghtOverBeam, double Ru)
    {
      double bearingLength;
      // The added term is zero inches, so the effective setback equals the given setback.
      var additional_setback = setback + 0 * GlobalUnitSystem.Length.In;

      var constantR1 = EqBearingConstantR1.Calc(K, Fy, tw);
      var constantR2 = EqBearingConstantR2.Calc(Fy, tw);

      var constantR3 = EqBearingConstantR3.Calc(tw, E, Fy, tf);
      var constantR4 = EqBearingConstantR4.Calc(tw, d, tf, E, Fy);

      var constantR5 = EqBearingConstantR5.Calc(tw, tf, E, Fy);
      var constantR6 = EqBearingConstantR6.Calc(tw, d, tf, E, Fy);

      var bearingSmallCrippling = EqBearingLengthCripplingSmall.Calc(Ru, PhiOmega, constantR3, constantR4);

      var bearingBigCrippling = EqBearingLengthCripplingBig.Calc(Ru, PhiOmega, constantR5, constantR6);
      var bearingYielding = EqBearingLengthYielding.Calc(Ru, PhiShearYielding, constantR1, constantR2, K);

      // The governing requirement is the largest of the two crippling lengths and the yielding
      // length.
      var maxRequiredBearingLength = Math.Max(Math.Max(bearingSmallCrippling, bearingBigCrippling), bearingYielding);
      var maximumBearingLength = SeatAngleLenghtOverBeam - additional_setback;

      // Assumes that the bolts are away from the return of the top angle
      bearingLength = maxRequiredBearingLength;
      // The required bearing length is capped at the seat length available over the beam minus the
      // setback. The returned value can therefore be smaller than the strength checks require.
      if (maxRequiredBearingLength > maximumBearingLength)
        bearingLength = maximumBearingLength;

      return bearingLength;
    }

    public double UnstiffenedSupportWeldEccentricity(double b, double SetBack)
    {
      return EqUnstiffenedSeatedWeldEccentricity.Calc(b, SetBack);
    }
    #endregion

    #region General HSS verifications
    public double GetAvailableStressForHSSChordPlastification(double Fy)
    {
      // The available stress for chord plastification is the resistance factor times Fy.
      return PhiPc * Fy;
    }

    /// <summary>
    /// Local web yielding for HSS chord and HSS branch T-plate connection.
    /// Applies to HSS Support with rectangular section
    /// </summary>
    /// <param name="WallWidth"></param>
    /// <param name="WallThickness"></param>
    /// <param name="Fy"></param>
    /// <returns></returns>
    public double SupportHSSRectangularLimitThickness(double WallWidth, double WallThickness, double Fy, double E)
    {
      var clearDistance = EqClearWidthBetweenFilletsHSS.Calc(WallWidth, WallThickness);
      return m_specificationChanges.SupportHSSRectangularLimitThickness(clearDistance, Fy, E);
    }

    public double SupportHSSCircularLimitThickness(double d, double Fy, double E)
    {
      return EqLimitThicknessForSinglePlateWithCircularHSS.Calc(d, Fy, E);
    }

    public double SupportHSSFaceCapacity(SectionShapes supportShape, double Fy, double b, double tp,
      double LengthOfConnection, double StiffenerW)
    {
      var g = LengthOfConnection;
      double factorF = 0;
      double factorH = 0;
      // Factor F is computed only when b differs from 0.2·g by at least the length tolerance; when
      // b is within the tolerance of 0.2·g, F stays zero.
      if (Math.Abs(b - 0.2 * g) >= DesignTolerances.Length)
        factorF = EqStiffenedSeatedHSSFaceFFactor.Calc(b, g);
      var factorG = EqStiffenedSeatedHSSFaceGFactor.Calc(b, g);
      // When (b − 0.4·g)·(7·b + 0.4·g) is below the length tolerance, F is forced back to zero and
      // H stays zero. Only otherwise is H computed. For example, b = 10 and g = 20 gives (10 −
      // 8)·(70 + 8) = 156, so H is computed.
      if ((b - 0.4 * g) * (7 * b + 0.4 * g) < DesignTolerances.Length)
        factorF = 0;
      else
        factorH = EqStiffenedSeatedHSSFaceHFactor.Calc(b, g);
      var factorM = EqStiffenedSeatedHSSFaceMFactor.Calc(b, g);
      var factorN = EqStiffenedSeatedHSSFaceNFactor.Calc(g, b);
      var factorK = EqStiffenedSeatedHSSFaceKFactor.Calc(factorF, factorG, factorH, factorM, factorN);
      var eccentricity = EqStiffenedSeatedHSSFaceEccentricity.Calc(StiffenerW);
      return EqStiffenedSeatedHSSFaceCapacity.Calc(PhiYieldingFactor, factorK, tp, Fy, g, eccentricity);
    }
    #endregion

    #region HSS RECT Specific

    public bool HSSRectFDTAditionalLimitsApplicability(SectionShapes supportShape,
      double beamSectionBf, double supportSectionWidth, double supportSectionThickness)
    {
      double Bb = beamSectionBf;
      double B = supportSectionWidth;
      double t = supportSectionThickness;

      // The ratio limits are widened by MathEx.ZERO so that values landing on a bound through
      // rounding still pass. The lower bound on Bb/B is exclusive and the upper bounds are
      // inclusive. Division by B or t gives infinity or NaN when either is zero.
      return Bb / B > 0.25 - MathEx.ZERO && Bb / B <= 1 + MathEx.ZERO
        && B / t <= 35 + MathEx.ZERO;
    }

    public double HSSRectFDTLocalYieldingDueToLoadDistribution(SectionShapes BeamSectionShape,
      SectionShapes SupportSectionShape, double Fy, double B, double t, double Fyp, double Bp, double tp)
    {
      return m_specificationChanges.HSSRectFDTLocalYieldingDueToLoadDistribution(
        PhiHSSSRectYielding, PhiTensionYielding, Fy, B, t, Fyp, Bp, tp);
    }

    public bool HSSRectFDTShearYieldingApply(SectionShapes beamShape, SectionShapes supportShape,
      double beamSectionBf, double supportSectionWidth, double supportSectionThickness)
    {
      //Variable renaming
      var B = supportSectionWidth;
      var Bb = beamSectionBf;
      var t = supportSectionThickness;

      return m_specificationChanges.HSSRectFDTShearYieldingApply(B, Bb, t);
    }

    public double HSSRectFDTShearYielding(SectionShapes BeamSectionShape,
      SectionShapes SupportSectionShape, double B, double Bp, double Fy, double t, double tp)
    {
      var b = m_specificationChanges.HSSRectFDTShearYieldingWidth(B, Bp, t);

      return m_specificationChanges.HSSRectFDTShearYielding(PhiHSSSRectYielding, PhiShearYielding, Fy, t, tp, b);
    }

    public double HSSRectFDTSideWallLocalYielding(SectionShapes BeamSectionShape,
      SectionShapes SupportSectionShape, double N, double Fy, double t)
    {
      // kdes is taken as 1.5 times the wall thickness, so t = 8 gives kdes = 12.
      var kdes = 1.5 * t;
      return m_specificationChanges.HSSRectFDTSideWallLocalYielding(PhiShearYielding, Fy,t,kdes,N);
    }

    public double HSSRectFDTSideWallLocalCrippling(SectionShapes BeamSectionShape,
     SectionShapes SupportSectionShape, double E, double Fy, double H, double t, double N, double Qf, bool TopPlateColumnEnd)
    {
      return m_specificationChanges.HSSRectFDTSideWallLocalCrippling(PhiV,PhiCrippling, E, Fy, H, t, N, Qf, TopPlateColumnEnd);
    }

    public double HSSRectFDTSideWallLocalBuckling(SectionShapes BeamSectionShape,
    SectionShapes SupportSectionShape, double E, double Fy, double H, double t, double Qf)
    {
      return m_specificationChanges.HSSRectFDTSideWallLocalBuckling(PhiTensionYielding, E, Fy,H,t,Qf);
    }

    public double? HSSRectWallPlastificationForThroughPlateConnections(SectionShapes shape, double area,
      double Syy, double Sxx, double thickness, double a, double b, double Fy, double plateTp, double plateL,
      double Pr, double Mr, bool IsMinorAxis)
    {
      // The section modulus used for the chord utilization follows the loading axis: Syy for the
      // minor axis and Sxx otherwise. The plate dimension passed on below switches between a and b
      // in the same way.
      var qf = HSSChordStressInteractionParameterQf(shape, Pr, Mr, area, GetAvailableStressForHSSChordPlastification(Fy), IsMinorAxis ? Syy : Sxx);
      return m_specificationChanges.HSSRectWallPlastificationForThroughPlateConnection(PhiShearYielding,Fy,thickness,plateTp,IsMinorAxis?a:b,plateL,qf);
    }


    public double HSSChordStressInteractionParameterQf(SectionShapes SectionShape,
      double Pr, double Mr, double A, double Fc, double S)
    {
      var u = m_specificationChanges.HSSChordUtilizationRatioU(Pr, Mr, A, Fc, S);
      // Only rectangular and circular HSS shapes get a chord parameter; every other shape returns
      // 0.0.
      switch (SectionShape)
      {
        case SectionShapes.HSS_RECT:
          return m_specificationChanges.HSSRectangularChordParameterQf(u);
        case SectionShapes.HSS_CIRC:
          // For circular chords, the sign of Pr is passed on as a flag, with the comparison made
          // against MathEx.ZERO rather than an exact zero.
          return m_specificationChanges.HSSCircularChordParameterQf(Pr>MathEx.ZERO, u);
        default:
          return 0.0;
      }
    }

    #endregion
    #region HSS Circ Specific

    public double HSSCircChordPlastification(double Fy, double t, double D, double N, double Qf)
    {
      return m_specificationChanges.HSSCircChordPlastification(PhiTensionYielding,Fy,t,D,N,Qf);
    }

    #endregion

    #region HSS Rect Specific

    public double? HSSRectChordPlastification(double Fy, double t, double tp, double B,
      double N, double Qf, double sinTheta)
    {
      return m_specificationChanges.HSSRectChordPlastification(PhiShearYielding,Fy,t,tp,B,N,Qf,sinTheta);
    }

    public double? GetHSSWallPunchingShear(double Fuc, double t, double lp, double e)
    {
      return m_specificationChanges.GetHSSWallPunchingShear(PhiOmega, Fuc,t,lp,e);
    }
    #endregion

    #region HSS Ductility

    public double? GetMaximumHSSYieldStressForDuctility(bool properApplicabilityLimitsToReport)
    {
      return m_specificationChanges.GetMaximumHSSYieldStressForDuctility(properApplicabilityLimitsToReport);
    }

    public double GetHSSYieldStressToTensileStressRatio(double MaterialFy, double MaterialFu)
    {
      return m_specificationChanges.GetHSSYieldStressToTensileStressRatio(MaterialFy, MaterialFu);
    }

    public double? GetHSSYieldStressToTensileStressLimitingRatio(bool ductilityRatioApplies)
    {
      return m_specificationChanges.GetHSSYieldStressToTensileStressLimitingRatio(ductilityRatioApplies);
    }

    public double HSSDiameterToThicknessRatio(double D, double t)
    {
      return EqHSSDiameterToThicknessRatio.Calc(D, t);
    }

    public double HSSWithBranchPlateDiameterToThicknessMaximumRatioAxialLoad(bool isCrossConnection)
    {
      return m_specificationChanges.HSSWithBranchPlateDiameterToThicknessMaximumRatioAxialLoad(isCrossConnection);
    }

    public double? HSSWithBranchPlateDiameterToThicknessMaximumRatioShearLoad(double Fy, double E)
    {
      return m_specificationChanges.HSSWithBranchPlateDiameterToThicknessMaximumRatioShearLoad(Fy, E);
    }
    #endregion

    #region HSS Applicability verification

    /// <summary>
    /// Minimum branch plate width for T-ed branch connections
    /// </summary>
    /// <param name="D"></param>
    /// <param name="Bb"></param>
    /// <returns></returns>
    public double? RoundHSSWithBranchPlateMinimumDistanceToEnd(double D, double Bb)
    {
      return m_specificationChanges.RoundHSSWithBranchPlateMinimumDistanceToEnd(D, Bb);
    }
    /// <summary>
    /// Minimum branch plate width for T-ed branch connections
    /// </summary>
    /// <param name="B"></param>
    /// <param name="Bb"></param>
    /// <returns></returns>
    public double? RectangularHSSWithBranchPlateMinimumDistanceToEnd(double B, double Bb)
    {
      return m_specificationChanges.RectangularHSSWithBranchPlateMinimumDistanceToEnd(B, Bb);
    }
    #endregion

    #region HSS and Pipe Shear yielding connection


    #region Plate
    public double PRNetTensionAreaBlockShear(double boltDiameter, double tp,
      double Width, int ncol, HoleTypes holeType, SlotDirection vertSlot)
    {
      // For block shear, the hole reduction across the width uses the horizontal hole dimension
      // and the reduction along the shear length uses the vertical one.
      var holeInHorizontal = GetAreaReduction(boltDiameter, holeType, false, vertSlot);
      return EqPRNetAreaTensionBlockShear.Calc(tp, Width, ncol, holeInHorizontal);
    }

    public double PRNetShearAreaBlockShear(double boltDiameter, double tp,
      double LeV, double SpaV, int nrow, HoleTypes holeType, SlotDirection vertSlot)
    {
      var holeInVertical = GetAreaReduction(boltDiameter, holeType, true, vertSlot);
      return EqPRNetAreaShearBlockShear.Calc(tp, LeV, nrow, SpaV, holeInVertical);
    }

    public double PRGrossShearAreaBlockShear(double tp, double LeV,
      double SpaV, int nrow)
    {
      return EqPRGrossAreaShearBlockShear.Calc(tp, LeV, nrow, SpaV);

    }
    public double PRBearingLength(double tp)
    {
      return EqPRBearingLength.Calc(tp);
    }

    #endregion Plate

    #region Flange Plate 
    #region Block Shear
    public double FlangePlateBlockShearColumnNetTensionArea(double Agt, double HoleDimension, double Thickness, int BoltNCol)
    {
      return EqFlangePlateColumnTensionNetArea.Calc(Agt, BoltNCol, HoleDimension, Thickness);
    }

    public double FlangePlateBlockShearGrossTensionArea(double spaH, double PlateWidth, double Tp, int ncol)
    {
      return EqFlangePlateTensionGrossArea.Calc(ncol, spaH, PlateWidth, Tp);
    }

    public double FlangePlateBlockShearGrossShearArea(double Lev, double SpaV, double Tp, int Nrow)
    {
      return EqFlangePlateShearGrossArea.Calc(Lev, Nrow, SpaV, Tp);
    }

    public double FlangePlateBlockShearNetShearArea(double Agv, double Lh, double Tp, int Nrow)
    {
      return EqFlangePlateShearNetArea.Calc(Agv, Nrow, Lh, Tp);
    }

    public double FlangePlateBlockShearNetTensionAreaC3(double Agt, double HoleDimension, double Thickness, int BoltNCol)
    {
      return EqFlangePlateTensionNetAreaC3.Calc(Agt, BoltNCol, HoleDimension, Thickness);
    }

    public double FlangePlateBlockShearGrossTensionAreaC3(double Leh, double spaH, double Tp, int ncol)
    {
      return EqFlangePlateTensionGrossAreaC3.Calc(Leh, ncol, spaH, Tp);
    }

    public double FlangePlateBlockShearGrossShearAreaC3(double Lev, double SpaV, double Tp, int Nrow)
    {
      return EqFlangePlateShearGrossAreaC3.Calc(Lev, Nrow, SpaV, Tp);
    }

    public double FlangePlateBlockShearNetShearAreaC3(double Agv, double Lh, double Tp, int Nrow)
    {
      return EqFlangePlateShearNetAreaC3.Calc(Agv, Nrow, Lh, Tp);
    }

    public double FlangePlateWhitmoreWidth(int n, double Lmax, double g, double spaV)
    {
      return EqFlangePlateWhitmoreWidth.Calc(Lmax, g, n, spaV);
    }
    #endregion
    #endregion
    #endregion

  }
}
