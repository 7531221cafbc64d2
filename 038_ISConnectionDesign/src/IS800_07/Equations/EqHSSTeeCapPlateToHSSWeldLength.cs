/*
 * Chooses and computes a cap-plate-to-hollow-section weld length in two branches. Condition tests
 * whether 5·t_cp + l_b reaches B. The caller then uses either CalcTrue, which returns P_o, or
 * CalcFalse, which returns 2·(5·t_cp + l_b), each with an optional TimesFactor. Condition calls
 * neither branch itself, so the caller owns that ordering. Every public method logs its own line
 * through a matching private writer when logging is active.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using MathExtensions;
    using General.Core;
    using System;

    public class EqHSSTeeCapPlateToHSSWeldLength : EqEquation
    {
        /// <summary>
        /// Logs the inequality three ways: with symbols, with values, and as the boolean outcome.
        /// {3} tokens flank the separator between the parts, and Convert.ToString renders the bool
        /// as "True" or "False".
        /// </summary>
        private static void WriteConditionToLog(double t_cp, double l_b, double B, bool Result)
        {
            string[] values = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(0x58), NomenclatureBracing.DisplayName(0x3a), NomenclatureBracing.DisplayName(11), t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) };

            AddEquationToLog("5*{6} + {7}>={8}{3} ® {3}5*{9} + {10}>={11}{3} ® {3}{5}{12}{5}", values, string.Empty, EQuationPriority.Medium);
        }

        /// <summary>
        /// Only P_o and the result are formatted, both with DataType.Length.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double P_o, double Result)
        {
            string equation;
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] values = new string[11];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(0x42);
                values[7] = TimesFactor.ToSmartString();
                values[8] = NomenclatureBracing.DisplayName(0x51);
                values[9] = P_o.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[10] = Result.ToSmartString(DataType.Length, "{2}[", "]{2}");
                equation = "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}";
                AddEquationToLog(equation, values, string.Empty, EQuationPriority.Medium);
            }
            else
            {
                string[] values = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(0x42), NomenclatureBracing.DisplayName(0x51), P_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") };
                AddEquationToLog("{6} = {7} = {5}{9}{5}", values, string.Empty, EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Mirrors CalcFalse. The factored layout shows the factor outside 2·(5·t_cp + l_b), and
        /// the plain layout leaves it out.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_cp, double l_b, double Result)
        {
            string equation;
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] values = new string[13];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(0x42);
                values[7] = TimesFactor.ToSmartString();
                values[8] = NomenclatureBracing.DisplayName(0x58);
                values[9] = NomenclatureBracing.DisplayName(0x3a);
                values[10] = t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[11] = l_b.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[12] = Result.ToSmartString(DataType.Length, "{2}[", "]{2}");
                equation = "{6} = {7} * (2*(5*{8} + {9})) = {7} * (2*(5*{10} + {11})) = {5}{12}{5}";
                AddEquationToLog(equation, values, string.Empty, EQuationPriority.Medium);
            }
            else
            {
                string[] values = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(0x42), NomenclatureBracing.DisplayName(0x58), NomenclatureBracing.DisplayName(0x3a), t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") };
                AddEquationToLog("{6} = 2*(5*{7} + {8}) = 2*(5*{9} + {10}) = {5}{11}{5}", values, string.Empty, EQuationPriority.Medium);
            }
        }

        public static bool Condition(double t_cp, double l_b, double B)
        {
            // Subtracting MathEx.ZERO from B shifts the threshold by that amount. For example,
            // t_cp=10, l_b=50, B=100 gives a sum of 100, which passes, while l_b=40 gives 90,
            // which fails.
            bool result = ((5.0 * t_cp) + l_b) >= (B - MathEx.ZERO);
            if (IsLogginActive())
            {
                WriteConditionToLog(t_cp, l_b, B, result);
            }
            return result;
        }

        public static double CalcTrue(double P_o)
        {
            // Returns P_o unchanged and logs it with a factor of 1.0.
            double result = P_o;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, P_o, result);
            }
            return result;
        }

        public static double CalcTrue(double TimesFactor, double P_o)
        {
            // Scales P_o by the factor; for example, 0.5 and P_o=400 give 200.
            double result = TimesFactor * P_o;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, P_o, result);
            }
            return result;
        }

        public static double CalcFalse(double t_cp, double l_b)
        {
            // Two runs of 5·t_cp + l_b; for example, t_cp=10 and l_b=40 give 2·(50 + 40) = 180.
            double result = 2.0 * ((5.0 * t_cp) + l_b);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, t_cp, l_b, result);
            }
            return result;
        }

        public static double CalcFalse(double TimesFactor, double t_cp, double l_b)
        {
            // The factor is applied to the constant 2 first, which gives the same product as
            // scaling the whole length.
            double result = (TimesFactor * 2.0) * ((5.0 * t_cp) + l_b);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, t_cp, l_b, result);
            }
            return result;
        }
    }
}
