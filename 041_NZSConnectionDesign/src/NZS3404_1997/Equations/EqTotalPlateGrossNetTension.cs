/*
 * Adds two tension values, phi_N_ti1 and phi_N_ti2, into one total. A second overload scales that
 * total by a factor. Each Calc computes first and logs only when logging is active. The log labels
 * the result N_tn and the inputs phi_N_t1 and phi_Nf_t2, taken from
 * NomenclatureFlangePlateSplices, and cites SCNZ 14.1 XIV.E.6 at low priority.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using General.Core;
	using general = General.Core;
    using design = ConnectionDesignFramework.Design;

    public class EqTotalPlateGrossNetTension : design.EqEquation
    {
        /// <summary>
        /// The parameter names differ from the displayed symbols: phi_N_ti1 is shown as phi_N_t1,
        /// and phi_N_ti2 as phi_Nf_t2. The label order in the array must follow the value order, or
        /// the log will pair names with the wrong numbers.
        /// </summary>
        static void WriteToLog(double TimesFactor, double phi_N_ti1, double phi_N_ti2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.N_tn), 
                    TimesFactor.ToSmartString(),
                    NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.phi_N_t1),
                    NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.phi_Nf_t2),
                    phi_N_ti1.ToSmartString(general.DataType.Force, "{2}[", "]{2}"), 
                    phi_N_ti2.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(general.DataType.Force, "{2}[", "]{2}")
                }, "SCNZ 14.1 : 2007 XIV.E.6", design.EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~", 
                    NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.N_tn),
                    NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.phi_N_t1),
                    NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.phi_Nf_t2),
                    phi_N_ti1.ToSmartString(general.DataType.Force, "{2}[", "]{2}"), 
                    phi_N_ti2.ToSmartString(general.DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(general.DataType.Force, "{2}[", "]{2}")
                }, "SCNZ 14.1 : 2007 XIV.E.6", design.EQuationPriority.Low);
            }
		}

        public static double Calc(double TimesFactor, double phi_N_ti1, double phi_N_ti2)
        {
            // Example: phi_N_ti1 = 500, phi_N_ti2 = 320 and TimesFactor 1 give 820. With a factor
            // of 0.9, the result is 738.
            var Result = TimesFactor*(phi_N_ti1 + phi_N_ti2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_N_ti1, phi_N_ti2, Result);

            return Result;
        }
        
        /// <summary>
        /// Same sum, unscaled; 1 is passed to WriteToLog as the factor.
        /// </summary>
        public static double Calc(double phi_N_ti1, double phi_N_ti2)
        {
            var Result = phi_N_ti1 + phi_N_ti2;

            if (IsLogginActive())
                WriteToLog(1, phi_N_ti1, phi_N_ti2, Result);

            return Result;
        }
    }
}
