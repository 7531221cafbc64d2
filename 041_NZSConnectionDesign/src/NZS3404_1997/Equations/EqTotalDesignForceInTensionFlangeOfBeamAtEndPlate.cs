/*
 * Computes the total design force in a beam tension flange at an end plate as N_tm plus N_f. A
 * second overload multiplies the sum by a factor. The result is computed first and logged
 * afterwards, only if logging is active. The entry cites ASI DG12 Eq. 7.1 at high priority, with
 * N_stf as the displayed result symbol and force-formatted values.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using General.Core;
	using general = General.Core;
    using design = ConnectionDesignFramework.Design;

    public class EqTotalDesignForceInTensionFlangeOfBeamAtEndPlate : design.EqEquation
    {
        /// <summary>
        /// The factored branch shows the factor as index 7 outside the bracketed sum. The plain
        /// branch omits it, so the names, values and result each sit one index lower there.
        /// </summary>
        static void WriteToLog(double TimesFactor, double N_tm, double N_f,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_stf),
						TimesFactor.ToSmartString(),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_tm),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_f), 
                        N_tm.ToSmartString(general.DataType.Force, "{2}[", "]{2}"), N_f.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(general.DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG12 - Eq. 7.1, p. 16", design.EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_stf),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_tm),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_f),
						N_tm.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),N_f.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(general.DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG12 - Eq. 7.1, p. 16", design.EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double N_tm, double N_f)
        {
            // Example: N_tm = 250, N_f = 40 and TimesFactor 1 give 290. A factor of 0 gives 0, and
            // the logged text still shows the operands.
            var Result = TimesFactor * (N_tm + N_f);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_tm, N_f, Result);

            return Result;
        }

        /// <summary>
        /// Same sum without scaling. It passes 1 as the factor, so MustApplyTimesFactor(1) decides
        /// which template WriteToLog uses.
        /// </summary>
        public static double Calc(double N_tm, double N_f)
        {
            var Result = N_tm + N_f;

            if (IsLogginActive())
                WriteToLog(1, N_tm, N_f, Result);

            return Result;
        }
    }
}
