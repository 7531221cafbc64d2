/*
 * Converts a nominal slip resistance into a design slip strength by dividing it by the partial
 * safety factor γ_mf, optionally scaled by a multiplier, and logs the working under "Cl. 10.4.3".
 * Its V_nsf input is the kind of value EqBoltNominalShearSlipFrictionCapacity returns, so the two
 * are naturally used in sequence. Each Calc overload divides first and only then logs, while
 * IsLogginActive is true.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltShearSlipFrictionStrength
        : EqEquation
    {
        /// <summary>
        /// V_nsf and the result are both formatted as Force_kN, and γ_mf is printed without a unit.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double V_nsf, double gamma_mf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                   new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_341_BoltShearSlipFrictionStrength),
                        TimesFactor.ToSmartString(DataType.DefaultWithNoUnit),

                        Nomenclature.Disp_V_nsf,
                        Nomenclature.Disp_gamma_mf,
                        V_nsf.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        gamma_mf.ToSmartString(DataType.DefaultWithNoUnit),
                        Result.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}")
                    }
                    , "Cl. 10.4.3"
                    );
            }
            else
            {
                // The unfactored line keeps the symbols at {7}–{8}, the values at {9}–{10} and the
                // result at {11}.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                   new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_341_BoltShearSlipFrictionStrength),

                        Nomenclature.Disp_V_nsf,
                        Nomenclature.Disp_gamma_mf,
                        V_nsf.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        gamma_mf.ToSmartString(DataType.DefaultWithNoUnit),
                        Result.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}")
                    }
                    , "Cl. 10.4.3"
                    );
            }
        }

        /// <summary>
        /// Example: V_nsf 50, γ_mf 1.25 gives 40, and with TimesFactor 0.9 it gives 36. In double
        /// arithmetic, γ_mf of 0 yields infinity or NaN rather than an exception.
        /// </summary>
        static public double Calc(double TimesFactor, double V_nsf, double gamma_mf)
        {
            double Result = TimesFactor * (V_nsf / gamma_mf);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_nsf, gamma_mf, Result);
            }

            return Result;
        }

        /// <summary>
        /// This overload returns the unscaled ratio and logs it with a factor of 1.
        /// </summary>
        static public double Calc(double V_nsf, double gamma_mf)
        {
            double Result = V_nsf / gamma_mf;

            if (IsLogginActive())
            {
                WriteToLog(1, V_nsf, gamma_mf, Result);
            }

            return Result;
        }
    }
}
