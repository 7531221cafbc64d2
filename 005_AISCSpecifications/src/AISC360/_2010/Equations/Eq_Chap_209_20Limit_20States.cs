/*
 * Two capacity checks share one shape: a resistance factor times a stress times a net section
 * modulus, divided by an eccentricity, optionally scaled by a multiplier. EqFlexuralLocalBuckling
 * puts a critical stress F_cr in the stress slot, and EqFlexuralLocalBucklingBottomCopeLonger puts
 * the yield stress F_y there. In each class, Calc computes the value first. Only when logging is
 * active does it hand the inputs and result to its private WriteToLog, which picks a template with
 * or without the multiplier shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Strength from a critical stress acting over a net section modulus, divided by the
    /// eccentricity e.
    /// </summary>
    public class EqFlexuralLocalBuckling : EqEquation
    {
        //──────────────────────────────────────────────────
        //
        // LOGGING
        //
        //──────────────────────────────────────────────────
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_cr, double S_net, double e, double Result)
        {
            // Slots {0} to {5} are the fixed tokens, and the result is wrapped in {5} on both
            // sides. The stress, modulus and eccentricity values are formatted with Units_st,
            // Units_m3 and Units_sl, and the result with Units_k_n.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , EquationNomenclatureAISC360.DisplayName(582) // T_r
                        , TimesFactor.ToSmartString()
                        , EquationNomenclatureAISC360.DisplayName(568) // \phi\Omega
                        , EquationNomenclatureAISC360.DisplayName(216) // S_{net}
                        , EquationNomenclatureAISC360.DisplayName(672) // F_{cr}
                        , EquationNomenclatureAISC360.DisplayName(188) // e
                        , PhiOmega.ToSmartString()
                        , F_cr.ToSmartString(DataType.Units_st, "{2}[", "]{2}")
                        , S_net.ToSmartString(DataType.Units_m3, "{2}[", "]{2}")
                        , e.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Units_k_n, "{2}[", "]{2}")}
                    , "Eq. 9-6", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , EquationNomenclatureAISC360.DisplayName(582) // T_r
                        , EquationNomenclatureAISC360.DisplayName(568) // \phi\Omega
                        , EquationNomenclatureAISC360.DisplayName(216) // S_{net}
                        , EquationNomenclatureAISC360.DisplayName(672) // F_{cr}
                        , EquationNomenclatureAISC360.DisplayName(188) // e
                        , PhiOmega.ToSmartString()
                        , F_cr.ToSmartString(DataType.Units_st, "{2}[", "]{2}")
                        , S_net.ToSmartString(DataType.Units_m3, "{2}[", "]{2}")
                        , e.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Units_k_n, "{2}[", "]{2}")}
                    , "Eq. 9-6", EQuationPriority.High);
        }

        //──────────────────────────────────────────────────
        //
        // CALCULATION FUNCTION
        //
        //──────────────────────────────────────────────────
        public static double Calc(double TimesFactor, double PhiOmega, double F_cr, double S_net, double e)
        {
            // Example: PhiOmega 0.9, F_cr 40, S_net 10, e 5 and multiplier 2 give 2 *
            // (0.9*40*10/5) = 144. A zero e is not guarded: double division yields infinity, or
            // NaN if the numerator is also zero.
            double Result = TimesFactor * (PhiOmega * F_cr * S_net / e);

            // The logging flag is read only after the value is fixed, so it decides whether a log
            // entry is written and nothing else.
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, F_cr, S_net, e, Result);

            return Result;
        }
        public static double Calc(double PhiOmega, double F_cr, double S_net, double e)
        {
            // Same expression as the multiplier overload with the multiplier fixed at 1; the
            // inputs above give 72 here.
            double Result = PhiOmega * F_cr * S_net / e;

            // Passing 1.0 lets one WriteToLog serve both overloads.
            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, F_cr, S_net, e, Result);

            return Result;
        }
    }
    /// <summary>
    /// Same calculation as EqFlexuralLocalBuckling but with the yield stress F_y in the stress
    /// slot, logged under its own equation label.
    /// </summary>
    public class EqFlexuralLocalBucklingBottomCopeLonger : EqEquation
    {
        //──────────────────────────────────────────────────
        //
        // LOGGING
        //
        //──────────────────────────────────────────────────
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double S_net, double e, double Result)
        {
            // Uses the same slot layout as EqFlexuralLocalBuckling: fixed tokens at {0} to {5},
            // then names, then values. The stress value here is F_y, formatted with Units_st as
            // F_cr is there.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , EquationNomenclatureAISC360.DisplayName(582) // T_r
                        , TimesFactor.ToSmartString()
                        , EquationNomenclatureAISC360.DisplayName(568) // \phi\Omega
                        , EquationNomenclatureAISC360.DisplayName(258) // F_{y}
                        , EquationNomenclatureAISC360.DisplayName(672) // F_{cr}
                        , EquationNomenclatureAISC360.DisplayName(188) // e
                        , PhiOmega.ToSmartString()
                        , F_y.ToSmartString(DataType.Units_st, "{2}[", "]{2}")
                        , S_net.ToSmartString(DataType.Units_m3, "{2}[", "]{2}")
                        , e.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Units_k_n, "{2}[", "]{2}")}
                    , "Eq. 9-19", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , EquationNomenclatureAISC360.DisplayName(582) // T_r
                        , EquationNomenclatureAISC360.DisplayName(568) // \phi\Omega
                        , EquationNomenclatureAISC360.DisplayName(258) // F_{y}
                        , EquationNomenclatureAISC360.DisplayName(672) // F_{cr}
                        , EquationNomenclatureAISC360.DisplayName(188) // e
                        , PhiOmega.ToSmartString()
                        , F_y.ToSmartString(DataType.Units_st, "{2}[", "]{2}")
                        , S_net.ToSmartString(DataType.Units_m3, "{2}[", "]{2}")
                        , e.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Units_k_n, "{2}[", "]{2}")}
                    , "Eq. 9-19", EQuationPriority.High);
        }

        //──────────────────────────────────────────────────
        //
        // CALCULATION FUNCTION
        //
        //──────────────────────────────────────────────────
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double S_net, double e)
        {
            // Example: PhiOmega 0.9, F_y 50, S_net 6, e 4 and multiplier 1.5 give 1.5 *
            // (0.9*50*6/4) = 1.5 * 67.5 = 101.25. As in the other class, an e of zero is not
            // checked and yields infinity or NaN.
            double Result = TimesFactor * (PhiOmega * F_y * S_net / e);

            // The value is computed before logging, so the log records exactly what is returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, F_y, S_net, e, Result);

            return Result;
        }
        public static double Calc(double PhiOmega, double F_y, double S_net, double e)
        {
            // Without a multiplier the same inputs give 67.5, and 1.0 is passed to WriteToLog as
            // the multiplier.
            double Result = PhiOmega * F_y * S_net / e;

            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, F_y, S_net, e, Result);

            return Result;
        }
    }
}
