/*
 * Returns 0.3 times the moment M_cyd, optionally scaled by a factor, and logs the substitution
 * when logging is active. The two Calc overloads compute the value and pass it, with M_cyd, to the
 * private WriteToLog. WriteToLog selects a template with or without the factor, and both input and
 * result are formatted as moments.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlangeMinimumRequiredMajorAxisMoment : EqEquation
    {
        /// <summary>
        /// Builds log text only. Both branches pass the same clause label and Medium priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_cyd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.3*{8}) = {7} * (0.3*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.eName.Flange_Minimum_Required_Major_Axis_Moment),
                    TimesFactor.ToSmartString(DataType.NoType),
                    Nomenclature.DisplayName(Nomenclature.eName.Design_Moment_For_Major_Axis_Resistance),
                    M_cyd.ToSmartString(DataType.UnitMoment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitMoment, "{2}[", "]{2}") }, "Cl. 10.7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.3*{7} = 0.3*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.eName.Flange_Minimum_Required_Major_Axis_Moment),
                    Nomenclature.DisplayName(Nomenclature.eName.Design_Moment_For_Major_Axis_Resistance),
                    M_cyd.ToSmartString(DataType.UnitMoment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitMoment, "{2}[", "]{2}") }, "Cl. 10.7", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double M_cyd)
        {
            // Example: M_cyd = 200 gives 60, and with TimesFactor 1.5 it gives 90. The result
            // keeps the sign of M_cyd.
            double Result = TimesFactor * (0.3 * M_cyd);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_cyd, Result);
            }
            return Result;
        }

        public static double Calc(double M_cyd)
        {
            // Factor-free form. It logs with a factor of 1, which the inherited
            // MustApplyTimesFactor then judges.
            double Result = 0.3 * M_cyd;
            if (IsLogginActive())
            {
                WriteToLog(1, M_cyd, Result);
            }
            return Result;
        }
    }
}
