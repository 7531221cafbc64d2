using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using NZSConnectionDesign.NZS3404_1997.Equations;

using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    /// <summary>
    /// Entry door for New Zealand code steel structures connection design
    /// </summary>
    public partial class DesignCodeNZS
    {
        #region NZS 3402: 20012 - Updated Cl-10.3.2 8.2.4 - SECTION 9 : WELDS DESIGN GLOBAL ONLY(AS/NZS 1554)

        #region Chords

        #region Moment

        #region Moment Moment Capacity
        public double MomentFaceYieldingCapForBeta85(double Qu85, double Qf85, double fy0, double t0, double thetai, double d1)
        {
            // The chord capacity combines the fixed face-yielding phi with a phi derived from the
            // chord yield stress.
            return EqMomentFaceYieldingCapForBeta85.Calc(PhiFaceYielding, Qu85, Qf85, PhiMHSS(fy0), fy0, t0, thetai, d1);
        }
        public double MomentQuFactorForBeta85(double eta, double beta85)
        {
            return EqMomentQuFactorForBeta85.Calc(eta, beta85);
        }
        public double CHSMomentChordPunchingShearCap(double fy0, double d1, double t0, double kb, double theta1)
        {
            return EqCHSMomentChordPunchingShearCap.Calc(PhiFaceYielding, PhiMHSS(fy0), fy0, d1, t0, kb, theta1);
        }
        public double CHSMomentChordPunckingShearKb(double theta1)
        {
            return EqCHSMomentChordPunckingShearKb.Calc(theta1);
        }
        public double CHSChordMomentBranchLocalYielding(double fy, double Ze)
        {
            return EqCHSMomentBranchLocalYielding.Calc(PhiMemberBending, fy, Ze);
        }
        public double RHSChordMomentBranchLocalYielding(double fy1, double S1, double d1, double t1, double lbeff, double fy, double Ze)
        {
            // Branch local yielding uses two different phis, one for the face and one for member
            // bending, each applied to its own term.
            return EqRHSMomentBranchLocalYielding.Calc(PhiFaceYielding, PhiMHSS(fy1), fy1, S1, d1, t1, lbeff, PhiMemberBending, fy, Ze);
        }
        public double RHSMomentEffectiveYieldingLbeff(double be, double b1, double d1, double t1)
        {
            return EqRHSMomentEffectiveYieldingLbeff.Calc(be, b1, d1, t1);
        }
        #endregion
        #region Moment Weld cApacity
        public double ResultantShearForceOnWeldGroup(double vzmax)
        {
            return EqResultantShearForceOnWeldGroup.Calc(vzmax);
        }
        public double CHSMomentWeldShearUnitForce(double Mi, double rmax, double Iwx)
        {
            return EqCHSMomentWeldShearUnitForce.Calc(Mi, rmax, Iwx);
        }
        public double CHSMomentWeldK2(double rmax, double rmin)
        {
            return EqCHSMomentWeldK2.Calc(rmax, rmin);
        }
        public double CHSMomentWeldK3(double rmax, double rmin)
        {
            // The arguments reach Calc as (rmin, rmax), the reverse of the order used by the K2
            // and R equations.
            return EqCHSMomentWeldK3.Calc(rmin, rmax);
        }
        public double CHSMomentWeldR(double rmax, double rmin)
        {
            return EqCHSMomentWeldR.Calc(rmax, rmin);
        }
        public double CHSMomentWeldIwx(double rmax, double rmin, double K2, double R, double K3)
        {
            return EqCHSMomentWeldIwx.Calc(rmax, rmin, K2, R, K3);
        }
        public double CHSMomentWeldRmax(double di, double theta1 )
        {
            return EqCHSMomentWeldRmax.Calc(di, theta1);
        }
        public double CHSMomentWeldRmin(double di)
        {
            return EqCHSMomentWeldRmin.Calc(di);
        }
        public double RHSMomentWeldShearUnitForce(double Mi, double dv, double Iwx)
        {
            return EqRHSMomentWeldShearUnitForce.Calc(Mi, dv, Iwx);
        }
        public double RHSMomentWeldIwx(double bf, double dv)
        {
            return EqRHSMomentWeldIwx.Calc(bf, dv);
        }
        public double RHSMomenteWeldProjecLengthDv(double d1, double theta1)
        {
            return EqRHSMomenteWeldProjecLengthDv.Calc(d1, theta1);
        }
        public double RHSMomenteWeldProjecWidthBf(double be)
        {
            return EqRHSMomenteWeldProjecWidthBf.Calc(be);
        }

        #endregion

        #endregion

        #endregion

        #region Combined Interactions Axial and Moment

        public double CHSCombAxialMomentInteraction(double Nxm, double Nm, double Mxm, double Mm)
        {
            return EqCHSCombAxialMomentInteraction.Calc(Nxm, Nm, Mxm, Mm);
        }
        public double RHSCombAxialMomentInteraction(double Nxm, double Nm, double Mxm, double Mm)
        {
            return EqRHSCombAxialMomentInteraction.Calc(Nxm, Nm, Mxm, Mm);
        }

        #endregion

        #endregion CHORD

        #region End Plate
        #region End Plate Splice General
        /// <summary>
        /// Calculate effective length under compression
        /// </summary> 
        /// <returns></returns>
        /// <remarks>
        /// <para>Section 15.4.3.2(c)</para>
        /// <para>Corner radii welds are not considered</para>
        /// </remarks>
        public double EndPlateSpliceRectangularEffectiveWeldLength(bool HasFourSideConnection, double ColumnWidth, double ColumnDepth, double ColumnCornerRadius, bool InCompression)
        {
            // A compression splice always takes the four-side weld length, whatever
            // HasFourSideConnection says. Only tension separates two-side from four-side
            // connections.
            if (InCompression)
            {
                return EqEndPlateSpliceRectFourSideEffectiveWeldLength.Calc(ColumnWidth, ColumnDepth, ColumnCornerRadius);
            }
            else
            {
                if (HasFourSideConnection)
                {
                    return EqEndPlateSpliceRectFourSideEffectiveWeldLength.Calc(ColumnWidth, ColumnDepth, ColumnCornerRadius);
                }
                else
                {
                    // The two-side length depends on column depth alone, so width and corner
                    // radius have no effect in this case.
                    return EqEndPlateSpliceRectTwoSideEffectiveWeldLength.Calc(ColumnDepth);
                }
            }
        }
        /// <summary>
        /// Calculate effective length
        /// </summary> 
        /// <returns></returns>
        /// <remarks>
        /// <para>Section 15.4.3.2(c)</para>
        /// </remarks>
        public double EndPlateSpliceCircularEffectiveWeldLength(double columnDiameter)
        {
            return EqEndPlateSpliceCircEffectiveWeldLength.Calc(columnDiameter);

        }
        #endregion
        #region End Plate Circular Section Splice
        /// <summary>
        /// Calculate the design factor r2
        /// </summary>
        /// <param name="d0">Bolt Diameter</param>
        /// <param name="e1">bolt eccentricity</param>
        /// <returns></returns>
        private double DesignBoltFactorr2(double d0, double e1)
        {
            return EqEndPlateCSCHSr2Factor.Calc(d0, e1);
        }
        /// <summary>
        /// Calculate the design factor r3
        /// </summary>
        /// <param name="d0"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        private double DesignBoltFactorr3(double d0, double t)
        {
            return EqEndPlateCSCHSr3Factor.Calc(d0, t);
        }
        /// <summary>
        /// Calculate the design factor F3, by equations 8-20, 8-21 and 8-23F3
        /// </summary>        
        /// <param name="d0">Bolt Diameter</param>
        /// <param name="e1">Eccentricity</param>
        /// <param name="t">Thickness</param>
        /// <returns></returns>
        private double DesignBoltFactorF3(double d0, double e1, double t)
        {
            // The order matters because each factor feeds the next: r2 and r3 come first, then k1
            // from both, then k3 from k1, and F3 needs k1 and k3 together.
            var r2 = DesignBoltFactorr2(d0, e1);
            var r3 = DesignBoltFactorr3(d0, t);
            var k1 = EqEndPlateCSCHSk1Factor.Calc(r2, r3);
            var k3 = EqEndPlateCSCHSk3Factor.Calc(k1);
            return EqEndPlateCSCHSf3Factor.Calc(k1,k3);
        }       
        /// <summary>
        /// Tension resistance of plate based on 8.6.5.2 as per NZSteel409
        /// </summary>
        /// <param name="tp">Plate thickness</param>
        /// <param name="fyp">Plate yield strength</param>
        /// <param name="d0">Bolt hole diameter</param>
        /// <param name="t">Column wall thickness</param>
        /// <param name="e1">Eccentricity</param>
        /// <returns></returns>
        public double DesignTensionResistanceOfCircularPlate(double tp, double fyp, double d0, double t, double e1)
        {
            double F3 = DesignBoltFactorF3(d0, e1, t);
            return EqEndPlateCSCHSPlateResistance.Calc(tp, fyp, F3); 
        }
        /// <summary>
        /// Calculates the effective longitudinal yield line length between the two longitudinal yield lines
        /// </summary>
        /// <param name="p"></param>
        /// <param name="tp">Plate thickness</param>
        /// <param name="dh">Bolt hole diameter</param>
        /// <param name="t">Tube wall thickness</param>
        /// <param name="e1">Bolt eccentricity</param>
        /// <param name="e2">Cleat/Stiffener eccentricity</param>
        /// <returns></returns>
        public double DesignTwoSidesTensionResistance(int nBolts, double p, double tp, double dh, double fyp, double t, Bolt bolt, double e1, double e2)
        {
            // The single-bolt capacity T0 is the bolt limit that the plate formula is balanced
            // against. The same Bolt object drives every row, so all bolts in the group are taken
            // as identical.
            var T0 = this.SingleBoltTensionCapacity(bolt);

            // The delta factor depends only on hole diameter and pitch. A zero pitch reaches the
            // equation unchanged, so the caller must pass p > 0.
            var delta = EqEndPlateCSDeltaFactor.Calc(dh, p);

            // k1 measures from the bolt hole edge to the far face of the tube wall. Example: e1 =
            // 40, dh = 22, t = 6 gives k1 = 40 − 11 + 6 = 35.
            var k1 = e1 - dh / 2.0 + t;
            // k2 reaches from the cleat or stiffener to the near edge of the hole. Example: e2 =
            // 30, dh = 22 gives k2 = 30 + 11 = 41.
            var k2 = e2 + dh / 2.0;
            // The plate resistance factor is fixed here rather than read from the class phi
            // properties, so changing a class phi has no effect on this check.
            var phiPlate = 0.9;

            //Deduced from 24 and 26            
            double A = 4.0 * k1 / (phiPlate * fyp * p);
            // A plate thick enough that T0·A/tp² falls below 1 would make alpha negative. Clamping
            // it to zero stops prying from raising the capacity above the bare plate value.
            // Division by delta and by (e2 + e1 + t) means both must be non-zero.
            double alpha = Math.Max((T0 * A / Math.Pow(tp, 2) - 1.0) * (k2 / (delta * (e2 + e1 + t))), 0.0);

            // With alpha = 0 this reduces to tp²·nBolts/A, the plate-only capacity. Any positive
            // alpha can only add to it. Example: tp = 20, A = 0.05, delta = 0.5, alpha = 0.4,
            // nBolts = 4 gives 400 × 1.2 × 4 / 0.05 = 38 400 in the units of the inputs.
            double Tn = Math.Pow(tp, 2) * (1 + delta * alpha) * nBolts / A;

            return Tn;
        }
        #endregion end End plate Circular Section
        #region End Plate Rectagular Section Splice
        /// <summary>
        /// Calculate the tension in four sides connections
        /// </summary>
        /// <param name="Pryingb">b Bolt prying action</param>
        /// <param name="nbolts">Total number of effective bolts</param>
        /// <param name="PlateThickness">End plate thickness</param>
        /// <param name="Fyp">End plate yield strength</param>
        /// <param name="PlateWidth">End plate width</param>
        /// <param name="NcolumnBolts">Total columns of bolts</param>
        /// <param name="BoltDiameter">Bolt diameter</param>
        /// <returns></returns>
        public double EndPlateCSFourSidesRigidTensionResistance(double Pryingb, int NtotalBolts, double PlateThickness, double Fyp, double PlateWidth, int NcolumnBolts, double BoltDiameter)
        {
            double PryingB1 = GetPryingB1(BoltDiameter, Pryingb);
            double B = EqEndPlateCSFourSidesTributaryLength.Calc(PlateWidth, NcolumnBolts);
            return EqEndPlateCSFourSidesRigidTensionResistance.Calc(PlateThickness, B, Fyp, NtotalBolts,  PryingB1);           
        }
        #endregion
        #region End Plate Bolts
        #region End Plate Circular Bolts
        /// <summary>
        /// Calculate the capacity of bolts based on 8.7.4.6.2 as per NZSteel409
        /// </summary>
        /// <param name="d0">Bolt hole diameter</param>
        /// <param name="e1">Eccentricity</param>
        /// <param name="t">Tube wall thickness</param>
        /// <param name="Nbolts">Total contributing bolts</param>
        /// <param name="bolt">Bolt object</param>
        /// <returns></returns>
        public double EndPlateSpliceCircBoltsCapacityInAxialTension(double d0, double e1, double t, int Nbolts, Bolt bolt)
        {
            // F3 is built from e1 through DesignBoltFactorF3, while r1 and r2 are computed
            // directly for Kp, so all four depend on the same hole diameter d0.
            double F3 = DesignBoltFactorF3(d0, e1, t);
            double r1 = EqEndPlateCSCHSr1Factor.Calc(d0, e1);
            double r2 = DesignBoltFactorr2(d0, e1);
            // Kp reduces the group capacity for prying. It combines the plate factor F3 with the
            // two geometry ratios r1 and r2.
            double Kp = EqEndPlateSpliceBoltTensionReductionFactorKp.Calc(F3, r1, r2);
            double tb = SingleBoltTensionCapacity(bolt); //gives T0 in eqn. below
            // The capacity scales with Nbolts, so only the bolts that actually carry tension
            // should be counted.
            double TncStarBolt = EqEndPlateSpliceBoltCapacityInTension.Calc(Nbolts, Kp, tb);
            return TncStarBolt;
        }
        #endregion End End plate Circular Bolt
        #region End Plate Rectagular  Bolts
        public double EndPlateSpliceRectBoltsCapacityInAxialTension(Bolt bolt, double Nc, int Nbolts, double Tb)
        {
            // This ratio takes the place of the reduction factor Kp in the shared tension
            // equation. Tb is expected to be the prying-amplified force from
            // EndPlateSpliceRectBoltsCapacityTb. Nbolts or Tb equal to zero gives infinity or NaN,
            // not an exception.
            double ncnbTb = Nc / Nbolts / Tb;
            double tb = SingleBoltTensionCapacity(bolt); //gives T0b in eqn. below
            // The same equation serves the circular splice with Kp, so the second argument must
            // keep the meaning of a dimensionless reduction ratio.
            double TncStarBolt = EqEndPlateSpliceBoltCapacityInTension.Calc(Nbolts, ncnbTb, tb);
            return TncStarBolt;
        }
        /// <summary>
        /// Calculate Tb force based on 8.6.5.2 equation (34) (35) (36)
        /// </summary>
        /// <param name="Nc">Tension axial of column or redesign</param>
        /// <param name="Nbolts">Nunber of effective </param>
        /// <param name="e2">Distance from edge of stiffener to data point</param>
        /// <param name="dh">Bolt hole diameter</param>
        /// <param name="p">Bolt pitch row</param>
        /// <param name="e1">Bolt eccentricity</param>
        /// <param name="t">Column wall thickness</param>
        /// <returns></returns>
        public double EndPlateSpliceRectBoltsCapacityTb(double Nc, double Nbolts, double e2, double dh, double p, double e1, double t)
        {
            // Delta uses the same hole-diameter and pitch relation as the circular two-side check,
            // so both splice types share one definition of it.
            double delta = EqEndPlateCSDeltaFactor.Calc(dh, p);
            double k2 = e2 + dh / 2.0;
            double k1 = e1 - dh / 2 + t;
            // Alpha is fixed at 1, so the prying term below depends only on geometry and never on
            // bolt or plate strength.
            double alpha = 1.0;
            // The result is the per-bolt share Nc/Nbolts scaled up by prying. Example: k1 = 35, k2
            // = 41, delta = 0.5 gives 1 + 0.854 × 0.5/1.5 ≈ 1.285. With Nc = 400 and 4 bolts that
            // is about 128.5. A zero bolt count yields infinity instead of an exception, because
            // these are doubles.
            double ncnbTb = Nc / Nbolts * (1 + (k1 / k2) * (delta * alpha / (1 + delta * alpha)));
            return ncnbTb;
        }
        #endregion End End plate Rectagular Bolt
        #endregion End Plate bolt
        #region HSS End Plate Local Yielding
        public double EndPlateSpliceHSSCircLocalYielding(double Ag, double Fy, double An, double Fu)
        {
            return EqEndPlateSpliceCircularMemberLocalYielding.Calc(0.9, Ag, Fy, 1.0, An, Fu);
        }
        public double EndPlateSpliceHSSRectTwoSidesLocalYielding(double Fy, double T, double Lbeff)
        {
            double phi = 0.9;
            return EqEndPlateSpliceRectMemberTwoSideConnLocalYielding.Calc(phi, Fy, T, Lbeff);
        }
        public double EndPlateSpliceHSSRectFourSidesLocalYielding(double Ag, double Fy, double An, double Fu)
        {
            double phi = 0.9;
            double Stress_concentration_factor = 1.0, Reduction_factor = 1.0;
            return EqEndPlateSpliceRectMemberFourSideConnLocalYielding.Calc(phi, Ag, Fy, Stress_concentration_factor, An, Fu, Reduction_factor);
        }
        #endregion
        #region HSS End Plate Local Bending
        #region Four SideBolt
        #region Two-Side bolts End Plate Bending
        /// <summary>
        /// Calculates the Tension capacity as per 8.6.4.4.4(c)
        /// </summary>
        /// <param name="NTensionBolts">Number of tension bolts</param>
        /// <param name="Bolt">Bolt object</param>
        /// <param name="EndPlateThickness">End plate thickness</param>
        /// <param name="PlateFpl">ep0 yield strength</param>
        /// <param name="e1prima">Distance from bolt centre to end of plate (Eq. 8.6.4.4.4(7)</param>
        /// <param name="dprima">Effective bolt spacing dprima= db + u (Eq. 8.6.4.4.4(7)</param>
        /// <param name="weq">Equivalent base width</param>
        /// <param name="SectionWallThickness">Wall thickness of the section</param>
        /// <param name="SectionDepth">Depth of the section</param>
        /// <returns></returns>
        public double EndPlateSpliceMoment2SidesBoltsInTension(
                                                int NTensionBolts, 
                                                Bolt Bolt,
                                                double EndPlateThickness,
                                                double PlateFpl,
                                                double e1prima,
                                                double dprima,
                                                double weq,
                                                double SectionWallThickness,
                                                double SectionDepth,
                                                double aP)
        {
            // The bolt check uses the bolt tension phi, not the plate bending phi used by the
            // plate-bending methods.
            double PhiBolt = PhiBoltTension;
            double tbf = BoltMinimumYieldingStrength(Bolt.Grade);
            // The single-bolt capacity is divided by PhiBoltTension before use. PhiBolt is also
            // passed in separately, so the equation receives both the factor and this divided
            // value.
            double PhiTBolt = SingleBoltTensionCapacity(Bolt) / PhiBolt;
            // The argument order follows the equation's own signature, which differs from this
            // method's parameter order. A reorder here must match Calc exactly.
            return EqEndPlateSpliceMoment2SideBoltsAxialTension.Calc(PhiBolt, NTensionBolts, PhiTBolt,aP, Bolt.Diameter, tbf, dprima, weq, e1prima, EndPlateThickness, PlateFpl,
                SectionDepth, SectionWallThickness);
        }
        public double EndPlateSpliceMomentFpl(double PlateFyp, double PlateFup)
        {
            // Fpl is a weighted mean that gives ultimate strength twice the weight of yield.
            // Example: fy = 300 MPa, fu = 430 MPa gives (300 + 860)/3 ≈ 386.7 MPa.
            return (PlateFyp + 2.0 * PlateFup) / 3.0;
        }
        /// <summary>
        /// Axial tension force for bolt
        /// </summary>
        /// <param name="Bolt"></param>
        /// <param name="e2"></param>
        /// <param name="dPrima"></param>
        /// <param name="e1Prima"></param>
        /// <returns></returns>
        public double EndPlateSpliceMoment4SidesBoltsInTension(Bolt Bolt, double e2, double dPrima, double e1Prima)
        {
            double PhiBolt = PhiBoltTension;
            // The capacity is divided by the bolt tension phi, the same as in the two-side bolt
            // check, so both report on the same basis.
            double phiT = SingleBoltTensionCapacity(Bolt)/PhiBolt;
            return EqEndPlateSpliceMoment4SideBoltsAxialTension.Calc(PhiBolt, phiT, dPrima, e1Prima, e2);
        }

        public double EndPlateSpliceMomentWeq(
                                              double Myl,
                                              double SectionDepth,
                                              double SectionWallThickness,
                                              double EndPlateThickness, 
                                              double PlateFpl, 
                                              int NTensionBolts,
                                              double BoltHoleDiameter,
                                              double e1prima,
                                              double dPrima)
        {
            return EqEndPlateSpliceMoment2SideWeq.Calc(Myl, SectionDepth, SectionWallThickness, EndPlateThickness, PlateFpl, NTensionBolts, BoltHoleDiameter, e1prima, dPrima);
        }
        /// <summary>
        /// Calculate Myl 
        /// </summary>
        /// <param name="EndPlateWidth"></param>
        /// <param name="EndPlateThickness"></param>
        /// <param name="PlateFyp"></param>
        /// <param name="dprima"></param>
        /// <param name="e1prima"></param>
        /// <param name="SectionWidth"></param>
        /// <param name="SectionDepth"></param>
        /// <param name="SectionWallThickness"></param>
        /// <param name="e2"></param>
        /// <param name="u"></param>
        /// <param name="c"></param>
        /// <param name="BoltHoleDiameter"></param>
        /// <returns></returns>
        public double EndPlateSpliceMomentMyl(
                                                double EndPlateWidth,
                                                double EndPlateThickness,
                                                double PlateFyp,
                                                double dprima,
                                                double e1prima,
                                                double SectionWidth,
                                                double SectionDepth,
                                                double SectionWallThickness,
                                                double e2,
                                                double u,
                                                double c,
                                                double BoltHoleDiameter)
        {
            #region Initialize global variables
            // k1 to k4 are intermediate geometry terms of the yield-line pattern. k4 uses k1, k2
            // and k3, so it must stay last.
            double k1 = dprima + e1prima;
            double k2 = e2 + e1prima - u;
            // k3 can be negative when SectionWidth·dprima exceeds 2·k2·c. The sign is passed on
            // unchanged.
            double k3 = 2.0 * k2 * c - SectionWidth * dprima; //Does not exist in NZSteel
            double k4 = EqEndPlateSpliceMoment2Sided34.Calc(e2, k2, k1, k3, BoltHoleDiameter); //equation 33 & 34
            #endregion
            // This is the plastic moment per unit length of the plate strip, tp²·fy/4. Example: tp
            // = 20 mm, fy = 300 MPa gives 400 × 300 / 4 = 30 000 N·mm per mm.
            double MylStrip = EndPlateThickness * EndPlateThickness * PlateFyp / 4.0; //End Plate Thickness
            return EqEndPlateSpliceMoment2SideMyl.Calc(EndPlateWidth, dprima, k1, SectionWidth, k2, k3, k4, u, c, e1prima,
                    SectionDepth, SectionWallThickness, MylStrip);
        }
        /// <summary>
        /// Calculate the equivalent yield line pattern to produce a collapse mechanism
        /// </summary>
        /// <param name="NTensionBolts"></param>
        /// <param name="Bolt"></param>
        /// <param name="dPrima"></param>
        /// <param name="EndPlateThickness"></param>
        /// <param name="EndPlateFy"></param>
        /// <param name="EndPlateFu"></param>
        /// <param name="Weq"></param>
        /// <param name="BoltHoleDiameter"></param>
        /// <param name="e1Prima"></param>
        /// <param name="e2"></param>
        /// <param name="SectionDepth"></param>
        /// <param name="SectionWallThickness"></param>
        /// <returns></returns>
        public double EndPlateSpliceMoment2SidesPlateBending(
                                                                int NTensionBolts,
                                                                Bolt Bolt,
                                                                double dPrima,
                                                                double EndPlateThickness,
                                                                double EndPlateFy,
                                                                double EndPlateFu,
                                                                double Weq,
                                                                double BoltHoleDiameter,
                                                                double e1Prima,
                                                                double e2,
                                                                double SectionDepth,
                                                                double SectionWallThickness)
        {
            double phiB = PhiMemberBending;
            // The value drawn from the bolt grade is used as the bolt strength fub in the bending
            // equation.
            double fub = BoltMinimumYieldingStrength(Bolt.Grade);
            // The plate strength here is the weighted Fpl, not the plain yield stress, so
            // EndPlateFu affects plate bending capacity.
            double fpl = EndPlateSpliceMomentFpl(EndPlateFy, EndPlateFu);
            return EqEPSpliceM2sBending.Calc(phiB, NTensionBolts, Bolt.Diameter, fub, dPrima, EndPlateThickness, fpl, Weq, e1Prima, BoltHoleDiameter, SectionDepth, SectionWallThickness);            
        }
        #endregion Two side END Plate Bending
        public double EndPlateSpliceMoment4SidesPlateBending(double McThickPlate, double McIntermediatePlate, double McThinPlate)
        {
            double phiB = PhiMemberBending;
            // The three plate regimes are combined in the equation with the member bending phi.
            // Each Mc must already be computed with the matching yield-line moments.
            return EqEPSpliceM4sBending.Calc(phiB, McThickPlate, McIntermediatePlate, McThinPlate);
        }

        /// <summary>
        /// Calculate Mc for the thick plate
        /// </summary>
        /// <param name="M1p"></param>
        /// <param name="dPrima"></param>
        /// <param name="e1Prima"></param>
        /// <param name="h"></param>
        /// <param name="SectionDepth"></param>
        /// <param name="SectionWallThickness"></param>
        /// <param name="Bolt"></param>
        /// <returns></returns>
        /// <remarks>
        /// <para>Document rev. 184 "Prying Action Calculation.pdf"</para>
        /// </remarks>
        public double EndPlateSpliceMoment4SidesPlateBendingThickPlate(double M1p, double dPrima, double e1Prima, double h, double SectionDepth, double SectionWallThickness, Bolt Bolt)
        {            
            // The bolt capacity is divided by PhiBoltTension before it enters the thick-plate
            // equation, the same as in the other prying checks.
            double PhiTb = SingleBoltTensionCapacity(Bolt) / PhiBoltTension;
            return EqEPSpliceM4sThickPlate.Calc(M1p, PhiTb, dPrima, e1Prima, h, SectionDepth, SectionWallThickness);            
        }
        /// <summary>
        /// Bolt Plastic Moment Capacity, minimum yeilding strength (Mb)
        /// </summary>
        /// <param name="Bolt"></param>
        /// <returns></returns>
        /// <remarks>
        /// <para>Document rev. 184 "Prying Action Calculation.pdf"</para>
        /// </remarks>
        public double EndPlateSpliceBoltPlasticMomentCapacity(Bolt Bolt)
        {
            //4sided AS4100/NZSteel Section 9.5.5.4

            double fub = BoltMinimumYieldingStrength(Bolt.Grade);
            // The bolt plastic moment depends only on diameter and the strength taken from the
            // grade, so bolts of one grade and size always give the same Mb.
            return EqEPSpliceM4sMb.Calc(Bolt.Diameter, fub);
        }
        /// <summary>
        /// Calculate Mc for the Intermediate plate
        /// </summary>
        /// <param name="M1p"></param>
        /// <param name="dPrima"></param>
        /// <param name="h"></param>
        /// <param name="SectionDepth"></param>
        /// <param name="SectionWallThickness"></param>
        /// <param name="Bolt"></param>
        /// <returns></returns>
        public double EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(double M1p, double M2p, double M4p, double dPrima, double e1Prima, double h, double SectionDepth, double SectionWallThickness, Bolt Bolt, double aP, double Mb)
        {
            // This bolt term feeds only the second intermediate-plate mechanism.
            double phitb = SingleBoltTensionCapacity(Bolt) / PhiBoltTension;
            double Mc1 = EqEPSpliceM4sIntPlate1.Calc(M2p, dPrima, e1Prima, M1p, Mb, M4p, SectionDepth, SectionWallThickness);
            double Mc2 = EqEPSpliceM4sIntPlate2.Calc(phitb, aP, M2p, Mb, e1Prima, h, M4p, M1p, dPrima, SectionDepth, SectionWallThickness);
            // Two collapse mechanisms are possible for an intermediate plate, and the governing
            // one gives the lower moment, so the smaller of the two is returned.
            return Math.Min(Mc1, Mc2);
        }
        /// <summary>
        /// Calculate factor H
        /// </summary>
        /// <param name="SectionDepth"></param>
        /// <param name="DistanceGtoColumn"></param>
        /// <param name="e1"></param>
        /// <returns></returns>
        public double EndPlateSpliceFactorH(double SectionDepth, double DistanceGtoColumn, double e1)
        {
            return EqEPSpliceM4sH.Calc(SectionDepth, DistanceGtoColumn, e1);            
        }
        /// <summary>
        /// Calculate Mc for the thin plate
        /// </summary>
        /// <param name="M1p"></param>
        /// <param name="M2p"></param>
        /// <param name="M3p"></param>
        /// <param name="M5p"></param>
        /// <param name="Mb"></param>
        /// <param name="dPrima"></param>
        /// <param name="e1Prima"></param>
        /// <param name="SectionDepth"></param>
        /// <param name="SectionWallThickness"></param>
        /// <returns></returns>
        public double EndPlateSpliceMoment4SidesPlateBendingThinPlate(double M1p,
                                                                      double M2p,
                                                                      double M3p,
                                                                      double M5p,
                                                                      double Mb,
                                                                      double dPrima,
                                                                      double e1Prima,
                                                                      double SectionDepth,
                                                                      double SectionWallThickness)
        {
            return EqEPSpliceM4sThinPlate.Calc(M1p, M2p, dPrima, M5p, Mb, e1Prima, M3p, SectionDepth, SectionWallThickness);            
        }
        /// <summary>
        /// End Plate TWO-WAY bending yield line m1p
        /// </summary>
        /// <param name="EndPlateThickness"></param>
        /// <param name="Fpl"></param>
        /// <param name="EquivalentYieldLine"></param>
        /// <returns></returns>
        public double  EndPlateSpliceMoment4SidesPlateBendingM1p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
        {
            return EqEPSpliceM4sM1p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);//equation 41
        }
        /// <summary>
        /// End Plate TWO-WAY bending yield line m2p
        /// </summary>
        /// <param name="EndPlateThickness"></param>
        /// <param name="Fpl"></param>
        /// <param name="EquivalentYieldLine"></param>
        /// <returns></returns>
        public double EndPlateSpliceMoment4SidesPlateBendingM2p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
        {
            return EqEPSpliceM4sM2p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
        }
        /// <summary>
        /// End Plate TWO-WAY bending yield line m3p
        /// </summary>
        /// <param name="EndPlateThickness"></param>
        /// <param name="Fpl"></param>
        /// <param name="EquivalentYieldLine"></param>
        /// <returns></returns>
        public double EndPlateSpliceMoment4SidesPlateBendingM3p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
        {
            return EqEPSpliceM4sM3p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);            
        }
        /// <summary>
        /// End Plate TWO-WAY bending yield line m4p
        /// </summary>
        /// <param name="EndPlateThickness"></param>
        /// <param name="Fpl"></param>
        /// <param name="EquivalentYieldLine"></param>
        /// <returns></returns>
        public double EndPlateSpliceMoment4SidesPlateBendingM4p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
        {
            return EqEPSpliceM4sM4p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);            
        }
        /// <summary>
        /// End Plate TWO-WAY bending yield line m5p
        /// </summary>
        /// <param name="EndPlateThickness"></param>
        /// <param name="Fpl"></param>
        /// <param name="EquivalentYieldLine"></param>
        /// <returns></returns>
        public double EndPlateSpliceMoment4SidesPlateBendingM5p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
        {
            return EqEPSpliceM4sM5p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);            
        }
        /// <summary>
        /// End Plate TWO-WAY bending yield line L2
        /// </summary>
        /// <param name="bPrima"></param>
        /// <param name="e1Prima"></param>
        /// <param name="e2"></param>
        /// <returns></returns>
        public double EndPlateSpliceMomentEquivalentYieldLine2(double bPrima, double e1Prima, double e2)
        {
            return EqEPSpliceM4sL2.Calc(bPrima, e1Prima, e2);            
        }
        /// <summary>
        /// End Plate TWO-WAY bending yield line L3
        /// </summary>
        /// <param name="bPrima"></param>
        /// <param name="e1Prima"></param>
        /// <param name="e2"></param>
        /// <param name="g"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        public double EndPlateSpliceMomentEquivalentYieldLine3(double bPrima, double e1Prima, double e2, double g, double k)
        {
            // The arguments are passed in the order Calc expects, which differs from this method's
            // order. Swapping g and e2 here would compile without error.
            return EqEPSpliceM4sL3.Calc(bPrima, g, e2, e1Prima, k);            
        }
        /// <summary>
        /// End Plate TWO-WAY bending yield line L4
        /// </summary>
        /// <param name="dPrima"></param>
        /// <param name="e1Prima"></param>
        /// <param name="e2"></param>
        /// <returns></returns>
        public double EndPlateSpliceMomentEquivalentYieldLine4(double dPrima, double e1Prima, double e2)
        {
            return EqEPSpliceM4sL4.Calc(dPrima, e1Prima, e2);            
        }
        /// <summary>
        /// End Plate TWO-WAY bending yield line L5
        /// </summary>
        /// <param name="dPrima"></param>
        /// <param name="e1Prima"></param>
        /// <param name="e2"></param>
        /// <param name="g"></param>
        /// <param name="k"></param>
        /// <param name="SectionDepth"></param>
        /// <returns></returns>
        public double EndPlateSpliceMomentEquivalentYieldLine5(double dPrima, double e1Prima, double e2, double g, double k, double SectionDepth)
        {
            // The parameter order is remapped for Calc. All six values are doubles, so a mismatch
            // would go undetected by the compiler.
            return EqEPSpliceM4sL5.Calc(e1Prima, SectionDepth, g, k, e2, dPrima);
        }
        /// <summary>
        /// Calculate plate punching shear
        /// </summary>
        /// <param name="Fpl"></param>
        /// <param name="EndPlateThickness"></param>
        /// <param name="SectionDepth"></param>
        /// <param name="SectionWallThickness"></param>
        /// <param name="g"></param>
        /// <param name="t_weld"></param>
        /// <param name="BoltHeadSize"></param>
        /// <returns></returns>
        public double EndPlateSpliceMomentPunchingShear(double Fpl, double EndPlateThickness, double SectionDepth, double SectionWallThickness, double g, double t_weld, double BoltHeadSize)
        {
            double phiy = PhiYielding;
            // The punching-shear stress is derived from Fpl, not from the raw yield stress.
            double fp = EqEPSpliceMFtp.Calc(Fpl);//Plate material yield stress
            // The footprint lengths grow with weld size and plate thickness, so a thicker plate
            // spreads the punching load over a larger area.
            double LSF = EqEPSpliceMLsf.Calc(SectionDepth, SectionWallThickness, t_weld, EndPlateThickness); //Length in 1 direction of the punching load footprint
            double LSW = EqEPSpliceMLsw.Calc(g, SectionWallThickness, BoltHeadSize, t_weld, EndPlateThickness); //Length in the 2 direction of the fottprint
            return EqEPSpliceMPunchingShear.Calc(phiy, fp, EndPlateThickness, LSF, SectionDepth, SectionWallThickness, LSW, g);            
        }
        /// <summary>
        /// Bolt effective minimum diameter of bolts
        /// </summary>
        /// <returns></returns>
        public double EndPlateSpliceMinBoltDiameter()
        {
            // The limit is scaled by the active unit system, so it stays 16 mm whatever unit the
            // caller works in.
            return 16.0 * GlobalUnitSystem.Length.mm;
        }
        /// <summary>
        /// Bolt effective maximum bolt diameter
        /// </summary>
        /// <returns></returns>
        public double EndPlateSpliceMaxBoltDiameter()
        {
            // The upper bolt size is likewise scaled from millimetres, so callers compare against
            // it in the current units.
            return 24.0 * GlobalUnitSystem.Length.mm;
        }
        #endregion End Plate Moment
        #endregion
        /// <summary>
        /// Calculate b/t ratio
        /// </summary>
        /// <param name="IsRectangular"></param>
        /// <param name="b"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public double EndPlateSpliceWidthToThicknessRatio(bool IsRectangular, double b, double t)
        {
            // This only maps the flag onto a section shape. Any shape other than rectangular is
            // treated as round.
            SectionShapes shape = IsRectangular ? SectionShapes.HSS_RECT : SectionShapes.HSS_CIRC;
            return this.HSSMitredKneeWidthToThicknessRatio(shape, b, t);
        }
        /// <summary>
        /// Gets Euro code section class
        /// </summary>
        /// <param name="IsRectangular"></param>
        /// <param name="slenderness"></param>
        /// <param name="fy"></param>
        /// <returns></returns>
        public double GetSectionEuroCodeClass(bool IsRectangular, double slenderness, double fy)
        {
            SectionShapes shape = IsRectangular ? SectionShapes.HSS_RECT : SectionShapes.HSS_CIRC;
            // The same flag-to-shape mapping is used here as for the width-to-thickness ratio, so
            // both checks classify a section the same way.
            return this.GetSectionEuroCodeClass(shape, slenderness, fy);
        }

        /// <summary>
        /// End Plate effective minimum thickness of end plate main check is b_eff value at end of load-carrying section
        /// </summary>
        /// <returns></returns>
        public double EndPlateSpliceMinPlateThickness()
        {
            return EqEPSpliceMinPlateThickness.Calc();
        }
        /// <summary>
        /// End Plate effective maximum thickness of end plate
        /// </summary>
        /// <returns></returns>
        public double EndPlateSpliceMaxPlateThickness()
        {
            return EqEPSpliceMaxPlateThickness.Calc();            
        }
        /// <summary>
        /// Considers exceptions to the procedures presented in 8.6.5, as per Effect of thin compression flanking 8.6.5.2
        /// for squared hss. Attention if the geometry of the section is not satisfied or section geometry fall's into the exception.
        /// The classification report in PHP must display the equation checked along with section type, limiting values and exceptions.
        /// Needed to account for the three perimeter connections in the report     
        /// </summary>
        /// <param name="ConsiderAsMomentEndPlate"></param>
        /// <returns></returns>
        public double HSSSpliceMemberYieldStressMax(bool ConsiderAsMomentEndPlate)
        {
            if (ConsiderAsMomentEndPlate)
            {
                // The moment end plate takes a separate yield-stress ceiling from the axial case.
                return EqHSSSpliceMYieldStressMaxMom.Calc();                
            }
            else
            {
                return EqHSSSpliceMYieldStressMax.Calc();                
            }
        }
        /// <summary>
        /// Exception np and fyp, if section of plate fyp is to be used (pull plates). Equations reference to chapter 8 exceptions.
        /// Applies to all splice type. Third argument reference to private shear stud configuration.
        /// Provide an endPlate object and populate epTopYieldStressGreaterThan300 OR epTopYieldStressUpTo300
        /// </summary>
        /// <param name="ConsiderAsMomentEndPlate"></param>
        /// <returns></returns>
        public double HSSSplicePlateYieldStressMax(bool ConsiderAsMomentEndPlate)
        {
            if (ConsiderAsMomentEndPlate)
            {
                // The plate limit follows the same moment-versus-axial split as the member limit
                // above.
                return EqHSSSplicePlateYieldStressMaxMom.Calc();                
            }
            else
            {
                return EqHSSSplicePlateYieldStressMax.Calc();                
            }
        }
        /// <summary>
        /// Calculate max depth
        /// </summary>
        /// <returns></returns>
        public double HSSEndPlateSpliceMaxMemberDepth()
        {
            return EqEPSpliceMaxMemberDepth.Calc();            
        }        
        #endregion End Plate  Splice Connection
        #region Tubular bearing pad connection
        #region Tubular Pad on Tubular Connection
        /// <summary>
        /// Calculate Minimum thickness of pads 12mm
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public double BearingPadMinimumThickness(double t)
        {
            return EqBearingPadMinimumThickness.Calc(t);            
        }
        /// <summary>
        /// Calculate maximum thickness of pads. By default 100 mm
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public double BearingPadMaximumThickness( double t)
        {
            return EqBearingPadMaximumThickness.Calc(t);            
        }
        /// <summary>
        /// Calculate eq 12.5.2.6
        /// </summary>
        /// <returns></returns>
        public double BearingPadMinimumDepth()
        {
            return EqBearingPadMinimumDepth.Calc();            
        }
        /// <summary>
        /// Calculate minimum width
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        public double BearingPadMinimumWidth(double width)
        {
            return EqBearingPadMinimumWidth.Calc(width);
        }
        #endregion end bearing pad connection
        #region Tubular Width to Thickness Ratio
        /// <summary>
        /// Calculate minimum end plate depth
        /// </summary>
        /// <returns></returns>
        public double BearingPadEndPlateMinimumDepth()
        {
            return EqBearingPadEndPlateMinimumDepth.Calc();
        }
        /// <summary>
        /// Calculate minimum thickness
        /// </summary>
        /// <returns></returns>
        public double BearingPadEndPlateMinimumThickness()
        {
            return EqBearingPadEndPlateMinimumThickness.Calc();
        }
        /// <summary>
        /// Calculate minimum distance from flange for recommended edge distance
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public double BearingPadEndPlateMinimumDistanceFromBottomFlangeToTop(double db)
        {
            //Limits ignores rounding and macro welds but attach the pad to the column section          
            return EqBearingPadEndPlateMinimumDistanceFromBottomFlangeToTop.Calc(db);
        }
        /// <summary>
        /// Limit the distance from Bea
        /// </summary>
        /// <param name="db"></param>
        /// <param name="tw"></param>
        /// <returns></returns>
        public double BearingPadEndPlateMaximumDistanceFromBottomFlangeToTop( double db, double tw)
        {
            //Limits ignores rounding and macro welds but attach the pad to the column section            
            return EqBearingPadEndPlateMaximumDistanceFromBottomFlangeToTop.Calc(db, tw);
        }

        #endregion end Tubular Width to Thickness Ratio
        #region Tubular Configuration
        /// <summary>
        /// Check pad yield strength only between 250 to 300 when steel grade is ASNZS3678_250
        /// </summary>
        /// <param name="platey"></param>
        /// <param name="plateType"></param>
        /// <returns></returns>
        public int? CheckPlateGradeForRecommendedDetailing_250_300(double platey, PlateComponentType plateType)
        {
            // Null means the grade matches the expected grade for this component, and 32 is
            // returned otherwise. Plate and section grades are looked up in different tables.
            switch (plateType)
            {
                case PlateComponentType.Plate:
                case PlateComponentType.Pad:
                    var steelGradePlates = MaterialSteelGradeForPlates(platey);
                    if (steelGradePlates == SteelGradePlates.ASNZS3678_250)
                    {
                        return null;
                    }
                    else
                    {
                        return 32;
                    }

                case PlateComponentType.Section:

                    var steelGradeSections = MaterialSteelGradeForSections(platey);
                    if (steelGradeSections == SteelGradeSections.ASNZS3679_1_300)
                    {
                        return null;
                    }
                    else
                    {
                        return 32;
                    }

                default:
                    // Only Pad and Section are handled. Any other component type throws, so new
                    // enum values must be added here.
                    throw new ArgumentException();
            }
        }
        
        #endregion end tubular configuration
        /// <summary>
        /// Calculate the pad bearing capacity pbr
        /// </summary>
        /// <param name="fyb"></param>
        /// <param name="tb"></param>
        /// <param name="bb"></param>
        /// <returns></returns>
        public double BearingPadBearingCapacity(double fyb, double tb,  double bb)
        {
            return EqBearingPadBearingCapacity.Calc(PhiYielding, fyb, tb, bb);            
        }
        /// <summary>
        /// Calculate the bearing pad capacity of interface of bearing pad
        /// </summary>
        /// <param name="ti"></param>
        /// <param name="tj"></param>
        /// <returns></returns>
        public double BearingPadInterfaceThickness(double ti, double tj)
        {
             return EqBearingPadInterfaceThickness.Calc(ti, tj);            
        }
        /// <summary>
        /// Interface Yield Strength: The minimum yield strength between fyi and fyj
        /// </summary>
        /// <param name="fyi"></param>
        /// <param name="fyj"></param>
        /// <remarks>
        /// <para>Section 12.5.2.4.5</para>
        /// </remarks>
        /// <returns></returns>
        public double BearingPadInterfaceYieldStress(double fyi, double fyj)
        {
            return EqBearingPadInterfaceYieldStress.Calc(fyi, fyj);          
        }
        /// <summary>
        /// Interface Width Ratio (bi/bj)
        /// </summary>
        /// <param name="bi"></param>
        /// <param name="bj"></param>
        /// <returns></returns>
        public double BearingPadInterfaceWidth(double bi, double bj )
        {
            return EqBearingPadInterfaceWidth.Calc(bi, bj);            
        }
        /// <summary>
        /// Calculate End Plate Section Area
        /// </summary>
        /// <param name="bi"></param>
        /// <param name="ti"></param>
        /// <returns></returns>
        public double BearingPadEndPlateSectionArea(double bi, double ti)
        {
            return EqBearingPadEndPlateArea.Calc(bi, ti);            
        }
        /// <summary>
        /// Calculate the Bearing Pad Bottom Plate Area section
        /// </summary>
        /// <param name="fyj"></param>
        /// <param name="bj"></param>
        /// <param name="tj"></param>
        /// <param name="dj"></param>
        /// <returns></returns>
        public double BearingPadCompressionAndShearCapacity(double fyj, double bj, double tj, double dj)
        {
            return EqBearingPadCompressionShearCapacity.Calc(PhiYielding, fyj, bj, tj, dj);            
        }
        /// <summary>
        /// Calculate Bearing Pad Weld To End Plate Length
        /// </summary>
        /// <param name="weldAcrossBeamFlanges"></param>
        /// <param name="dew"></param>
        /// <param name="bi"></param>
        /// <param name="twb"></param>
        /// <returns></returns>
        public double BearingPadWeldToEndPlateLength(bool weldAcrossBeamFlanges, double dew, double bi, double twb)
        {
            if (weldAcrossBeamFlanges)
            {
                return EqBearingPadEndPlateWeldLengthAcrossBeamFlanges.Calc(dew, bi, twb);                
            }
            else
            {
                return EqBearingPadEndPlateWeldLength.Calc(dew);                
            }
        }
        /// <summary>
        /// End Plate Weld Length
        /// </summary>
        /// <param name="weldAcrossBottomPad"></param>
        /// <param name="dj"></param>
        /// <param name="bw"></param>
        /// <returns></returns>
        public double BearingPadWeldLength(bool weldAcrossBottomPad, double dj, double bw)
        {
            if (weldAcrossBottomPad)
            {
                return EqBearingPadWeldLengthAcrossBottomPad.Calc(dj, bw);                
            }
            else
            {
                return EqBearingPadWeldLength.Calc(dj);                
            }
        }
        /// <summary>
        /// Support Shear Transfer Depth
        /// </summary>
        /// <param name="dj"></param>
        /// <param name="eb"></param>
        /// <returns></returns>
        public double BearingPadSupportShearTransferDepth(double dj, double eb)
        {
            return EqBearingPadSupportShearTransferDepth.Calc(dj, eb);            
        }
        /// <summary>
        /// Support Shear Eccentricity
        /// </summary>
        /// <param name="dj"></param>
        /// <returns></returns>
        public double BearingPadSupportShearEccentricity( double dj)
        {
            return EqBearingPadSupportShearEccentricity.Calc(dj);            
        }

        #endregion Tubular Pad Connections
        #region Bracing Connection
        /// <summary>
        /// Maximum yield stress cleat 15.3.4.8.3
        /// </summary>
        /// <returns></returns>
        public double BracingCleatMaximumYieldStress()
        {
            // The cleat cap is fixed at 450 MPa, converted into the current stress units.
            return 450 * GlobalUnitSystem.Stress.MPa;
        }
        /// <summary>
        /// HSS maximum yield stress cleat 15.3.4.8.2
        /// </summary>
        /// <returns></returns>
        public double HollowMemberMaximumYieldStress()
        {
            // The hollow member cap of 460 MPa is separate from the cleat cap and is also
            // unit-scaled.
            return 460 * GlobalUnitSystem.Stress.MPa;
        }
        /// <summary>
        /// Minimum width for brace connections 15.3.4.8.2 and 15.3.4.9.2
        /// </summary>
        /// <returns></returns>
        public double AttachedToHollowBracePlateMinimumWidth(double sectionWidth)
        {
            // This adds a fixed 20 mm to the section width. Example: a 100 mm section needs a
            // plate at least 120 mm wide.
            return sectionWidth + 20 * GlobalUnitSystem.Length.mm;
        }
        /// <summary>
        /// Connecting components minimum weld size section 11.5.3.7
        /// </summary>
        /// <returns></returns>
        public double BracingComponentsMinimumWeldSize()
        {
            // The 6 mm minimum does not depend on plate thickness or load.
            return 6 * GlobalUnitSystem.Length.mm;
        }
        /// <summary>
        /// Calculate the ae1 which is brace edd distance (section 15.3.4.8.2(d)
        /// </summary>
        /// <remarks>
        /// <para>ae1 = (g1)/2</para>
        /// <para>Should be greater or equal than 2dh</para>
        /// </remarks>
        /// <returns></returns>
        public double BraceEdgeDistanceTearout(double ae1, double sp, double dh)
        {
            return EqBraceEdgeDistanceTearout.Calc(ae1, sp, dh);                        
        }
        #region Block shear tension
        /// <summary>
        /// Calculate the A nt tension Case A section 15.3.4.8.2(m)
        /// </summary>
        /// <param name="sg"></param>
        /// <param name="tp"></param>
        /// <param name="dh"></param>
        /// <param name="nc"></param>
        /// <returns></returns>
        public double BlockShearAntTensionCaseA(double sg, double tp, double dh, int nc)
        {
            // The bolt column count comes first in Calc, ahead of the geometry, which is the
            // reverse of this method's parameter order.
            return EqBlockShearAntTensionCaseA.Calc(nc, sg, dh, tp);            
        }
        /// <summary>
        /// Calculate the A nt tension Case B section 15.3.4.8.2(m)
        /// </summary>
        /// <param name="sg"></param>
        /// <param name="tp"></param>
        /// <param name="dh"></param>
        /// <param name="ae3"></param>
        /// <param name="nc"></param>
        /// <returns></returns>
        public double BlockShearAntTensionCaseB(double sg, double tp, double dh, double ae3, int nc)
        {
            // Calc takes the edge distance ae3 before the hole diameter. The doubles must be
            // passed in exactly this order.
            return EqBlockShearAntTensionCaseB.Calc(nc, sg, ae3, dh, tp);            
        }
        /// <summary>
        /// Calculate the A nt tension Case C, for 2 connector section 15.3.4.8.2(m)
        /// </summary>
        /// <param name="tp"></param>
        /// <param name="dh"></param>
        /// <param name="ae3"></param>
        /// <returns></returns>
        public double BlockShearAntTensionCaseC(double tp, double dh, double ae3)
        {
            // With no connector count given, Case C assumes two connectors.
            return BlockShearAntTensionCaseC(tp, dh, ae3, 2);
        }
        /// <summary>
        /// Calculate the A nt tension Case C for multiple connector section 15.3.4.8.2(m)
        /// </summary>
        /// <param name="tp"></param>
        /// <param name="dh"></param>
        /// <param name="ae3"></param>
        /// <param name="connectorNumber"></param>
        /// <returns></returns>
        public double BlockShearAntTensionCaseC(double tp, double dh, double ae3, int connectorNumber)
        {
            return EqBlockShearAntTensionCaseC.Calc(connectorNumber, ae3, dh, tp);
        }
        /// <summary>
        /// Calculate the A nv tension Case A section 15.3.4.8.2(m)
        /// </summary>
        /// <param name="sp"></param>
        /// <param name="tp"></param>
        /// <param name="dh"></param>
        /// <param name="ae1"></param>
        /// <param name="np"></param>
        /// <returns></returns>
        public double BlockShearAnvTensionCaseA(double sp, double tp, double dh, double ae1, int np)
        {
            // Case A and Case B pass the same arguments in the same order, so only the equation
            // differs between them.
            return EqBlockShearAnvTensionCaseA.Calc(ae1, np, sp, dh, tp);            
        }
        /// <summary>
        /// Calculate the A nv tension Case B section 15.3.4.8.2(m)
        /// </summary>
        /// <param name="sp"></param>
        /// <param name="tp"></param>
        /// <param name="dh"></param>
        /// <param name="ae1"></param>
        /// <param name="np"></param>
        /// <returns></returns>
        public double BlockShearAnvTensionCaseB(double sp, double tp, double dh, double ae1, int np)
        {
            // The argument order matches Case A. The two methods differ only in the equation
            // applied.
            return EqBlockShearAnvTensionCaseB.Calc(ae1, np, sp, dh, tp);            
        }

        #endregion Block shear tension
        #endregion Bracing Connection




    }

   
}
