/*
 * Computes a bolt's proof stress as 0.7 · f_ub, optionally scaled by a multiplier, and logs it
 * under "Cl. 10.4.3" at Medium priority. Each Calc overload computes first and writes to the log
 * only while IsLogginActive is true.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltProofStress : EqEquation
    {
        /// <summary>
        /// Both the input and the result are formatted with the Strength_N_mm2 data type, because
        /// the output is a stress and not a force.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double f_ub, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.70*{8}) = {7} * (0.70*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_117_BoltProofStress),
                        TimesFactor.ToSmartString(DataType.DefaultWithNoUnit),
                        Nomenclature.DisplayName(126),

                        f_ub.ToSmartString(Nomenclature.dt.Strength_N_mm2, "{2}[", "]{2}"),
                        Result.ToSmartString(Nomenclature.dt.Strength_N_mm2, "{2}[", "]{2}")
                    }
                , "Cl. 10.4.3", EQuationPriority.Medium);
            }
            else
            {
                // The unfactored line has only one symbol ({7}) and one value ({8}) before the
                // bolded result {9}.
                AddEquationToLog("{6} = 0.70*{7} = 0.70*{8} = {5}{9}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_117_BoltProofStress),
                        Nomenclature.DisplayName(126),

                        f_ub.ToSmartString(Nomenclature.dt.Strength_N_mm2, "{2}[", "]{2}"),
                        Result.ToSmartString(Nomenclature.dt.Strength_N_mm2, "{2}[", "]{2}")
                    }
                    , "Cl. 10.4.3", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: f_ub 800 gives 0.7 · 800 = 560, and with TimesFactor 0.5 it gives 280.
        /// </summary>
        static public double Calc(double TimesFactor, double f_ub)
        {
            //[Clause 10.4.3]
            double Result = TimesFactor * (double)(0.7 * f_ub);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_ub, Result);
            }

            return Result;
        }

        /// <summary>
        /// This overload returns the unscaled 0.7 · f_ub and logs it with a factor of 1.
        /// </summary>
        static public double Calc(double f_ub)
        {
            double Result = (double)(0.7 * f_ub);

            if (IsLogginActive())
            {
                WriteToLog(1, f_ub, Result);
            }

            return Result;
        }
    }
}
