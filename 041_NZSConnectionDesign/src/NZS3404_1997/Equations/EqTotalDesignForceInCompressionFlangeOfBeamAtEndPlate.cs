/*
 * Computes the total design force in a beam compression flange at an end plate as N_cm plus N_f. A
 * second overload multiplies that sum by a factor. Each Calc computes its result before logging,
 * and logging runs only when IsLogginActive reports true, so the entry always shows the value that
 * is returned. Entries cite ASI DG12 Eq. 7.2 at high priority and use NomenclatureStiffeners
 * display names, with N_scf as the result symbol.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using General.Core;
	using general = General.Core;
    using design = ConnectionDesignFramework.Design;

    public class EqTotalDesignForceInCompressionFlangeOfBeamAtEndPlate : design.EqEquation
    {
        /// <summary>
        /// Picks one of two templates. The factored one brackets the sum after the factor at index
        /// 7. The plain one drops the factor, so its value indices start one lower.
        /// </summary>
        static void WriteToLog(double TimesFactor, double N_cm, double N_f,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_scf),
						TimesFactor.ToSmartString(),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_cm),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_f), 
                        N_cm.ToSmartString(general.DataType.Force, "{2}[", "]{2}"), N_f.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(general.DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG12 - Eq. 7.2, p. 16", design.EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_scf),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_cm),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.N_f),
						N_cm.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),N_f.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),
						Result.ToSmartString(general.DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG12 - Eq. 7.2, p. 16", design.EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double N_cm, double N_f)
        {
            // Example: N_cm = 300, N_f = 50 and TimesFactor 1.2 give 1.2 * 350 = 420. Inputs are
            // not checked for sign, so negative forces go straight into the sum.
            var Result = TimesFactor * (N_cm + N_f);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_cm, N_f, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled sum; 1 is handed to WriteToLog as the factor.
        /// </summary>
        public static double Calc(double N_cm, double N_f)
        {
            var Result = N_cm + N_f;

            if (IsLogginActive())
                WriteToLog(1, N_cm, N_f, Result);

            return Result;
        }
    }
}
