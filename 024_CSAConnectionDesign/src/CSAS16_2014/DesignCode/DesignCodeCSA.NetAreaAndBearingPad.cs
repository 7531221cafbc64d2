/*
 * Computes steel connection design values by passing forces and geometry to static equation
 * classes and returning their results. It covers gusset weld stresses, brace and member net areas,
 * shear lag factors, cap plate and bearing pad checks, end plate resistances, and anchor factors.
 * Most methods call a single equation, but several build a chain in a fixed order. The gusset weld
 * design force turns interface forces into stresses, then into peak and average resultants, then
 * into a force. The end plate resistances derive factors that each feed the next. Resistance
 * factors come from members such as PhiShearYielding, Phibe and m_designParameters.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.Equations;
using MathExtensions;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
  public partial class DesignCodeCSA
  {
    /// <summary>
    /// Turns gusset-to-column interface forces into three weld stresses over the same weld length:
    /// the vertical force gives the axial stress fua, the horizontal force gives the shear stress
    /// fuv, and the moment gives the bending stress fub.
    /// </summary>
    public void GussetColumnWeldStresses(double HorizontalForce, double VerticalForce, double Moment, double WeldLength, out double fuv, out double fua, out double fub)
    {
      fua = EqGussetColumnAxialStressOnWeld.Calc(VerticalForce, WeldLength);
      fuv = EqGussetColumnShearStressOnWeld.Calc(HorizontalForce, WeldLength);
      fub = EqGussetColumnBendingStressOnWeld.Calc(Moment, WeldLength);
    }
    /// <summary>
    /// Uses the same force-to-stress mapping as GussetColumnWeldStresses; only the beam-interface
    /// equation classes differ.
    /// </summary>
    public void GussetBeamWeldStresses(double HorizontalForce, double VerticalForce, double Moment, double WeldLength, out double fuv, out double fua, out double fub)
    {
      fua = EqGussetBeamAxialStressOnWeld.Calc(VerticalForce, WeldLength);
      fuv = EqGussetBeamShearStressOnWeld.Calc(HorizontalForce, WeldLength);
      fub = EqGussetBeamBendingStressOnWeld.Calc(Moment, WeldLength);
    }
    /// <summary>
    /// The signs are stripped first, so a compressive axial stress and a tensile bending stress
    /// combine by magnitude and never cancel. The argument order is axial, bending, shear.
    /// </summary>
    public double DirectlyWeldedPlatePeakStressOnWeldsAlongGusset(double AxialStress, double BendingStress, double ShearStress)
    {
      return EqGussetPlatePeakStressOnWeld.Calc(Math.Abs(AxialStress), Math.Abs(BendingStress), Math.Abs(ShearStress));
    }
    public double DirectlyWeldedPlateAverageStressOnWeldsAlongGusset(double AxialStress, double BendingStress, double ShearStress)
    {
      return EqGussetPlateAverageStressOnWeld.Calc(Math.Abs(AxialStress), Math.Abs(BendingStress), Math.Abs(ShearStress));
    }
    /// <summary>
    /// The flag picks the beam or column stress equations. The same three stresses then feed both
    /// the peak and the average resultant, and the design force equation takes the weld length
    /// together with both resultants.
    /// </summary>
    public double DirectlyWeldedPlateDesignForceOnWeldsAlongGusset(double horizontalForce, double verticalForce, double moment, double weldLength, bool isGussetBeamInterface)
    {
      double fuv, fua, fub;
      if (isGussetBeamInterface){
        GussetBeamWeldStresses(horizontalForce, verticalForce, moment, weldLength, out fuv, out fua, out fub);
      }
      else{
        GussetColumnWeldStresses(horizontalForce, verticalForce, moment, weldLength, out fuv, out fua, out fub);
      }
      // The helpers expect (axial, bending, shear), which is not the order of the out parameters;
      // passing fuv first would treat shear as axial stress.
      double maxResultant = DirectlyWeldedPlatePeakStressOnWeldsAlongGusset(fua, fub, fuv);
      double averageResultant = DirectlyWeldedPlateAverageStressOnWeldsAlongGusset(fua, fub, fuv);
      return EqGussetPlateDesignForceOnWeld.Calc(weldLength, maxResultant, averageResultant);
    }
    /// <summary>
    /// Returns the direction of the weld stress resultant in degrees. The shear stress is measured
    /// against the summed axial and bending stress. Unlike the peak and average methods, this one
    /// keeps the signs.
    /// </summary>
    public double DirectlyWeldedPlateWeldsAlongGussetForceAngle(double HorizontalForce, double VerticalForce, double Moment, double WeldLength, bool IsGussetBeamInterface)
    {
      double fuv, fua, fub;
      if (IsGussetBeamInterface){
        GussetBeamWeldStresses(HorizontalForce, VerticalForce, Moment, WeldLength, out fuv, out fua, out fub);
      }
      else{
        GussetColumnWeldStresses(HorizontalForce, VerticalForce, Moment, WeldLength, out fuv, out fua, out fub);
      }
      // Bending is added in full to the axial stress, so the angle describes the weld end where
      // both act together.
      double ysigmaa = fub + fua;
      // Atan2 keeps the quadrant and returns radians in the range -π to π. For example, fuv = 1
      // with ysigmaa = 1 gives 45°, and fuv = 1 with ysigmaa = -1 gives 135°. When both values are
      // zero, Atan2 returns 0.
      return MathEx.RadToDeg(Math.Atan2(fuv, ysigmaa));
    }
    /// <summary>
    /// The beam edge equations take the vertical force Vb as axial and the horizontal force Hb as
    /// shear. The column edge methods below reverse this, using Hc as axial and Vc as shear. All
    /// four use plate thickness tp and length L.
    /// </summary>
    public double GussetEdgeBeamAxialStressOnWeld(double Vb, double tp, double L)
    {
      return EqGussetEdgeBeamAxialStressOnWeld.Calc(Vb, tp, L);
    }
    public double GussetEdgeBeamShearStressOnWeld(double Hb, double tp, double L)
    {
      return EqGussetEdgeBeamShearStressOnWeld.Calc(Hb, tp, L);
    }
    public double GussetEdgeColumnAxialStressOnWeld(double Hc, double tp, double L)
    {
      return EqGussetEdgeColumnAxialStressOnWeld.Calc(Hc, tp, L);
    }
    public double GussetEdgeColumnShearStressOnWeld(double Vc, double tp, double L)
    {
      return EqGussetEdgeColumnShearStressOnWeld.Calc(Vc, tp, L);
    }
    /// <summary>
    /// The parameters are reordered for the equation, which takes the slot count before the plate
    /// thickness and the brace thickness.
    /// </summary>
    public double HollowSlottedBraceNetArea(double braceArea, double thickness, double plateThickness, int numberOfSlots)
    {
      return EqHollowSlottedBraceAnet.Calc(braceArea, numberOfSlots, plateThickness, thickness);
    }
    /// <summary>
    /// The hole width comes from BoltHoleWidthForRupture with the flag set to true. The equation
    /// then takes the brace count first, followed by gross area, hole count, hole width and
    /// thickness.
    /// </summary>
    public double DirectlyBoltedBraceNetArea(double grossArea, double thickness, double diameter, int numberofHoles, int numberOfBraces, HoleTypes holeType, SlotDirection slotDirection)
    {
      double w = BoltHoleWidthForRupture(diameter, holeType, true, slotDirection);
      return EqDirectlyBoltedBraceAnet.Calc(numberOfBraces, grossArea, numberofHoles, w, thickness);
    }
    public double DirectlyWeldedBraceNetArea(double grossArea)
    {
      return EqDirectlyWeldedBraceAnet.Calc(grossArea);
    }
    public double DirectlyBoltedMemberNetArea(double grossArea, double boltDiameter, int ncol_transv, double connectedThickness, SectionShapes shape, HoleTypes holeType, SlotDirection slotDirection)
    {
      // Treats the member as a single brace, with ncol_transv as the number of holes across the
      // section.
      return DirectlyBoltedBraceNetArea(grossArea, connectedThickness, boltDiameter, ncol_transv, 1, holeType, slotDirection);
    }
    public double EffectiveNetArea(double shearLagFactor, double netArea)
    {
      // The equation takes the net area first and the shear lag factor second.
      return EqEffectiveNetArea.Calc(netArea, shearLagFactor);
    }
    /// <summary>
    /// The centroid distance xbar comes from the case VI equation using B and H. It then goes into
    /// the general case II factor with connection length l.
    /// </summary>
    public double ShearLagFactorForRectHSS(double B, double H, double l)
    {
      double xbar = EqShearLagCaseVIxbar.Calc(B, H);
      return ShearLagFactorCaseII(xbar, l);
    }
    /// <summary>
    /// When the case V condition on l and D holds, a fixed case value is returned. Otherwise the
    /// factor is computed from an xbar derived from D alone.
    /// </summary>
    public double ShearLagFactorForRoundHSS(double D, double l)
    {
      if(EqShearLagCaseV.Condition(l,D))
        return EqShearLagCaseV.CalcTrue();
      double xbar = EqShearLagCaseVxbar.Calc(D);
      return EqShearLagCaseV.CalcFalse(xbar, l);
    }
    /// <summary>
    /// The connection length is the span between the first and last rows. For nrow = 4 and spacing
    /// = 75, l = 225; a single row gives l = 0. The result is the larger of the case VIII value,
    /// chosen by the row-count condition, and the case II factor.
    /// </summary>
    public double ShearLagFactorBoltedLandT2L(int nrow, double spacing, double xcg)
    {
      double l = (nrow - 1) * spacing;
      if (EqShearLagCaseVIII.Condition(nrow))
        return Math.Max(EqShearLagCaseVIII.CalcTrue(), ShearLagFactorCaseII(xcg, l));
      return Math.Max(EqShearLagCaseVIII.CalcFalse(), ShearLagFactorCaseII(xcg, l));
    }
    /// <summary>
    /// The two weld lengths reduce to one effective length, which goes into case IV with the
    /// connected width and the centroid distance. ShearLagFactorWeldedCandI2C below uses the same
    /// computation.
    /// </summary>
    public double ShearLagFactorWeldedLandT2L(double xcg, double lw1, double lw2, double width)
    {
      return EqShearLagCaseIV.Calc(EqShearLagCaseIVLength.Calc(lw1, lw2), width, xcg);
    }
    /// <summary>
    /// Uses the same row-based length as the angle version, but returns the case II factor alone,
    /// with no case VIII floor.
    /// </summary>
    public double ShearLagFactorBoltedCandI2C(int nrow, double spacing, double xcg)
    {
      double l = (nrow - 1) * spacing;
      return ShearLagFactorCaseII(xcg, l);
    }
    public double ShearLagFactorWeldedCandI2C(double xcg, double lw1, double lw2, double width)
    {
      return EqShearLagCaseIV.Calc(EqShearLagCaseIVLength.Calc(lw1, lw2), width, xcg);
    }
    public double ShearLagFactorForIandT(bool flangeConnectionExists, bool webConnectionExists, SectionShapes braceSectionShape, double flangeFastenedLength, double webFastenedLength, 
                                      double braceDepth, double braceBfTop, double braceBfBot, double braceTw, double braceTfTop, double braceTfBot,
                                      int flangeNrow, int webNrow, double Area, double NetArea, double Areinf, double Xreinf)
    {
      // xbar starts at 0 and l starts at double.MaxValue. With neither connection, case II
      // therefore receives a zero centroid distance and an unbounded length. When both connections
      // exist, each web step runs after the flange step and overwrites l, xbar and ux.
      double xbar = 0;
      double l = double.MaxValue;
      double ux = 0;
      double d = braceDepth;
      if (flangeConnectionExists)
        l = flangeFastenedLength;
      if (webConnectionExists)
        l = webFastenedLength;
      if (braceSectionShape == SectionShapes.I)
        d /= 2;
      if (flangeConnectionExists){
        if (braceSectionShape == SectionShapes.I){
          // This is the area-weighted centroid of the two half tees, measured from each outer
          // flange face. Each tee is split into a flange outstand (bf - tw)·tf at tf/2 and a
          // full-height web strip tw·d at d/2. Both halves appear in the numerator and in the
          // denominator.
          xbar = ((braceBfTop-braceTw)*braceTfTop*braceTfTop/2+(braceBfBot-braceTw)*braceTfBot*braceTfBot/2+braceTw*d*d)
                /(braceBfTop*braceTfTop+d*braceTw-braceTfTop*braceTw+(braceBfBot*braceTfBot+d*braceTw-braceTfBot*braceTw));
        }
        else {
          // For a tee, the centroid is measured from the flange's outer face. The flange area
          // tf·bf acts at tf/2, and the web below it, tw·(depth - tf), acts at its own mid-height.
          double A1, A1Y, A2, A2Y, A12;
          A1 = braceTfTop * braceBfTop;
          A1Y = braceTfTop / 2;
          A2 = braceTw * (braceDepth - braceTfTop);
          A2Y = braceTfTop + (braceDepth - braceTfTop) / 2;
          A12 = A1 + A2;
          xbar = ((A1 * A1Y) + (A2 * A2Y)) / A12;
        }
        // Reinforcement is counted only when Areinf exceeds MathEx.ZERO. The result is weighted by
        // NetArea and Areinf.
        if (Areinf > MathEx.ZERO)
          xbar = ((xbar + 2.0D * Xreinf) * NetArea + Xreinf * Areinf) / (NetArea + Areinf);
      }
      if (webConnectionExists){
        if (braceSectionShape == SectionShapes.I){
          // This is the centroid of half the section measured from the web mid-plane, divided by
          // the full Area. The web strip between the flanges acts at tw/4 and each flange acts at
          // bf/4.
          xbar = ((braceDepth - braceTfTop - braceTfBot)*braceTw*braceTw/4+braceTfTop*braceBfTop*braceBfTop/4+braceTfBot*braceBfBot*braceBfBot/4)/Area;
        }
        else {
          // This branch uses only top-flange terms and removes 2·tfTop from the depth.
          xbar = ((braceDepth - 2.0D * braceTfTop) * braceTw * braceTw / 4 + braceTfTop * braceBfTop * braceBfTop / 4) / Area;
        }
        // Same weighting as for the flange, without the 2·Xreinf shift. For example, xbar = 20,
        // NetArea = 3000, Xreinf = 10 and Areinf = 1000 give (60000 + 10000) / 4000 = 17.5.
        if (Areinf > MathEx.ZERO)
          xbar = (xbar * NetArea + Xreinf * Areinf) / (NetArea + Areinf);
      }
      if (flangeConnectionExists && flangeNrow >= 3)
        ux = ShearLagFactorCaseVIIa(braceSectionShape == SectionShapes.I ? MathEx.Min(braceBfTop, braceBfBot) : braceBfTop, braceDepth);
      if (webConnectionExists && webNrow >= 4)
        ux = ShearLagFactorCaseVIIb();
      return Math.Max(ux, ShearLagFactorCaseII(xbar, l));
    }
    public double ShearLagFactorCaseI()
    {
      return EqShearLagCaseI.Calc();
    }
    /// <summary>
    /// General shear lag factor built from the centroid distance x and the connection length l.
    /// Most of the section-specific methods above route into it.
    /// </summary>
    public double ShearLagFactorCaseII(double x, double l)
    {
      return EqShearLagCaseII.Calc(x, l);
    }
    //case VIIa is used for I and T sections
    public double ShearLagFactorCaseVIIa(double bf, double d)
    {
      // The condition compares flange width against depth and selects one of two fixed values.
      if(EqShearLagCaseVIIa.Condition(bf, d))
        return EqShearLagCaseVIIa.CalcTrue();
      return EqShearLagCaseVIIa.CalcFalse();
    }
    //case VIIb is used for I and T sections
    public double ShearLagFactorCaseVIIb()
    {
      return EqShearLagCaseVIIb.Calc();
    }

    /// <summary>
    /// The equation's condition on cap plate thickness, bearing length and out-of-plane depth
    /// chooses between two checks. One is a local sidewall formula from the wall thickness, cap
    /// thickness and bearing length; the other is a full-area yield check. Both are scaled by
    /// PhiShearYielding.
    /// </summary>
    public double TeeBraceCapPlateRectangularSidewallsLocalYielding(double Fy, double thickness, double outOfPlaneDepth, double area, double capPlateThickness, double bearingLength)
    {
      if (EqCapPlateSidewallLocalYielding.Condition(capPlateThickness, bearingLength, outOfPlaneDepth))
        return EqCapPlateSidewallLocalYielding.CalcTrue(PhiShearYielding, Fy, thickness, capPlateThickness, bearingLength);
      else
        return EqCapPlateSidewallLocalYielding.CalcFalse(PhiShearYielding, Fy, area);
    }
    public double TeeBraceCapPlateCircularSidewallsLocalYielding(double Fy, double thickness, double area, double capPlateThickness, double bearingLength)
    {
      // A single equation receives both the local-wall inputs and the gross area, so any choice
      // between them is made inside it.
      return EqCapPlateCircularSidewallLocalYielding.Calc(PhiShearYielding, Fy, thickness, capPlateThickness, bearingLength, area);
    }
    //--------------
    // Section Properties
    // -------------

    public double CGforTandT2LSections(double inPlaneDepth, double outOfPlaneDepth, double thickness)
    {
      // The equation takes the out-of-plane depth before the in-plane depth.
      return EqTandT2LSectionCGShearLag.Calc(outOfPlaneDepth, inPlaneDepth, thickness);
    }
    public double CGforCandI2CSections(double inPlaneDepth, double outOfPlaneDepth, double flangeThickness, double webThickness)
    {
      // The equation takes the out-of-plane depth, then flange thickness, then in-plane depth,
      // then web thickness.
      return EqCandI2CSectionCGShearLag.Calc(outOfPlaneDepth, flangeThickness, inPlaneDepth, webThickness);
    }
    public double FlattenedHSSEndThickness(double t)
    {
      // Flattening presses two walls together, so 8 mm walls give a 16 mm end.
      return 2 * t;
    }
    public double FlattenedHSSEndWidth(double Ag, double thickness)
    {
      // The width keeps the gross area across the doubled thickness. For example, Ag = 4000 and t
      // = 8 give 4000 / 16 = 250. A zero thickness gives infinity or NaN, not an exception.
      return Ag / (2 * thickness);
    }
    //---------------
    // Net Sections
    //--------------

    // Clawed angle connections
    public double ClawedMemberFlangeHoledArea(int ncol, double flangeThickness, double boltDiameter, HoleTypes holeType, SlotDirection slotDirection, SectionShapes memberShape, SectionShapes clawAngleShape)
    {
      // The hole dimension is computed with the flag set to false and then converted by the
      // single-argument BoltHoleWidthForRupture overload. The leg count comes from the member
      // shape and the claw angle shape.
      double w = BoltHoleWidthForRupture(BoltHoleDimension(boltDiameter, holeType, false, slotDirection));
      return EqBoltHolesAreaOnFlanges.Calc(ncol, flangeThickness, w, GetNroOfLegs(memberShape, clawAngleShape));      
    }
    public double ClawedMemberWebHoledArea(int nrow, double webThickness, double boltDiameter, HoleTypes holeType, SlotDirection slotDirection)
    {
      // Same hole width as the flange version, applied to nrow holes through the web thickness.
      double w = BoltHoleWidthForRupture(BoltHoleDimension(boltDiameter, holeType, false, slotDirection));
      return EqBoltHolesAreaOnWeb.Calc(nrow, webThickness, w);
    }
    public double ClawedMemberNetArea(double grossArea, double? flangeHoledArea, double? webHoledArea)
    {
      // A missing holed area counts as zero, so a member with holes only in the flange or only in
      // the web still gets a net area.
      double flangeArea = flangeHoledArea.HasValue ? flangeHoledArea.Value : 0;
      double webArea    = webHoledArea.HasValue ? webHoledArea.Value : 0;
      return EqBraceSimplifiedNetArea.Calc(grossArea, flangeArea, webArea);
    }

    // End plates Details
    public double BearingPadEndPlateMinimumDepth()
    {
      return EqBearingPadEndPlateMinimumDepth.Calc();
    }

    public double BearingPadEndPlateMinimumThickness()
    {
      return EqBearingPadEndPlateMinimumThickness.Calc();
    }

    public double BearingPadMinimumDepth()
    {
      return EqBearingPadMinimumDepth.Calc();
    }

    /// <summary>
    /// Minimum width depends on the pad width bi; minimum and maximum thickness below depend on the
    /// pad thickness ti.
    /// </summary>
    public double BearingPadMinimumWidth(double bi)
    {
      return EqBearingPadMinimumWidth.Calc(bi);
    }

    public double BearingPadMinimumThickness(double ti)
    {
      return EqBearingPadMinimumThickness.Calc(ti);
    }

    public double BearingPadMaximumThickness(double ti)
    {
      return EqBearingPadMaximumThickness.Calc(ti);
    }

    public double BearingPadInterfaceThickness(double ti, double tj)
    {
      // Interface dimensions combine the values of the two pads i and j.
      return EqBearingPadInterfaceThickness.Calc(ti, tj);
    }
    public double BearingPadInterfaceWidth(double bi, double bj)
    {
      return EqBearingPadInterfaceWidth.Calc(bi, bj);
    }

    public double BearingPadEndPlateSectionArea(double bi, double ti)
    {
      return EqBearingPadEndPlateArea.Calc(bi, ti);
    }

    public double EndPlateWeldLengthForBearingPadConnection(bool weldAcrossBeamFlanges, double dew, double bi, double twb)
    {
      // Welding across the beam flanges adds the pad width and the beam web thickness to the
      // length; otherwise the length comes from dew alone.
      if (weldAcrossBeamFlanges)
        return EqBearingPadEndPlateWeldLengthAcrossBeamFlanges.Calc(dew, bi, twb);
      else
        return EqBearingPadEndPlateWeldLength.Calc(dew);
    }

    // Bearing Capacity
    public double BearingPadBearingCapacity(double fyb, double tb, double bb)
    {
      // The bearing area is the pad thickness times its width, and Phibe scales the yield-based
      // resistance.
      double Ab = tb * bb;
      return EqLoadBearing.Calc(Phibe, fyb, Ab);
    }

    //Design resistances of End Plated Connections with Round HSS

    //DESIGN TENSION RESISTANCE OF CIRCULAR PLATE WITHOUT BOLTS
    public double DesignTensionResistanceOfCircularPlate(double tp, double fyp, double D, double t, double b)
    {
      //CALCULATING gR2, gR3, g
      double gR2 = EqEndPlateCSCHSr2Factor.Calc(D, b);
      // Each factor depends on the ones before it: r3 from D and t, k1 from r2 and r3, k3 from k1,
      // and f3 from k1 and k3. They must be computed in this order.
      double gR3 = EqEndPlateCSCHSr3Factor.Calc(D, t);
      double gK1 = EqEndPlateCSCHSk1Factor.Calc(gR2, gR3);
      double gK3 = EqEndPlateCSCHSk3Factor.Calc(gK1);
      double gF3 = EqEndPlateCSCHSf3Factor.Calc(gK1, gK3);

      //tension 
      double tt = EqEndPlateCSCHSPlateResistance.Calc(tp, fyp, gF3);

      return tt;
    }


    //DESIGN TENSION RESISTANCE OF CIRCULAR PLATE with BOLTS
    public double DesignTensionResistanceOfCircularPlateAndBolts(int n, double Rn, double D, double t, double b)
    {
      //CALCULATING gR1, gR2, gR3, g
      double gR1 = EqEndPlateCSCHSr1Factor.Calc(D, b);
      double gR2 = EqEndPlateCSCHSr2Factor.Calc(D, b);
      double gR3 = EqEndPlateCSCHSr3Factor.Calc(D, t);
      double gK1 = EqEndPlateCSCHSk1Factor.Calc(gR2, gR3);
      double gK3 = EqEndPlateCSCHSk3Factor.Calc(gK1);
      double gF3 = EqEndPlateCSCHSf3Factor.Calc(gK1, gK3);

      // The bolted version adds r1, which together with r2 and f3 goes into the final equation
      // along with Rn and the bolt count n.
      double bb = EqEndPlateCSCHSPlateAndBoltResistance.Calc(Rn, n, gF3, gR1, gR2);

      return bb;
    }


    public double EndPlateCSRHSWeldLength(bool boltOnFourSides, double b, double h)
    {
      // With bolts on all four sides, the weld length uses both b and h; otherwise it uses h
      // alone.
      if (boltOnFourSides)
        return EqEndPlateCSRHSWeldLength.CalcTrue(b, h);

      else
        return EqEndPlateCSRHSWeldLength.CalcFalse(h);
    }
    public double EndPlateCSCHSWeldLength(double D)
    {
      return EqEndPlateCSCHSWeldLength.Calc(D);
    }

    //TWO SIDES OR BACK TO BACK FLANGES STRENGTH

    public double DesignTwoSidesTensionResistance(int n, double Pr, double p, double tp, double d0, double b, double fyp, double d, double t, double length)
    {

      // delta comes from the hole diameter d0 and the pitch p. alpha combines the plate, bolt and
      // load values, and both feed the T-stub tension resistance.
      double delta = EqEndPlateCSDeltaFactor.Calc(d0, p);
      double alpha = EqEndPlateCSAlphaFactor.Calc(b, d, t, fyp, p, Pr, n, tp);
      return EqEndPlateCSTensionResistanceTStub.Calc(tp, delta, alpha, n, b, d, t, fyp, p);
    }

    //DESIGN TENSION RESISTANCE OF RECTANGULAR HSS ENDPLATES WITH FOUR SIDES BOLTING
    //    Design tensile strength for a rigid end plate with HSS bolted tube for four-sided bolting [kN]
    public double EndPlateCSFourSidesTensionResistance(double ae, double tensionPerBolt, double b, int n, double Pr, double tp, double boltDiameter, double fyp, double t, double plateWidth,
      int nc, double effectiveHoleDiameter
      )
    {
      // The prying distances a1 and b1 come from the edge distances and the bolt diameter, and rho
      // is derived from them.
      double a1 = EqEndPlateCSA1Prying.Calc(ae, boltDiameter);
      double b1 = EqEndPlateCSB1PryingFourSides.Calc(b, boltDiameter);
      double rho = EqRhoPrying.Calc(b1, a1);
      // The tributary length per bolt comes from the plate width and the number of columns; the
      // equation takes nc as a double.
      double delta1 = EqEndPlateCSFourSidesTributaryLength.Calc(plateWidth, nc);
      // delta is derived from the effective hole diameter and the tributary length delta1.
      double delta = EqEndPlateCSDeltaFactor.Calc(effectiveHoleDiameter, delta1);

      double beta = EqEndPlateCSFourSidesBetaFactor.Calc(tensionPerBolt, Pr, n, rho);
      if (beta.IsGreaterOrEqualThan(1))
      {
        EqEndPlateCSFourSidesAlpha1Factor.CalcTrue();
      }
      else
      {
        EqEndPlateCSFourSidesAlpha1Factor.CalcFalse(delta, beta);
      }

      // The returned resistance is computed from tp, delta1, fyp, n and b1.
      return EqEndPlateCSFourSidesRigidTensionResistance.Calc(tp, delta1, fyp, n, b1);
    }

    public double RectangularBoltStrength(double ae, double b, double d, double t, double fyp, double p, double pr, int n, double tp)
    {

      // Unlike the four-sided methods, b1 here comes from b, the diameter d and the wall thickness
      // t.
      double b1 = EqEndPlateCSB1Prying.Calc(b, d, t);
      double a1 = EqEndPlateCSA1Prying.Calc(ae, d);
      double alpha = EqEndPlateCSAlphaFactor.Calc(b, d, t, fyp, p, pr, n, tp);
      double totalBoltsST = EqTotalBoltsStrength.Calc(pr, n, b1, a1, alpha);
      return totalBoltsST;
    }

    public double RectangularFourSidesBoltStrength(double tensionPerBolt, double width, int boltColumns, double ae, double boltDiameter, double effectiveHoleDiameter, double b, double t, double fyp, double p, double pr, int n, double tp)
    {
      // The result is computed from pr and n alone.
      double totalBoltsST = EqTotalBoltsStrengthRigidFourSides.Calc(pr, n);

      return totalBoltsST;
    }

    private double RectangularFourSidesBoltStrengthFlexible(double tensionPerBolt, double width, int boltColumns, double ae, double boltDiameter, double effectiveHoleDiameter, double b, double t, double fyp, double p, double pr, int n, double tp)
    {

      double a1 = EqEndPlateCSA1Prying.Calc(ae, boltDiameter);
      double b1 = EqEndPlateCSB1PryingFourSides.Calc(b, boltDiameter);
      double rho = EqRhoPrying.Calc(b1, a1);
      double delta2 = EqEndPlateCSFourSidesTributaryLength.Calc(width, boltColumns);
      // A minimum plate thickness tp1_2 is derived from the load and geometry. It takes the place
      // of tp in both the alpha factor and the total bolt strength.
      double tp1_2 = EqRectEndPlateFourSidesCSMinimumPlateThickness.Calc(pr, b1, n, delta2, fyp);
      double delta = EqEndPlateCSDeltaFactor.Calc(effectiveHoleDiameter, delta2);
      double alpha2 = EqEndPlateCSFourSidesAlpha.Calc(pr, tp1_2, t, n, tensionPerBolt, delta);

      double totalBoltsST1 = EqTotalBoltsStrengthFourSides.Calc(pr, n, tensionPerBolt, delta, alpha2, rho, t, tp1_2);
      return totalBoltsST1;
    }

    public double MinimumEndPlateCSThickness()
    {
      return EqEndPlateCSMinimumPlateThickness.Calc();
    }
    public double MaximumEndPlateCSThickness()
    {
      return EqEndPlateCSMaximumPlateThickness.Calc();
    }
    public int MinimumEndPlateCSBoltsNumber()
    {
      return EqEndPlateCSMinBoltsNumber.Calc();
    }
    public int MaximumEndPlateCSBoltsNumber(double h, double p)
    {
      // The maximum bolt count depends on the height h and the pitch p.
      return EqEndPlateCSMaxBoltsNumber.Calc(h, p);
    }

    internal double AnchorTensileStrength(double ReductionFactor, double Ase, double futa, double R)
    {
      // The equation takes Ase first, followed by the reduction factor, futa and R.
      return EqAnchorTensionSteelFailure.Calc(Ase, ReductionFactor, futa, R);
    }

    internal double AnchorSpecifiedSteelTensileStrength(double futa, double fya)
    {
      return EqAnchorSteelSpecifiedStrength.Calc(futa, fya);
    }

    internal bool AnchorSingleTopProjectionLimit(double hef, double TopEdgeDistance, out double EdgeDistance)
    {
      // The condition compares the edge distance with hef. When it holds, EdgeDistance comes from
      // the given distance; otherwise it comes from hef. The returned flag tells the caller which
      // case applied. The bottom, left and right methods follow the same pattern.
      bool c = EqAnchorSingleTopEdgeDistance.Condition(TopEdgeDistance, hef);
      if(c){
        EdgeDistance = EqAnchorSingleTopEdgeDistance.CalcTrue(TopEdgeDistance);
        return c;
      }
      EdgeDistance = EqAnchorSingleTopEdgeDistance.CalcFalse(hef);
      return c;
    }

    internal bool AnchorSingleBotProjectionLimit(double hef, double BotEdgeDistance, out double EdgeDistance)
    {
      bool c = EqAnchorSingleBotEdgeDistance.Condition(BotEdgeDistance, hef);
      if (c){
        EdgeDistance = EqAnchorSingleBotEdgeDistance.CalcTrue(BotEdgeDistance);
        return c;
      }
      EdgeDistance = EqAnchorSingleBotEdgeDistance.CalcFalse(hef);
      return c;
    }

    internal bool AnchorSingleLeftProjectionLimit(double hef, double LeftEdgeDistance, out double EdgeDistance)
    {
      bool c = EqAnchorSingleLeftEdgeDistance.Condition(LeftEdgeDistance, hef);
      if (c){
        EdgeDistance = EqAnchorSingleLeftEdgeDistance.CalcTrue(LeftEdgeDistance);
        return c;
      }
      EdgeDistance = EqAnchorSingleLeftEdgeDistance.CalcFalse(hef);
      return c;
    }

    internal bool AnchorSingleRightProjectionLimit(double hef, double RightEdgeDistance, out double EdgeDistance)
    {
      bool c = EqAnchorSingleRightEdgeDistance.Condition(RightEdgeDistance, hef);
      if (c){
        EdgeDistance = EqAnchorSingleRightEdgeDistance.CalcTrue(RightEdgeDistance);
        return c;
      }
      EdgeDistance = EqAnchorSingleRightEdgeDistance.CalcFalse(hef);
      return c;
    }

    internal double AnchorTensileEffectiveArea(double AnchorDiameter, double nt)
    {
      return EqAnchorEffectiveArea.Calc(AnchorDiameter, nt);
    }

    internal double ModificationFactorForSteelElementInTension()
    {
      // Brittle anchor steel gives 0.7 instead of 0.8. The shear factor below gives 0.65 instead
      // of 0.75, and both read the same design parameter.
      if (m_designParameters.AnchorBrittleSteel)
        return 0.7;
      return 0.8;
    }

    internal double ModificationFactorForSteelElementInShear()
    {
      if (m_designParameters.AnchorBrittleSteel)
        return 0.65;
      return 0.75;
    }

    internal double ModificationFactorForConcreteInTension(bool IsConditionB)
    {
      // Condition B gives 1.0; otherwise 1.15. The shear factor below uses the same values.
      if (IsConditionB)
        return 1.0;
      return 1.15;
    }

    internal double ModificationFactorForConcreteInShear(bool IsConditionB)
    {
      if (IsConditionB)
        return 1.0;
      return 1.15;
    }
    internal double AnchorSingleConcreteBreakoutResistance(double ANc, double ANco, double PSIedN, double PSIcN, double PSIcpN, double Nbr)
    {
      // Passes the areas, the three modification factors and Nbr to the breakout equation in the
      // given order.
      return EqAnchorSingleTenConcreteBreakout.Calc(ANc, ANco, PSIedN, PSIcN, PSIcpN, Nbr);
    }
  }
}
