/*
 * Works out the large-grip-length factor for bolts in two steps. Condition tests whether the grip
 * length l_g is below five bolt diameters, and the caller then picks CalcTrue, which gives 1, or
 * CalcFalse, which gives 8d/(3d + l_g) capped by beta_Lf. Each method returns its value whether or
 * not logging is active, and writes the log entry only when IsLogginActive is true. The
 * TimesFactor overloads scale the result, while the others pass 1 to the logger.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltLargeGripLengthFactor : EqEquation
    {
        private static void WriteConditionToLog(double l_g, double d, bool Result)
        {
            AddEquationToLog("{6}<5.0*{7}{3} ® {3}{8}<5.0*{9}{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(190), Nomenclature.DisplayName(72), l_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Convert.ToString(Result) },
               Priority: EQuationPriority.Medium
               );
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(61), TimesFactor.ToSmartString(), Result.ToSmartString() },
                     Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.2"
                    );
            }
            else
            {
                AddEquationToLog("{6} = 1",
                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(61) },
                   Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.2"
                  );
            }
        }

        /// <summary>
        /// Logs the Min expression first with symbols and then with d, l_g and beta_Lf substituted,
        /// so the reader sees which of the two terms governed.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d, double l_g, double beta_Lf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min(8.0*{8}/(3.0*{8} + {9}), {10})) = {7} * (Min(8.0*{11}/(3.0*{11} + {12}), {13})) = {5}{14}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                   Nomenclature.DisplayName(61), TimesFactor.ToSmartString(), Nomenclature.DisplayName(72), Nomenclature.DisplayName(190), Nomenclature.DisplayName(60), d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), l_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), beta_Lf.ToSmartString(), Result.ToSmartString() },
                    Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.2"
                   );
            }
            else
            {
                AddEquationToLog("{6} = Min(8.0*{7}/(3.0*{7} + {8}), {9}) = Min(8.0*{10}/(3.0*{10} + {11}), {12}) = {5}{13}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 Nomenclature.DisplayName(61), Nomenclature.DisplayName(72), Nomenclature.DisplayName(190), Nomenclature.DisplayName(60), d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), l_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), beta_Lf.ToSmartString(), Result.ToSmartString() },
                   Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.2"
                 );
            }
        }

        public static bool Condition(double l_g, double d)
        {
            // Subtracting MathEx.ZERO as a margin means an l_g equal to 5*d gives false and sends
            // the caller to CalcFalse. With d = 20, l_g = 60 gives true, since 60 < 100.
            bool Result = l_g < 5 * d - MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(l_g, d, Result); return Result;
        }

        public static double CalcTrue()
        {
            double Result = 1.00;
            if (IsLogginActive()) WriteCalcTrueToLog(1, Result); return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor * (1.00);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, Result); return Result;
        }

        public static double CalcFalse(double d, double l_g, double beta_Lf)
        {
            // The cap beta_Lf is logged under the same nomenclature entry (60) that
            // EqBoltLongJointReductionFactor uses for its result, so that factor is needed first.
            // Example: d = 20 and l_g = 120 give 160/180 = 0.889, and with beta_Lf = 0.95 the
            // result stays 0.889. With beta_Lf = 0.8 it drops to 0.8.
            double Result = MathEx.Min(8.0 * d / (3.0 * d + l_g), beta_Lf); if (IsLogginActive()) WriteCalcFalseToLog(1, d, l_g, beta_Lf, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor, double d, double l_g, double beta_Lf)
        {
            double Result = TimesFactor * MathEx.Min(8.0 * d / (3.0 * d + l_g), beta_Lf);
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, d, l_g, beta_Lf, Result); return Result;
        }
    }
}
