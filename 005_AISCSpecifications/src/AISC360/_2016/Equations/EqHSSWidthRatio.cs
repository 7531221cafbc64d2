namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqHSSWidthRatio : EqEquation
    {
        /// <summary>
        /// Formats B_p and B_HSS as short lengths but the result with no unit, since the two
        /// lengths cancel.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_p, double B_HSS, double Result)
        {
            // With the factor shown, indices 6–9 are symbols and the factor, and 10–12 are values.
            // The plain branch below drops the factor slot and shifts each of these down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(789), // beta
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(82),
                        EquationNomenclatureAISC360.DisplayName(76),
                        B_p.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        B_HSS.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    },
                    "",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(789), // beta
                        EquationNomenclatureAISC360.DisplayName(82),
                        EquationNomenclatureAISC360.DisplayName(76),
                        B_p.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        B_HSS.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    },
                    "",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: B_p=8, B_HSS=10, TimesFactor=1 gives 0.8. B_HSS of zero produces infinity, or
        /// NaN when B_p is also zero, and no input is validated.
        /// </summary>
        public static double Calc(double TimesFactor, double B_p, double B_HSS)
        {
            double result = TimesFactor * (B_p / B_HSS);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_p, B_HSS, result);
            }

            return result;
        }

        /// <summary>
        /// Identical to the factored overload with TimesFactor = 1, which it passes to the log so
        /// both overloads share one formatter.
        /// </summary>
        public static double Calc(double B_p, double B_HSS)
        {
            double result = B_p / B_HSS;

            if (IsLogginActive())
            {
                WriteToLog(1.0, B_p, B_HSS, result);
            }

            return result;
        }
    }
}
