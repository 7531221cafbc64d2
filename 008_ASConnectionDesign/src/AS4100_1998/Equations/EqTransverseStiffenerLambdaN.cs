/*
 * Computes lambda_n as (l_e / r_ws)·√k_f·√(f_ywc / 250 MPa), optionally times a multiplier, and
 * logs the substituted equation when logging is active. Lengths and stress are formatted with
 * their units, but the result is shown as a plain number because the length ratio and the stress
 * ratio cancel units. Both overloads share the formula, and the shorter one logs a multiplier of
 * 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqTransverseStiffenerLambdaN : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double l_e, double r_ws, double k_f, double f_ywc, double Result)
        {
            // The log shows the reference stress literally as 250 MPa, while the calculation
            // builds it from the global unit system.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/{9})*({10}){1}1/2{1}*({11}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * (({12}/{13})*({14}){1}1/2{1}*({15}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{16}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNomenclature.lambda_n), TimesFactor.ToSmartString(), Nomenclature.DisplayName(eNomenclature.l_e), Nomenclature.DisplayName(eNomenclature.r_ws), Nomenclature.DisplayName(eNomenclature.k_f), Nomenclature.DisplayName(eNomenclature.f_y), l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_ws.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_f.ToSmartString(), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString()}
                    , "DG. 12 p. 49", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7}/{8})*({9}){1}1/2{1}*({10}/(250 {2}[MPa]{2})){1}1/2{1} = ({11}/{12})*({13}){1}1/2{1}*({14}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{15}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNomenclature.lambda_n), Nomenclature.DisplayName(eNomenclature.l_e), Nomenclature.DisplayName(eNomenclature.r_ws), Nomenclature.DisplayName(eNomenclature.k_f), Nomenclature.DisplayName(eNomenclature.f_y), l_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_ws.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_f.ToSmartString(), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString()}
                    , "DG. 12 p. 49", EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double l_e, double r_ws, double k_f, double f_ywc)
        {
            // 250 N/mm² is rebuilt from GlobalUnitSystem so it is in the same internal units as
            // f_ywc, which makes the ratio dimensionless. Example: l_e = 350, r_ws = 10, k_f = 1,
            // f_ywc = 360 MPa gives 35·1·1.2 = 42. r_ws = 0 gives Infinity, and a negative k_f or
            // f_ywc makes Math.Sqrt return NaN.
            var result = TimesFactor * ((l_e / r_ws) * Math.Sqrt(k_f) * Math.Sqrt(f_ywc / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)));
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, l_e, r_ws, k_f, f_ywc, result);
            return result;
        }
        public static double Calc(double l_e, double r_ws, double k_f, double f_ywc)
        {
            // This matches the overload above except for the multiplier, so a formula change must
            // be made in both overloads and in both log templates.
            var result = (l_e / r_ws) * Math.Sqrt(k_f) * Math.Sqrt(f_ywc / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, l_e, r_ws, k_f, f_ywc, result);
            return result;
        }
    }
}
