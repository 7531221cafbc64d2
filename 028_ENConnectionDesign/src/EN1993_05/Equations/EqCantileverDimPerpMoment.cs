/*
 * Returns one cantilever length, optionally multiplied by a factor, as the critical dimension for
 * the perpendicular moment, and logs the step when logging is active. The two Calc overloads
 * compute first and then call WriteToLog. The unfactored one passes 1.0 as the factor.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Gives the critical dimension resisting a perpendicular moment.
    /// </summary>
    public class EqCantileverDimPerpMoment : EqEquation
    {
        /// <summary>
        /// Uses one display name for both sides of the equation. The short form shows only that
        /// symbol and the result, wrapped by token {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_cantilever, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(93), TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(93), n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "DG1 Sec 3.1.2");
            else
                EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(93), NomenclatureBasePlate.DisplayName(93), n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "DG1 Sec 3.1.2");
        }



        public static double Calc(double TimesFactor, double n_cantilever)
        {
            // A factor of 0.9 with a length of 80 gives 72.
            double result = TimesFactor * n_cantilever;
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, n_cantilever, result);
            return result;
        }

        public static double Calc(double n_cantilever)
        {
            // The input is returned unchanged.
            double result = n_cantilever;
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, n_cantilever, result);
            return result;
        }
    }
}
