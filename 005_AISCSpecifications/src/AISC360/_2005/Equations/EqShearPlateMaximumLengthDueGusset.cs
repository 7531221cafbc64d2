/*
 * Passes the length L through as a maximum plate length, multiplied by TimesFactor in one
 * overload. When logging is active, it records the assignment in the equation log with an empty
 * label.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqShearPlateMaximumLengthDueGusset : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L, double Result)
        {
            const string FLabelTable = "";

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(386), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(356), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(386), EquationNomenclatureAISC360.DisplayName(356), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double L)
        {
            // No checks are made: a zero or negative L is returned as given, and L = 12 with
            // TimesFactor = 0.5 gives 6.
            double RaB = TimesFactor * L;
            if (IsLogginActive()) WriteToLog(TimesFactor, L, RaB);
            return RaB;
        }

        public static double Calc(double L)
        {
            // The result is L itself; only the log entry records that it is being used as this
            // equation's value.
            double RaB = L;
            if (IsLogginActive()) WriteToLog(1, L, RaB);
            return RaB;
        }
    }
}
