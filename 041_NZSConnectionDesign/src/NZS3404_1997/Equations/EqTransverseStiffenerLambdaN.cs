/*
 * Computes the dimensionless slenderness (l_e/r_ws)·√k_f·√(f_ywc/250 MPa), optionally scaled by a
 * multiplier, and logs it at medium priority. The 250 MPa reference is built from GlobalUnitSystem
 * newton and millimetre units, so the stress ratio stays dimensionless whatever internal units
 * f_ywc is held in.
 */
using System;

using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqTransverseStiffenerLambdaN : EqEquation {
        /// <summary>
        /// The log templates print the reference stress literally as 250 with an MPa unit tag. The
        /// calculation itself derives 250 MPa from the unit system, so the printed constant and the
        /// computed divisor must be kept in step.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_e, double r_ws, double k_f, double f_ywc, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}/{9})*({10}){1}1/2{1}*({11}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * (({12}/{13})*({14}){1}1/2{1}*({15}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{16}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(086), TimesFactor.ToSmartString(DataType.UT_RATIO), NomenclatureStiffeners.DisplayName(080), NomenclatureStiffeners.DisplayName(125), NomenclatureStiffeners.DisplayName(077), NomenclatureStiffeners.DisplayName(066), l_e.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), r_ws.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), k_f.ToSmartString(DataType.UT_RATIO), f_ywc.ToSmartString(DataType.UT_STRESS, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_RATIO) }, "Cl. 6.3.3", EQuationPriority.Medium);
            }
            else{
                AddEquationToLog("{6} = ({7}/{8})*({9}){1}1/2{1}*({10}/(250 {2}[MPa]{2})){1}1/2{1} = ({11}/{12})*({13}){1}1/2{1}*({14}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{15}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(086), NomenclatureStiffeners.DisplayName(080), NomenclatureStiffeners.DisplayName(125), NomenclatureStiffeners.DisplayName(077), NomenclatureStiffeners.DisplayName(066), l_e.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), r_ws.ToSmartString(DataType.UT_DISTANCE, "{2}[", "]{2}"), k_f.ToSmartString(DataType.UT_RATIO), f_ywc.ToSmartString(DataType.UT_STRESS, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_RATIO) }, "Cl. 6.3.3", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double l_e, double r_ws, double k_f, double f_ywc) {
            // Example: l_e 1000 mm, r_ws 20 mm, k_f 1.0 and f_ywc 250 MPa give 50·1·1 = 50. An
            // r_ws of 0 gives infinity, and a negative k_f or f_ywc makes Math.Sqrt return NaN;
            // neither case throws.
            double result = TimesFactor * (l_e / r_ws * Math.Sqrt(k_f) * Math.Sqrt(f_ywc / (250d * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) );
            if(IsLogginActive())
                WriteToLog(TimesFactor, l_e, r_ws, k_f, f_ywc, result);
            return result;
        }

        public static double Calc(double l_e, double r_ws, double k_f, double f_ywc) {
            // Uses the same expression without scaling. The unit-derived 250 MPa divisor must stay
            // identical in both overloads.
            double result = l_e / r_ws * Math.Sqrt(k_f) * Math.Sqrt(f_ywc / (250d * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));
            if(IsLogginActive())
                WriteToLog(1, l_e, r_ws, k_f, f_ywc, result);
            return result;
        }
    }
}
