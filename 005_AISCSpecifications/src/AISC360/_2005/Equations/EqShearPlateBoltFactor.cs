/*
 * Chooses a bolt factor of 1.25 or 1.0. Condition returns true when n lies from 10 to 12 and the
 * holes are standard; the caller then takes CalcTrue for 1.25 or CalcFalse for 1.0. Each Calc
 * method has an overload that multiplies the constant by TimesFactor. Every log entry goes in at
 * low priority: the Calc entries carry the label "p. 10-102", and the condition entry carries no
 * label.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqShearPlateBoltFactor : EqEquation
    {
        private static void WriteConditionToLog( double n, bool IsStandardHole, bool Result)
        {
            AddEquationToLog("({6}>=10) and ({6}<=12) and ({7}){3} ® {3}({8}>=10) and ({8}<=12) and ({9}){3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(329), n.ToSmartString(), IsStandardHole.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Low);
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            const string FLabelTable = "p. 10-102";

            // The plain templates print only the symbol and the constant, with no result
            // placeholder, since without a factor the result equals the constant.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.25) = {7} * (1.25) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(98),
                    TimesFactor.ToSmartString(), Result.ToSmartString() }, FLabelTable, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 1.25", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(98) },
                    FLabelTable, EQuationPriority.Low);
        }

        private static void WriteCalcFalseToLog(double TimesFactor,  double Result)
        {
            const string FLabelTable = "p. 10-102";

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(98),
                    TimesFactor.ToSmartString(), Result.ToSmartString() }, FLabelTable, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 1", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(98) },
                    FLabelTable, EQuationPriority.Low);
        }

        public static bool Condition(double n, bool IsStandardHole)
        {
            // n is compared with 10 - MathEx.ZERO and 12 + MathEx.ZERO, so both ends of the range
            // count. For example, n = 11 with standard holes gives true, while n = 13, or n = 10
            // with non-standard holes, gives false.
            bool ui8Result = (n >= 10 - MathEx.ZERO && n <= 12 + MathEx.ZERO) && IsStandardHole;
            
            if (IsLogginActive()) WriteConditionToLog(n, IsStandardHole, ui8Result);
            return ui8Result;
        }

        public static double CalcTrue()
        {
            const double RaB = 1.25;
            if (IsLogginActive()) WriteCalcTrueToLog(1, RaB);
            return RaB;
        }

        public static double CalcTrue(double TimesFactor)
        {
            // For example, TimesFactor = 2 returns 2.5; the factored template then shows both the
            // factor and this product.
            double RaB = TimesFactor * 1.25;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, RaB);
            return RaB;
        }

        public static double CalcFalse()
        {
            const double RaB1 = 1.0;
            if (IsLogginActive()) WriteCalcFalseToLog(1, RaB1);
            return RaB1;
        }

        public static double CalcFalse(double TimesFactor)
        {
            // For example, TimesFactor = 2 returns 2.0, because the false branch contributes a
            // plain multiplier of one.
            double RaB = TimesFactor * 1.0;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, RaB);
            return RaB;
        }
    }
}
