/*
 * Computes a length as the smaller of 1.3 times D and the larger of D and l, optionally multiplied
 * by a factor. When logging is active, it records the working in the equation log. Each Calc
 * overload first computes the value and then passes its inputs and result to WriteToLog, which
 * picks the factored or plain template through MustApplyTimesFactor.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqShearLagCaseV_MinimumLength : EqEquation
    {
        private static void WriteToLog( double TimesFactor, double D, double l,double Result)
        {
            const string FLabelTable = "Table D3.1";

            // In both templates the first six array entries fill placeholders {0} to {5}, so the
            // symbol names and substituted values start at {6} and must stay in placeholder order.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(1.3*{8}, Max({8}, {9}))) = {7} * (Min(1.3*{10}, Max({10}, {11}))) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(388), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(139), EquationNomenclatureAISC360.DisplayName(355), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min(1.3*{7}, Max({7}, {8})) = Min(1.3*{9}, Max({9}, {10})) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(388), EquationNomenclatureAISC360.DisplayName(139), EquationNomenclatureAISC360.DisplayName(355), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double D, double l)
        {
            // For positive D the result always lies between D and 1.3*D. With D = 20 and l = 15 it
            // is Min(26, 20) = 20, and with l = 30 it is Min(26, 30) = 26.
            double RaB = TimesFactor * (MathEx.Min(1.3 * D, MathEx.Max(D, l)));
            if (IsLogginActive()) WriteToLog(TimesFactor, D, l, RaB);
            return RaB;
        }

        public static double Calc(double D, double l)
        {
            double RaB = MathEx.Min(1.3 * D, MathEx.Max(D, l));
            // Passes a factor of 1 so the shared WriteToLog can be reused; MustApplyTimesFactor
            // decides which template that factor selects.
            if (IsLogginActive()) WriteToLog(1, D, l, RaB);
            return RaB;
        }
    }
}
