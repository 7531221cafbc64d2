/*
 * Computes the nominal side-face blowout strength of one anchor from edge distances, bearing area,
 * lambda_a and concrete strength, with all values in the unit system GlobalUnitSystem defines.
 * Condition compares c_a2 with three times c_a1. The caller then uses CalcTrue, which applies the
 * corner factor (1 + c_a2/c_a1)/4, or CalcFalse, which omits it. Each formula divides its inputs
 * by GlobalUnitSystem's inch, square-inch and psi values to get plain numbers, evaluates the
 * expression, and multiplies by GlobalUnitSystem.Force.lb to return a force. Logging happens only
 * while active, and only after the value is computed.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Nominal side-face blowout strength of a single headed anchor, 160c_a1*A_brg^1/2*lambda_a*f'c^1/2 in lb, in and psi; when c_a2 < 3c_a1 it is multiplied by (1 + c_a2/c_a1)/4 (ACI 318-08 Eq. D-17, D.5.4.1).
    /// </summary>
    public class EqAnchorTensionSingleNominalConcreteBlowoutStrength : EqEquation
    {
        private static void WriteConditionToLog(double c_a2, double c_a1, bool Result)
        {
            // Both edge distances are printed as lengths next to their symbols, followed by the
            // boolean outcome.
            AddEquationToLog("{6} < 3*{7}{3} ® {3}{8} < 3*{9}{3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), c_a2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                "Sec. D.5.4.1", EQuationPriority.High);
        }

        public static bool Condition(double c_a2, double c_a1)
        {
            // The comparison is strict, so at c_a2 exactly 3*c_a1 the caller takes CalcFalse.
            // CalcTrue's factor there would be (1 + 3)/4 = 1, so both branches give the same value
            // at the switch point. Example: c_a1 4 in and c_a2 6 in gives 6 < 12, which is true.
            bool Result = c_a2 < 3.0 * c_a1;
            if (IsLogginActive())
                WriteConditionToLog(c_a2, c_a1, Result);
            return Result;
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double c_a2, double c_a1, double A_brg, double lambda_a, double f_c, double Result)
        {
            // The templates spell out the unit divisions and the trailing lb, so the printed
            // formula mirrors the computation. c_a1 appears twice, once in the corner factor and
            // once as the edge-distance term.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((1 + {8}/{9})/4*160*({9}/(1 {2}[in]{2}))*({10}/(1 {2}[in2]{2})){1}1/2{1}*{11}*({12}/(1 {2}[psi]{2})){1}1/2{1} {2}[lb]{2}) = {7} * ((1 + {13}/{14})/4*160*({14}/(1 {2}[in]{2}))*({15}/(1 {2}[in2]{2})){1}1/2{1}*{16}*({17}/(1 {2}[psi]{2})){1}1/2{1} {2}[lb]{2}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_sb), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_brg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.lambda_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), c_a2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_brg.ToSmartString(DataType.Area, "{2}[", "]{2}"), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-17, Sec. D.5.4.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (1 + {7}/{8})/4*160*({8}/(1 {2}[in]{2}))*({9}/(1 {2}[in2]{2})){1}1/2{1}*{10}*({11}/(1 {2}[psi]{2})){1}1/2{1} {2}[lb]{2} = (1 + {12}/{13})/4*160*({13}/(1 {2}[in]{2}))*({14}/(1 {2}[in2]{2})){1}1/2{1}*{15}*({16}/(1 {2}[psi]{2})){1}1/2{1} {2}[lb]{2} = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_sb), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_brg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.lambda_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), c_a2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_brg.ToSmartString(DataType.Area, "{2}[", "]{2}"), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-17, Sec. D.5.4.1", EQuationPriority.High);
        }

        public static double CalcTrue(double TimesFactor, double c_a2, double c_a1, double A_brg, double lambda_a, double f_c)
        {
            // Each dimensioned input is divided by its US unit so that the constant 160 works on
            // plain inch, square-inch and psi numbers. The product is then multiplied by Force.lb
            // to return a force in internal units. Example: c_a1 4 in, A_brg 1 in², lambda_a 1 and
            // f'c 4000 psi give 160*4*1*1*63.25 ≈ 40,477 lb. With c_a2 6 in, the factor (1 +
            // 1.5)/4 = 0.625 reduces this to about 25,298 lb.
            double Result = TimesFactor * ((1.0 + c_a2 / c_a1) / 4.0 * 160.0 * (c_a1 / GlobalUnitSystem.Length.In) * Math.Sqrt(A_brg / (GlobalUnitSystem.Length.In * GlobalUnitSystem.Length.In)) * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * GlobalUnitSystem.Force.lb);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_a2, c_a1, A_brg, lambda_a, f_c, Result);
            return Result;
        }

        public static double CalcTrue(double c_a2, double c_a1, double A_brg, double lambda_a, double f_c)
        {
            // This is the scaled overload with a factor of 1. Because c_a1 divides c_a2, a zero
            // c_a1 gives a non-finite result.
            double Result = (1.0 + c_a2 / c_a1) / 4.0 * 160.0 * (c_a1 / GlobalUnitSystem.Length.In) * Math.Sqrt(A_brg / (GlobalUnitSystem.Length.In * GlobalUnitSystem.Length.In)) * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * GlobalUnitSystem.Force.lb;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_a2, c_a1, A_brg, lambda_a, f_c, Result);
            return Result;
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double c_a1, double A_brg, double lambda_a, double f_c, double Result)
        {
            // The uncorrected form has no c_a2, so this writer takes one parameter fewer than the
            // CalcTrue writer and cites only Eq. D-17.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (160*({8}/(1 {2}[in]{2}))*({9}/(1 {2}[in2]{2})){1}1/2{1}*{10}*({11}/(1 {2}[psi]{2})){1}1/2{1} {2}[lb]{2}) = {7} * (160*({12}/(1 {2}[in]{2}))*({13}/(1 {2}[in2]{2})){1}1/2{1}*{14}*({15}/(1 {2}[psi]{2})){1}1/2{1} {2}[lb]{2}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_sb), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_brg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.lambda_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_brg.ToSmartString(DataType.Area, "{2}[", "]{2}"), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-17", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 160*({7}/(1 {2}[in]{2}))*({8}/(1 {2}[in2]{2})){1}1/2{1}*{9}*({10}/(1 {2}[psi]{2})){1}1/2{1} {2}[lb]{2} = 160*({11}/(1 {2}[in]{2}))*({12}/(1 {2}[in2]{2})){1}1/2{1}*{13}*({14}/(1 {2}[psi]{2})){1}1/2{1} {2}[lb]{2} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_sb), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_brg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.lambda_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_c), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_brg.ToSmartString(DataType.Area, "{2}[", "]{2}"), lambda_a.ToSmartString(), f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-17", EQuationPriority.High);
        }

        public static double CalcFalse(double TimesFactor, double c_a1, double A_brg, double lambda_a, double f_c)
        {
            // Example: the same 4 in, 1 in², 1 and 4000 psi give about 40,477 lb, which is
            // CalcTrue's value divided by its corner factor.
            double Result = TimesFactor * (160.0 * (c_a1 / GlobalUnitSystem.Length.In) * Math.Sqrt(A_brg / (GlobalUnitSystem.Length.In * GlobalUnitSystem.Length.In)) * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * GlobalUnitSystem.Force.lb);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c_a1, A_brg, lambda_a, f_c, Result);
            return Result;
        }

        public static double CalcFalse(double c_a1, double A_brg, double lambda_a, double f_c)
        {
            // Math.Sqrt returns NaN for a negative A_brg or f_c, and that NaN carries through to
            // the result.
            double Result = 160.0 * (c_a1 / GlobalUnitSystem.Length.In) * Math.Sqrt(A_brg / (GlobalUnitSystem.Length.In * GlobalUnitSystem.Length.In)) * lambda_a * Math.Sqrt(f_c / (1d * GlobalUnitSystem.Force.lb / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) * GlobalUnitSystem.Force.lb;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, c_a1, A_brg, lambda_a, f_c, Result);
            return Result;
        }
    }
}
