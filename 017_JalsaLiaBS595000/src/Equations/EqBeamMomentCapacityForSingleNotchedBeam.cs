/*
 * Computes a moment value from the yield term p_y and modulus Z_N using one of two formulas, with
 * a shear test between them, and writes each step to the equation log when logging is active.
 * Condition reports whether F_v is at most 0.75 of P_vN; CalcTrue and CalcFalse give the two
 * formulas named for that outcome. Each public method computes its result first, then passes its
 * inputs and result to a matching private writer that fills a template with display names and
 * unit-formatted values. Overloads taking TimesFactor scale the result, and the class keeps no
 * state between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using MathExtensions;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqBeamMomentCapacityForSingleNotchedBeam : EqEquation

    {
        /// <summary>
        /// Array slots 0 to 5 hold fixed markup tokens that the template reuses ({3} and {5} appear
        /// more than once), and slots 6 onward carry the symbol names, the formatted forces and the
        /// boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(double F_v, double P_vN, bool Result)
        {
            EqEquation.AddEquationToLog("{6}<=0.75*{7}{3} ® {3}{8}<=0.75*{9}{3} ® {3}{5}{10}{5}",
                new string[11]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(NomenclatureEnum.F_v),
                    Nomenclature.DisplayName(NomenclatureEnum.P_vN),
                    F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    P_vN.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Convert.ToString(Result)
                }, "", EQuationPriority.Medium);
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double p_y, double Z_N, double Result)
        {
            // The factor appears in the logged equation only when MustApplyTimesFactor accepts it;
            // the unscaled CalcTrue overload routes through here with 1.0.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[13]
                    {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(NomenclatureEnum.F_vy),
          TimesFactor.ToSmartString(DataType.NoUnit),
          Nomenclature.DisplayName(NomenclatureEnum.p_y),
          Nomenclature.DisplayName(NomenclatureEnum.Z_N),
          p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Z_N.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "BCSA-JSCSC p90", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[12]
                    {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(NomenclatureEnum.F_vy),
          Nomenclature.DisplayName(NomenclatureEnum.p_y),
          Nomenclature.DisplayName(NomenclatureEnum.Z_N),
          p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Z_N.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "BCSA-JSCSC p90", EQuationPriority.Medium);
            }
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double p_y, double Z_N, double F_v, double P_vN, double Result)
        {
            // Same split as the CalcTrue writer, so the shown equation always matches which
            // overload was called, with the {1} tokens wrapping the exponent text 2 and 1/2.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5*{8}*{9}*(1 - ({10}/{11}){1}2{1}){1}1/2{1}) = {7} * (1.5*{12}*{13}*(1 - ({14}/{15}){1}2{1}){1}1/2{1}) = {5}{16}{5}",
                    new string[17]
                    {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(NomenclatureEnum.F_vy),
          TimesFactor.ToSmartString(DataType.NoUnit),
          Nomenclature.DisplayName(NomenclatureEnum.p_y),
          Nomenclature.DisplayName(NomenclatureEnum.Z_N),
          Nomenclature.DisplayName(NomenclatureEnum.F_v),
          Nomenclature.DisplayName(NomenclatureEnum.P_vN),
          p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Z_N.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
          F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          P_vN.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "BCSA-JSCSC p90", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1.5*{7}*{8}*(1 - ({9}/{10}){1}2{1}){1}1/2{1} = 1.5*{11}*{12}*(1 - ({13}/{14}){1}2{1}){1}1/2{1} = {5}{15}{5}",
                    new string[16]
                    {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(NomenclatureEnum.F_vy),
          Nomenclature.DisplayName(NomenclatureEnum.p_y),
          Nomenclature.DisplayName(NomenclatureEnum.Z_N),
          Nomenclature.DisplayName(NomenclatureEnum.F_v),
          Nomenclature.DisplayName(NomenclatureEnum.P_vN),
          p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Z_N.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
          F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          P_vN.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "BCSA-JSCSC p90", EQuationPriority.Medium);
            }
        }

        public static bool Condition(double F_v, double P_vN)
        {
            // MathEx.ZERO widens the limit so a shear exactly at the limit still passes despite
            // rounding; for example, F_v = 75 and P_vN = 100 gives 75 <= 75 + ZERO, which is true.
            bool flag = F_v <= 0.75 * P_vN + MathEx.ZERO;
            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(F_v, P_vN, flag);
            }

            return flag;
        }

        public static double CalcTrue(double p_y, double Z_N)
        {
            // Passing 1.0 lets one writer serve both CalcTrue overloads. For example, p_y = 275
            // and Z_N = 1000 gives 275000.
            double result = p_y * Z_N;
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, p_y, Z_N, result);
            }

            return result;
        }

        public static double CalcTrue(double TimesFactor, double p_y, double Z_N)
        {
            // TimesFactor scales the whole product; 0.5 with the values above gives 137500.
            double result = TimesFactor * p_y * Z_N;
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, p_y, Z_N, result);
            }

            return result;
        }

        public static double CalcFalse(double p_y, double Z_N, double F_v, double P_vN)
        {
            // For example, p_y = 275, Z_N = 1000, F_v = 80 and P_vN = 100 give a ratio of 0.8, 1 -
            // 0.64 = 0.36, a square root of 0.6 and a result of 1.5 * 275 * 1000 * 0.6 = 247500.
            // If F_v exceeds P_vN in magnitude, Math.Sqrt of a negative number returns NaN, and
            // P_vN = 0 makes the ratio infinite or NaN.
            double result = 1.5 * p_y * Z_N * Math.Sqrt(1.0 - Math.Pow(F_v / P_vN, 2.0));
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, p_y, Z_N, F_v, P_vN, result);
            }

            return result;
        }

        public static double CalcFalse(double TimesFactor, double p_y, double Z_N, double F_v, double P_vN)
        {
            // The factor multiplies the entire reduced capacity, so 0.5 with the example above
            // gives 123750, and the log shows the factor outside the bracketed formula.
            double result = TimesFactor * 1.5 * p_y * Z_N * Math.Sqrt(1.0 - Math.Pow(F_v / P_vN, 2.0));
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, p_y, Z_N, F_v, P_vN, result);
            }

            return result;
        }
    }
}
