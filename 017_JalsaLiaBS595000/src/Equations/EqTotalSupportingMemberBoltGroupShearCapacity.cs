/*
 * Adds twice the shear capacity P_sTop to the summed shear capacity SumP_s to give the total shear
 * capacity of the supporting member bolt group, optionally scaled by a times factor. The result is
 * logged under the symbol P_ss. The two-argument overload forwards 1d. Each Calc computes the
 * value and then, if logging is active, passes the inputs and the result to WriteToLog, whose
 * templates print the literal 2 next to P_sTop.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Total shear capacity of supporting member bolt group
    /// </summary>
    public class EqTotalSupportingMemberBoltGroupShearCapacity : EqEquation
    {
        /// <summary>
        /// Slots {0} to {5} are Nomenclature tokens. The force values are wrapped in the {2} token
        /// with brackets.
        /// </summary>
        static void WriteToLog(double TimesFactor, double P_sTop, double SumP_s, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factored template shows the doubling as a literal "2*" in both halves,
                // matching the 2.0 coefficient in Calc.
                AddEquationToLog("{6} = {7} * (2*{8} + {9}) = {7} * (2*{10} + {11}) = {5}{12}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.P_ss),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.P_sTop),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.SigmaP_s),
                        P_sTop.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        SumP_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p24",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} + {8} = 2*{9} + {10} = {5}{11}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.P_ss),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.P_sTop),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.SigmaP_s),
                        P_sTop.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        SumP_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p24",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Total shear capacity of supporting member bolt group
        /// </summary>
        public static double Calc(double TimesFactor, double P_sTop, double SumP_s)
        {
            // Unlike the bearing total, P_sTop is doubled here. For example, P_sTop = 40 and
            // SumP_s = 120 give 80 + 120 = 200, and a factor of 1.1 gives 220.
            double Result = TimesFactor * (2.0*P_sTop + SumP_s);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, P_sTop, SumP_s, Result);
            }
            return Result;
        }

        /// <summary>
        /// Total shear capacity of supporting member bolt group
        /// </summary>
        public static double Calc(double P_sTop, double SumP_s)
        {
            // Unscaled form: P_sTop = 40 and SumP_s = 120 return 200.
            double Result = 2.0*P_sTop + SumP_s;

            if (EqEquation.IsLogginActive())
            {
                // Passes 1d so that the shared logger has a factor to test.
                WriteToLog(1d, P_sTop, SumP_s, Result);
            }
            return Result;
        }
    }
}
