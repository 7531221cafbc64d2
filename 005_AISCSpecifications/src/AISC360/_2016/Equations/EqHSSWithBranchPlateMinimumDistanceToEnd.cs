namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqHSSWithBranchPlateMinimumDistanceToEnd : EqEquation
    {
        /// <summary>
        /// Writes the expression in the same nested form Calc uses, so the symbolic and numeric
        /// lines match the computation step by step.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double B_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholder D appears twice in each half of the template (indices 8 and 10 in
                // the factored form), so every occurrence must move together if an entry is added.
                AddEquationToLog(
                    "{6} = {7} * ({8}*(1.25 - 0.5*({9}/{8}))) = {7} * ({10}*(1.25 - 0.5*({11}/{10}))) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(840), // l_e
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(139), // D
                        EquationNomenclatureAISC360.DisplayName(58), // B_b
                        D.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        B_b.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.LengthShort, "{2}[", "]{2}")
                    },
                    "Table K2.1A",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*(1.25 - 0.5*({8}/{7})) = {9}*(1.25 - 0.5*({10}/{9})) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(840), // l_e
                        EquationNomenclatureAISC360.DisplayName(139), // D
                        EquationNomenclatureAISC360.DisplayName(58), // B_b
                        D.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        B_b.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.LengthShort, "{2}[", "]{2}")
                    },
                    "Table K2.1A",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: D=10, B_b=4 gives 4/10=0.4, 1.25-0.2=1.05 and 10*1.05=10.5, times TimesFactor.
        /// When B_b exceeds 2.5*D the result is negative, and nothing clamps it.
        /// </summary>
        public static double Calc(double TimesFactor, double D, double B_b)
        {
            // Although the expression equals 1.25*D - 0.5*B_b algebraically, the nested form
            // divides by D, so D of zero yields NaN instead of -0.5*B_b.
            double result = TimesFactor * (D * (1.25 - 0.5 * (B_b / D)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D, B_b, result);
            }

            return result;
        }

        /// <summary>
        /// Same as the factored overload with TimesFactor = 1, and it logs with 1.0 for that
        /// factor.
        /// </summary>
        public static double Calc(double D, double B_b)
        {
            double result = D * (1.25 - 0.5 * (B_b / D));

            if (IsLogginActive())
            {
                WriteToLog(1.0, D, B_b, result);
            }

            return result;
        }
    }
}
