/*
 * Computes the inclined design force on a compression flange weld by subtracting half of N from
 * N_cm. An overload multiplies that difference by a factor. Both overloads compute before logging,
 * and log only when logging is active. The entry, N_tcf in the display names, cites ASI DG12 Eq.
 * 7.6 at high priority.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using General.Core;
	using general = General.Core;
    using design = ConnectionDesignFramework.Design;

    public class EqTotalInclinedDesignForceInCompressionFlangeActingOnFlangeWeld : design.EqEquation
    {
        /// <summary>
        /// The 0.50 in both templates is literal text matching the 0.5 coefficient in Calc. If the
        /// coefficient changes, both templates must change with it, or the log will disagree with
        /// the result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double N_cm, double N,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - 0.50*{9}) = {7} * ({10} - 0.50*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_tcf),
						TimesFactor.ToSmartString(),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_cm),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N), 
                        N_cm.ToSmartString(general.DataType.Force, "{2}[", "]{2}"), N.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(general.DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG12 - Eq. 7.6, p. 17", design.EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 0.50*{8} = {9} - 0.50*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_tcf),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_cm),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N),
						N_cm.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),N.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(general.DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG12 - Eq. 7.6, p. 17", design.EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double N_cm, double N)
        {
            // Example: N_cm = 400, N = 100 and TimesFactor 1 give 400 - 50 = 350. When N exceeds
            // twice N_cm, the result is negative, and nothing here clamps it.
            var Result = TimesFactor * (N_cm - 0.5*N);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_cm, N, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled difference; the factor passed to WriteToLog is 1.
        /// </summary>
        public static double Calc(double N_cm, double N)
        {
            var Result = N_cm - 0.5*N;

            if (IsLogginActive())
                WriteToLog(1, N_cm, N, Result);

            return Result;
        }
    }
}
