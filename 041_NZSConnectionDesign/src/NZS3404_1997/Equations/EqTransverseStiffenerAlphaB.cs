namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using General.Core;
    using design = ConnectionDesignFramework.Design;

    public class EqTransverseStiffenerAlphaB : design.EqEquation
    {
        /// <summary>
        /// Only the factored branch prints Result. The plain branch writes the fixed text "= 0.50"
        /// and ignores Result, so it would not reflect any change to the constant in Calc.
        /// </summary>
        static void WriteToLog(double TimesFactor,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.50) = {7} * (0.50) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners._beta),
						TimesFactor.ToSmartString(),
						Result.ToSmartString()
                    }, "Cl. 5.14.2.1", design.EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.50",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners._beta)
                    }, "Cl. 5.14.2.1", design.EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor 2 gives 1.0, and TimesFactor 1 gives 0.5.
            var Result = TimesFactor * 0.50;

            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);

            return Result;
        }

        /// <summary>
        /// Takes no input and returns 0.50, passing 1 as the factor for logging.
        /// </summary>
        public static double Calc()
        {
            var Result = 0.50;

            if (IsLogginActive())
                WriteToLog(1, Result);

            return Result;
        }
    }
}
