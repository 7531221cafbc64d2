/*
 * Computes the inclined design force on a tension flange weld by adding half of N to N_tm. An
 * overload multiplies that total by a factor. The result is fixed before logging, which happens
 * only when logging is active. The logged equation shows N_ttf as the result symbol and cites ASI
 * DG12 Eq. 7.5 at high priority.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using General.Core;
	using general = General.Core;
    using design = ConnectionDesignFramework.Design;

    public class EqTotalInclinedDesignForceInTensionFlangeActingOnFlangeWeld : design.EqEquation
    {
        /// <summary>
        /// The literal 0.50 in each template mirrors the 0.5 in Calc and must be kept in step with
        /// it. The factored template inserts the factor at index 7 and shifts every later index by
        /// one.
        /// </summary>
        static void WriteToLog(double TimesFactor, double N_tm, double N,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + 0.50*{9}) = {7} * ({10} + 0.50*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_ttf),
						TimesFactor.ToSmartString(),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_tm),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N), 
                        N_tm.ToSmartString(general.DataType.Force, "{2}[", "]{2}"), N.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(general.DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG12 - Eq. 7.5, p. 17", design.EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + 0.50*{8} = {9} + 0.50*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_ttf),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_tm),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N),
						N_tm.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),N.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(general.DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG12 - Eq. 7.5, p. 17", design.EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double N_tm, double N)
        {
            // Example: N_tm = 400, N = 100 and TimesFactor 1.1 give 1.1 * (400 + 50) = 495.
            // Negative inputs are not rejected and simply enter the sum.
            var Result = TimesFactor * (N_tm + 0.5*N);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_tm, N, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form, passing 1 as the factor to WriteToLog.
        /// </summary>
        public static double Calc(double N_tm, double N)
        {
            var Result = N_tm + 0.5*N;

            if (IsLogginActive())
                WriteToLog(1, N_tm, N, Result);

            return Result;
        }
    }
}
