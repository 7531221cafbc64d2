/*
 * Computes the forces, resistances, yield-line lengths and geometric limits used to check bolted
 * end-plate moment connections. Most methods pick a resistance factor or a sub-case and then hand
 * the arithmetic to a static Eq* calculator. The readonly m_designParameters field supplies the
 * framing system, span, gravity hinge shear and sheared-edge flag. IsSeismic() switches several
 * checks between seismic and non-seismic factors. A typical chain runs from plastic hinge distance
 * x to face moment Mcf, then to flange force Pcf, then to the bolt and plate checks. Several
 * yield-line methods first derive s from plate width and gauge, and the parametric-limit and
 * edge-distance methods also record their result in ReferencesStorage.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.Equations;
using General.Core;
using System;
using System.Collections.Generic;
using static MathExtensions.MathEx;

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    public partial class DesignCodeCSA
    {
        /// <summary>
        /// Holds the design settings read by GetCpr, MomentAtTheFaceOfTheColumn_Mcf, both
        /// parametric-limit methods and MinimumEdgeDistanceEq. Because it is readonly, it can only
        /// be assigned in a constructor or initializer.
        /// </summary>
        private readonly DesignParametersCSA m_designParameters;

        /// <summary>
        /// Maps the framing system to the Cpr factor: MD and D give 1.1, while None and LD give 1.
        /// Any other enum value throws an ArgumentException with no message, so a new
        /// MomentFrameType member needs a case here before the face-moment check can run for it.
        /// </summary>
        private double GetCpr()
        {
            switch (m_designParameters.FramingSystem)
            {
                case MomentFrameType.MD:
                case MomentFrameType.D:
                    return 1.1;
                case MomentFrameType.None:
                case MomentFrameType.LD:
                    return 1;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The Fy argument passes straight through. The Fu passed to the equation is fixed by
        /// section type, 460 MPa for HSS and 385 MPa otherwise, and is converted into the global
        /// stress unit so it matches the unit of Fy. The constant 1.1 is handed to
        /// EqProbableYieldStress unchanged.
        /// </summary>
        private double GetProbableYieldStress(double Fy, bool isHSS)
        {
            var Fu = (isHSS ? 460 : 385) * GlobalUnitSystem.Stress.MPa;
            return EqProbableYieldStress.Calc(Fu, 1.1, Fy);
        }

        /// <summary>
        /// With no stiffener (hs is null) the distance comes from db and b alone. With a stiffener,
        /// its length is derived from hs and tan 30°, then used with tp in the stiffened formula,
        /// and db and b are ignored.
        /// </summary>
        public double DistFromColumnFaceToPlasicHinge_x(double db, double b, double? hs, double tp)
        {
            if (hs == null)
                return EqDistFaceToPlasticHinge.Calc(db, b);
            double LengthOfTheStiffener = EqLengthOfTheStiffener.Calc(hs.Value, TanDeg(30));
            return EqDistFaceToPlasticHingeStiffener.Calc(LengthOfTheStiffener, tp);
        }

        /// <summary>
        /// Each step feeds the next, so the order cannot change. The probable yield stress (held in
        /// startMp, a stress value) and Cpr give the probable hinge moment with Ze. The span less
        /// the hinge offsets gives L_H. Mpr, L_H and the gravity hinge shear give Vp. Mpr, Vp and x
        /// give the moment at the column face.
        /// </summary>
        public double MomentAtTheFaceOfTheColumn_Mcf(double x, double Fy, double Ze, bool isHSS)
        {
            double startMp = GetProbableYieldStress(Fy, isHSS);
            double Cpr = GetCpr();
            double startMpr = EqMaxMomentCapPlasticHinge.Calc(Cpr, startMp, Ze);
            double L_H = EqDistBetweenPlasticHinges.Calc(m_designParameters.LengthBetweenSupports, x);
            double Vp = EqShearForcePlasticHinge.Calc(startMpr, L_H, m_designParameters.GravityPlasticHingeShear);
            return EqMomentFaceColumn_Mcf.Calc(startMpr, Vp, x);
        }

        /// <summary>
        /// Always uses PhinSeismic, whatever IsSeismic() reports, and passes the two lever arms h0
        /// and h1 for the four-row layout.
        /// </summary>
        public double BoltMomentCapacityBUEP(double Fu, double h0, double h1, double bd)
        {
            return EqReqBoltDiameter_4Row.Calc(PhinSeismic, Fu, h0, h1, bd);
        }
        /// <summary>
        /// Same as the four-row version, with PhinSeismic always and four lever arms h1 to h4 for
        /// the eight-row layout.
        /// </summary>
        public double BoltMomentCapacityBSEP(double Fu, double h1, double h2, double h3, double h4, double bd)
        {
            return EqReqBoltDiameter_8Row.Calc(PhinSeismic, Fu, h1, h2, h3, h4, bd);
        }

        /// <summary>
        /// Always uses PhidSeismic. The equation takes Yp before tp, the reverse of this method's
        /// parameter order.
        /// </summary>
        public double EndPlateThicknessMomentCapacity(double Fyp, double tp, double Yp)
        {
            return EqReqPlateThickness.Calc(PhidSeismic, Fyp, Yp, tp);
        }

        /// <summary>
        /// s is derived from bp and g, and the inner pitch is capped at s before use. For example,
        /// pfi = 60 mm with s = 45 mm passes 45 mm.
        /// </summary>
        public double YielLineLength_BUEP(double bp, double g, double pfi, double pf0, double h0, double h1)
        {
            var s = EqDistForYieldingLine_s.Calc(bp, g);
            return EqYL_BUEP_4Row.Calc(bp, h1, Math.Min(pfi, s), s, h0, pf0, g);
        }
        /// <summary>
        /// Chooses Case1 when de is at most s plus the length tolerance, so a de just above s still
        /// counts as Case1. Case1 receives de in the slot where Case2 receives s.
        /// </summary>
        public double YielLineLength_BSEP(double bp, double de, double g, double pb, double pfi, double pf0, double h1, double h2, double h3, double h4)
        {
            var s = EqDistForYieldingLine_s.Calc(bp, g);
            if (de <= s + ToleranceForLengths())
            {
                return EqYL_BSEP_8Row_Case1.Calc(bp, h1, de, h2, pf0, h3, Math.Min(pfi, s), h4, s, g, pb);
            }
            return EqYL_BSEP_8Row_Case2.Calc(bp, h1, s, h2, pf0, h3, Math.Min(pfi, s), h4, g, pb);
        }

        public double ProbableBeamFlangeForce_Pcf(double Mcf, double db, double tb)
        {
            return EqProbableBeamFlangeForce.Calc(Mcf, db, tb);
        }

        public double ProbableBeamFlangeForce_Pcf_2(double Pcf)
        {
            return EqHalfProbableBeamFlangeForce.Calc(Pcf);
        }
        public double ShearYieldingExtendedPortion_BUEP(double Fyp, double bp, double tp)
        {
            // Uses PhidSeismic for seismic designs and Phi otherwise.
            return EqShearYieldingOfExtendedBUEP.Calc(IsSeismic() ? PhidSeismic : Phi, Fyp, bp, tp);
        }
        /// <summary>
        /// Ag is the net plate area from tp, bp and the hole size dh. Rupture uses PhinSeismic for
        /// seismic designs and Phiu otherwise.
        /// </summary>
        public double ShearRuptureExtendedPortion_BUEP(double Fup, double tp, double bp, double dh)
        {
            var Ag = EqNetAreaOfEndPlate.Calc(tp, bp, dh);
            return EqShearRuptureOfExtendedBUEP.Calc(IsSeismic() ? PhinSeismic : Phiu, Fup, Ag);
        }
        /// <summary>
        /// Two thickness criteria are combined by EqMinEndPlateStiffenerThickness. The first uses
        /// wb and both yield stresses. The second takes Fys divided by the MPa unit, a bare number
        /// in MPa (350 MPa becomes 350), together with hs.
        /// </summary>
        public double MinBeamStiffenerThickness(double Fys, double hs, double Fyb, double wb)
        {
            var tws = EqMinEndPlateStiffenerThickness1.Calc(wb, Fyb, Fys);
            var tws2 = EqMinEndPlateStiffenerThickness2.Calc(Fys / GlobalUnitSystem.Stress.MPa, hs);
            return EqMinEndPlateStiffenerThickness.Calc(tws, tws2);
        }

        /// <summary>
        /// Always uses PhinSeismic; n is the number of bolts.
        /// </summary>
        public double BoltShearCapacityBEP(int n, double Ab, double Fu)
        {
            return EqFactoredBoltShearResistance.Calc(PhinSeismic, n, Ab, Fu);
        }

        /// <summary>
        /// Builds three clear distances. l_c_i uses the bolt pitch less one hole (p_b = 90 mm, d_h
        /// = 22 mm gives 68 mm). l_c_bolt uses an unbounded distance, so it depends only on t, F_u
        /// and d_bt. l_c_e uses d_e - d_h/2 for positive shear and is unbounded otherwise. With no
        /// outer bolts, only the inner formula is used. The factor is PhinSeismic when seismic and
        /// Phibr otherwise.
        /// </summary>
        public double BoltBearingFailureEndPlate(int n_i, int n_o, double d_e, double p_b, double d_h, double t, double F_u, double d_bt, bool positiveShear)
        {
            var l_c_i = EqBoltBearingClearDist.Calc(p_b - d_h, t, F_u, d_bt);
            var l_c_bolt = EqBoltBearingClearDist.Calc(double.PositiveInfinity, t, F_u, d_bt);
            var l_c_e = EqBoltBearingClearDist.Calc(positiveShear ? d_e - d_h / 2 : double.PositiveInfinity, t, F_u, d_bt);
            var forPhi = IsSeismic() ? PhinSeismic : Phibr;
            if (n_o == 0)
            {
                return EqBoltBearingFailureInner.Calc(2, forPhi, n_i, l_c_i, l_c_bolt);
            }
            return EqBoltBearingFailure.Calc(2, forPhi, n_i, l_c_i, l_c_bolt, n_o, l_c_i, l_c_e);
        }

        /// <summary>
        /// For positive shear, l_c_e uses c - d_h/2; for negative shear it is unbounded. l_c_e45
        /// uses L_c at a column end, or infinity (which stays infinite after subtracting d_h/2) for
        /// positive shear, and c for negative shear. The inner-only case passes l_c_e where the
        /// end-plate version passes l_c_bolt, and PhinSeismic is used in every case.
        /// </summary>
        public double BoltBearingFailureColumn(int n_i, int n_o, double L_c, double c, double p_b, double d_h, double t, double F_u, double d_bt, bool isColumnEnd, bool positiveShear)
        {
            var l_c_i = EqBoltBearingClearDist.Calc(p_b - d_h, t, F_u, d_bt);
            var l_c_e = EqBoltBearingClearDist.Calc(positiveShear ? (c - d_h / 2) : double.PositiveInfinity, t, F_u, d_bt);
            var l_c_e45 = EqBoltBearingClearDist.Calc((positiveShear ? (isColumnEnd ? L_c : double.PositiveInfinity) : c) - d_h / 2, t, F_u, d_bt);
            if (n_o == 0)
            {
                return EqBoltBearingFailureInner.Calc(2, PhinSeismic, n_i, l_c_i, l_c_e);
            }
            return EqBoltBearingFailure.Calc(2, PhinSeismic, n_i, l_c_i, l_c_e, n_o, l_c_i, l_c_e45);
        }

        /// <summary>
        /// Returns the BUEP bound for one parameter, or null when that bound does not exist. The
        /// maximum beam depth's lower bound is 610 mm for D and MD and 350 mm for every other
        /// framing value. The gauge maximum is the caller's b_b.
        /// </summary>
        public double? ParametricLimitations_BUEP(Parameter param, Limit limit, double b_b)
        {
            double d_b_max;
            switch (m_designParameters.FramingSystem)
            {
                case MomentFrameType.D:
                case MomentFrameType.MD:
                    d_b_max = 610 * GlobalUnitSystem.Length.mm;
                    break;
                case MomentFrameType.None:
                case MomentFrameType.LD:
                default:
                    d_b_max = 350 * GlobalUnitSystem.Length.mm;
                    break;
            }

            // Each entry holds {max, min}. The dictionary is rebuilt on every call, and a
            // Parameter with no entry makes the indexer throw KeyNotFoundException.
            Dictionary<Parameter, double?[]> ranges = new Dictionary<Parameter, double?[]>();
            ranges.Add(Parameter.t_b, new double?[] {20 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm});
            ranges.Add(Parameter.b_b, new double?[] { 235 * GlobalUnitSystem.Length.mm, 150 * GlobalUnitSystem.Length.mm });
            ranges.Add(Parameter.d_b, new double?[] { 1400 * GlobalUnitSystem.Length.mm, d_b_max });
            ranges.Add(Parameter.t_p, new double?[] { 57 * GlobalUnitSystem.Length.mm, 13 * GlobalUnitSystem.Length.mm });
            ranges.Add(Parameter.b_p, new double?[] { 275 * GlobalUnitSystem.Length.mm, 178 * GlobalUnitSystem.Length.mm });
            ranges.Add(Parameter.g, new double?[] { b_b , 100 * GlobalUnitSystem.Length.mm });
            ranges.Add(Parameter.p_f, new double?[] { 115 * GlobalUnitSystem.Length.mm, 38 * GlobalUnitSystem.Length.mm });
            // p_b has no BUEP limits, so both Max and Min return null and nothing is recorded.
            ranges.Add(Parameter.p_b, new double?[] { null, null });

            double? limitation;
            // Index 0 is the maximum and index 1 the minimum; any other Limit value throws
            // ArgumentException.
            switch (limit)
            {
                case Limit.Max:
                    limitation = ranges[param][0];
                    break;
                case Limit.Min:
                    limitation = ranges[param][1];
                    break;
                default:
                    throw new ArgumentException();
            }
            if (limitation != null)
            {
                // Records the non-null limit, converted for display as a length, under the "MCSA
                // Table 6.1" reference.
                ReferencesStorage.AddEquation(param.ToEquation(limit, limitation.Value.FromDataType(DataType.Length)), "MCSA Table 6.1");
            }

            return limitation;
        }

        /// <summary>
        /// Same lookup as the BUEP version but with BSEP values. The depth minimum for non-D/MD
        /// frames is 455 mm, and p_b is bounded between 89 and 95 mm. Every listed parameter has
        /// both bounds here, so a listed key never yields null.
        /// </summary>
        public double? ParametricLimitations_BSEP(Parameter param, Limit limit, double b_b)
        {

            double d_b_max;
            switch (m_designParameters.FramingSystem)
            {
                case MomentFrameType.D:
                case MomentFrameType.MD:
                    d_b_max = 610 * GlobalUnitSystem.Length.mm;
                    break;
                case MomentFrameType.None:
                case MomentFrameType.LD:
                default:
                    d_b_max = 455 * GlobalUnitSystem.Length.mm;
                    break;
            }
            
            Dictionary<Parameter, double?[]> ranges = new Dictionary<Parameter, double?[]>();
            ranges.Add(Parameter.t_b, new double?[] {25 * GlobalUnitSystem.Length.mm, 14 * GlobalUnitSystem.Length.mm});
            ranges.Add(Parameter.b_b, new double?[] { 310 * GlobalUnitSystem.Length.mm, 190 * GlobalUnitSystem.Length.mm });
            ranges.Add(Parameter.d_b, new double?[] { 915 * GlobalUnitSystem.Length.mm, d_b_max });
            ranges.Add(Parameter.t_p, new double?[] { 65 * GlobalUnitSystem.Length.mm, 19 * GlobalUnitSystem.Length.mm });
            ranges.Add(Parameter.b_p, new double?[] { 380 * GlobalUnitSystem.Length.mm, 230 * GlobalUnitSystem.Length.mm });
            ranges.Add(Parameter.g, new double?[] { b_b , 125 * GlobalUnitSystem.Length.mm });
            ranges.Add(Parameter.p_f, new double?[] { 51 * GlobalUnitSystem.Length.mm, 40 * GlobalUnitSystem.Length.mm });
            ranges.Add(Parameter.p_b, new double?[] { 95 * GlobalUnitSystem.Length.mm, 89 * GlobalUnitSystem.Length.mm });

            double? limitation;
            switch (limit)
            {
                case Limit.Max:
                    limitation = ranges[param][0];
                    break;
                case Limit.Min:
                    limitation = ranges[param][1];
                    break;
                default:
                    throw new ArgumentException();
            }
            if (limitation != null)
                ReferencesStorage.AddEquation(param.ToEquation(limit, limitation.Value.FromDataType(DataType.Length)), "MCSA Table 6.1");
            
            return limitation;
        }

        public double FlangeAxialForce(double M, double d_b, double t_b, double P)
        {
            return EqFlangeAxialForce.Calc(M, d_b, t_b, P);
        }

        public double TensileYieldingResistance(double A_g, double F_y, int connectorNumber)
        {
            // The connector count is passed first. The factor is PhidSeismic for seismic designs
            // and Phi otherwise.
            return EqTensileYieldingResistance.Calc(connectorNumber, IsSeismic() ? PhidSeismic : Phi, A_g, F_y);
        }

        public double TensileYieldingResistance(double A_g, double F_y)
        {
            // Single-connector case of the overload above.
            return TensileYieldingResistance(A_g, F_y, 1);
        }

        public double MinimumEdgeDistanceEq(double boltDiameter)
        {
            // e_min is 1.75·d for sheared edges and 1.25·d otherwise, so a 20 mm bolt gives 35 mm
            // or 25 mm. The value is recorded as an equation before it is returned.
            var eqValue = (m_designParameters.ShearedEdges ? 1.75 : 1.25) * boltDiameter;
            ReferencesStorage.AddEquation(eqValue.FromDataType(DataType.Length).ToEquation("d", "e,min"), "Table 6");
            return eqValue;
        }

        public double EndPlateYielding_Mpl(double F_py, double t_p, double Y)
        {
            return EqEndPlateYielding.Calc(F_py, t_p, Y);
        }
        public double EndPlateYieldPattern_2RowFlush(double b_p, double p_f, double g, double h_1)
        {
            // As in the other yield patterns, p_f is capped at s, which is derived from b_p and g.
            var s = EqDistForYieldingLine_s.Calc(b_p, g);
            return EqEndPlateYieldPattern_2RowFlush.Calc(b_p, h_1,Math.Min(p_f, s), s, g);
        }
        public double BoltRupturePrying_2RowFlush(double P_t, double Q_max, double T_b, double d_1)
        {
            // The equation takes d_1 before T_b, the reverse of this method's parameter order.
            return EqBoltRupturePrying_2RowFlush.Calc(P_t, Q_max, d_1, T_b);
        }
        public double BoltRuptureNoPrying_2RowFlush(double P_t, double d_1)
        {
            return EqBoltRuptureNoPrying_2RowFlush.Calc(P_t, d_1);
        }
        public double EndPlateYieldPattern_4RowFlush(double b_p, double p_f, double p_b, double g, double h_1, double h_2)
        {
            var s = EqDistForYieldingLine_s.Calc(b_p, g);
            // The four-row flush pattern adds the second lever arm h_2 and the bolt pitch p_b to
            // the two-row inputs.
            return EqEndPlateYieldPattern_4RowFlush.Calc(b_p, h_1, Math.Min(p_f, s), h_2, s, g, p_b);
        }
        public double BoltRupturePrying_4RowFlush(double P_t, double Q_max, double T_b, double d_1, double d_2)
        {
            return EqBoltRupturePrying_4RowFlush.Calc(P_t, Q_max, d_1, d_2, T_b);
        }
        public double BoltRuptureNoPrying_4RowFlush(double P_t, double d_1, double d_2)
        {
            return EqBoltRuptureNoPrying_4RowFlush.Calc(P_t, d_1, d_2);
        }
        public double EndPlateYieldPattern_4RowExtendedUnstiffened(double b_p, double p_fi, double p_fo, double g, double h_0, double h_1)
        {
            var s = EqDistForYieldingLine_s.Calc(b_p, g);
            return EqEndPlateYieldPattern_4RowExtU.Calc(b_p, h_1, Math.Min(p_fi, s), s, h_0, p_fo, g);
        }
        public double BoltRupturePrying_4RowExtendedUnstiffened(double P_t, double Q_maxo, double Q_maxi, double T_b, double d_0, double d_1)
        {
            return EqBoltRupturePrying_4RowExtU.Calc(P_t, Q_maxo, d_0, Q_maxi, d_1, T_b);
        }
        public double BoltRuptureNoPrying_4RowExtendedUnstiffened(double P_t, double d_0, double d_1)
        {
            return EqBoltRuptureNoPrying_4RowExtU.Calc(P_t, d_0, d_1);
        }
        public double EndPlateYieldPattern_4RowExtendedStiffened(double b_p, double p_fi, double p_fo, double g, double d_e, double h_0, double h_1)
        {
            var s = EqDistForYieldingLine_s.Calc(b_p, g);
            // Uses S1 only when s is shorter than d_e by more than the tolerance; equal or
            // near-equal values fall to S2. This boundary is the complement of the one in
            // YielLineLength_BSEP, where de <= s + tolerance selects Case1.
            if (s < d_e - ToleranceForLengths())
            {
                return EqEndPlateYieldPattern_4RowExtS1.Calc(b_p, h_1, Math.Min(p_fi, s), s, h_0, p_fo, g);
            }
            return EqEndPlateYieldPattern_4RowExtS2.Calc(b_p, h_1, Math.Min(p_fi, s), s, h_0, p_fo, g);
        }
        public double BoltRupturePrying_4RowExtendedStiffened(double P_t, double Q_maxo, double Q_maxi, double T_b, double d_0, double d_1)
        {
            return EqBoltRupturePrying_4RowExtS.Calc(P_t, Q_maxo, d_0, Q_maxi, d_1, T_b);
        }
        public double BoltRuptureNoPrying_4RowExtendedStiffened(double P_t, double d_0, double d_1)
        {
            return EqBoltRuptureNoPrying_4RowExtS.Calc(P_t, d_0, d_1);
        }
        public double EndPlateYieldPattern_6RowExtendedUnstiffened(double b_p, double p_fi, double p_fo, double p_b, double g, double h_0, double h_1, double h_2)
        {
            var s = EqDistForYieldingLine_s.Calc(b_p, g);
            return EqEndPlateYieldPattern_6RowExtU.Calc(b_p, h_1, Math.Min(p_fi, s), h_2, s, h_0, p_fo, g, p_b);
        }
        public double BoltRupturePrying_6RowExtendedUnstiffened(double P_t, double Q_maxo, double Q_maxi, double T_b, double d_0, double d_1, double d_2)
        {
            // The equation's argument order differs from this method's: d_0 follows Q_maxo, and
            // d_2 is passed after T_b.
            return EqBoltRupturePrying_6RowExtU.Calc(P_t, Q_maxo, d_0, Q_maxi, d_1, T_b, d_2);
        }
        public double BoltRuptureNoPrying_6RowExtendedUnstiffened(double P_t, double d_0, double d_1, double d_2)
        {
            return EqBoltRuptureNoPrying_6RowExtU.Calc(P_t, d_0, d_1, d_2);
        }
        public double EndPlateYieldPattern_8RowExtendedUnstiffened(double b_p, double p_fi, double p_fo, double p_b, double g, double h_0, double h_1, double h_3)
        {
            var s = EqDistForYieldingLine_s.Calc(b_p, g);
            return EqEndPlateYieldPattern_8RowExtU.Calc(b_p, h_1, Math.Min(p_fi, s), h_3, s, h_0, p_fo, g, p_b);
        }
        public double BoltRupturePrying_8RowExtendedUnstiffened(double P_t, double Q_maxo, double Q_maxi, double T_b, double d_0, double d_1, double d_2, double d_3)
        {
            // The arguments are reordered for the equation: d_3 goes before T_b and d_2 is passed
            // last, so keep this mapping when editing either side.
            return EqBoltRupturePrying_8RowExtU.Calc(P_t, Q_maxo, d_0, Q_maxi, d_1, d_3, T_b, d_2);
        }
        public double BoltRuptureNoPrying_8RowExtendedUnstiffened(double P_t, double d_0, double d_1, double d_2, double d_3)
        {
            return EqBoltRuptureNoPrying_8RowExtU.Calc(P_t, d_0, d_1, d_2, d_3);
        }
        public double EndPlateYieldPattern_8RowExtendedStiffened(double b_p, double p_fi, double p_fo, double p_b, double g, double d_e, double h_0, double h_1, double h_3)
        {
            var s = EqDistForYieldingLine_s.Calc(b_p, g);
            if (s < d_e - ToleranceForLengths())
            {
                return EqEndPlateYieldPattern_8RowExtS1.Calc(b_p, h_1, Math.Min(p_fi, s), h_3, s, h_0, p_fo, g, p_b);
            }
            
            // S2 additionally receives d_e, which S1 does not use.
            return EqEndPlateYieldPattern_8RowExtS2.Calc(b_p, h_1, Math.Min(p_fi, s), h_3, s, h_0, p_fo, g, p_b, d_e);
        }
        public double BoltRupturePrying_8RowExtendedStiffened(double P_t, double Q_maxo, double Q_maxi, double T_b, double d_0, double d_1, double d_2, double d_3)
        {
            return EqBoltRupturePrying_8RowExtS.Calc(P_t, Q_maxo, d_0, Q_maxi, d_1, d_3, T_b, d_2);
        }
        public double BoltRuptureNoPrying_8RowExtendedStiffened(double P_t, double d_0, double d_1, double d_2, double d_3)
        {
            return EqBoltRuptureNoPrying_8RowExtS.Calc(P_t, d_0, d_1, d_2, d_3);
        }
        public double BoltUltimateTensileCapacity(double A_b, double F_t)
        {
            return EqBoltUltimateTensileCapacity.Calc(A_b, F_t);
        }

        /// <summary>
        /// Fixed Γ_r values read by FactoredEndPlateYielding: 1.0 for extended plates and 1.25
        /// (below) for flush plates.
        /// </summary>
        public double Gamma_r_extended => 1.0;

        public double Gamma_r_flush => 1.25;

        /// <summary>
        /// Picks Γ_r by plate type and always applies Phi, with no seismic switch.
        /// </summary>
        public double FactoredEndPlateYielding(double M_pl, bool isExtended)
        {
            var Γ_r = isExtended ? Gamma_r_extended : Gamma_r_flush;
            return EqFactoredEndPlateYielding.Calc(Phi, M_pl, Γ_r);
        }

        public double RequiredFlexuralStrength_Mu(double M, double P, double d)
        {
            return EqTotalFactoredMoment.Calc(M, P, d);
        }
        public double FactoredBoltRuptureNoPrying(double M_np)
        {
            // Always uses Phiu, as does the with-prying version below.
            return EqFactoredBoltRuptureNoPrying.Calc(Phiu, M_np);
        }

        public double FactoredBoltRuptureWithPrying(double M_q)
        {
            return EqFactoredBoltRuptureWithPrying.Calc(Phiu, M_q);
        }

        // CSAS16 - 19 - Clause 13.11.1.7
        public double EndPlateEffectiveWidth(double b_p, double d_h)
        {
            return EqEndPlateEffectiveWidth.Calc(b_p, d_h);
        }

        // CSAS16 - 19 - Equations (13 - 26), (13 - 27) and (13 - 28)
        public double MaximumPossiblePryingForceForInteriorBolts(double wp, double b_p, double t_p, double d_b, double p_fi, double F_py, double F_t)
        {
            // β depends only on t_p and the bolt diameter d_b. The flange force per bolt uses the
            // inner pitch p_fi, and both feed the maximum interior prying force.
            var β = EqPlateBoltInnerFactor.Calc(t_p, d_b);
            var flangeForcePerBolt = EqFlangeForcePerBoltInterior.Calc(t_p, F_py, b_p, wp, d_b, F_t, p_fi);
            return EqMaxBoltPryingForceInterior.Calc(wp, t_p, β, F_py, flangeForcePerBolt);
        }
        // CSAS16 - 19 - Equations (13 - 29), (13 - 30) and (13 - 31)
        public double MaximumPossiblePryingForceForOuterBolts(double wp, double b_p, double t_p, double d_b, double p_fo, double p_ext, double F_py, double F_t)
        {
            // For outer bolts, β also depends on the extension p_ext and the outer pitch p_fo, and
            // the per-bolt flange force uses p_fo.
            var β = EqPlateBoltOuterFactor.Calc(t_p, d_b, p_ext, p_fo);
            var flangeForcePerBolt = EqFlangeForcePerBoltOuter.Calc(t_p, F_py, b_p, wp, d_b, F_t, p_fo);
            return EqMaxBoltPryingForceOuter.Calc(wp, t_p, β, F_py, flangeForcePerBolt);
        }

        /// <summary>
        /// These helpers return fixed factors that ignore m_designParameters and IsSeismic(): 0.8
        /// for bolt tension and bolt shear, and 0.9 for yielding, bending and ply bearing.
        /// </summary>
        private double PhiBoltTensionFromAS()
        {
            return 0.8; // AS4100-2013
        }

        private double PhiYieldingFromAS()
        {
            return 0.9; // AS4100-2013
        }

        private double PhiBendingFromAS()
        {
            return 0.9; // AS4100-2013
        }

        private double PhiBoltShearForAS()
        {
            return 0.8; // AS4100-2013
        }
        private double PhiPlyBearingForAS()
        {
            return 0.9; // AS4100-2013
        }
    }
}
