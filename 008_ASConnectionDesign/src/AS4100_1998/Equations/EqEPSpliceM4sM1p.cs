using System;

using General.Core;

using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Moment capacity of a splice plate over length l_1, taken as 0.25*t_p²*f_pl*l_1, with an
    /// optional multiplier for several plates.
    /// </summary>
    public class EqEPSpliceM4sM1p : EqEquation
    {
        /// <summary>
        /// Logs both the symbolic and the substituted form. Array entries 0 to 5 are fixed tokens,
        /// so values start at index 6.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Showing the factor adds {7}, which moves every later index up by one compared
                // with the branch below. Keep the string and the array in step.
                AddEquationToLog("{6} = {7} * (0.25*{8}{1}2{1}*{9}*{10}) = {7} * (0.25*{11}{1}2{1}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.EVariable.M4S_M1P),
                        TimesFactor.ToSmartString(DataType.Generic),
                        Nomenclature.DisplayName(Nomenclature.EVariable.T_P),
                        Nomenclature.DisplayName(Nomenclature.EVariable.F_PL),
                        Nomenclature.DisplayName(Nomenclature.EVariable.L_1),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        l_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "DG24 Sec. 4.11.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.25*{7}{1}2{1}*{8}*{9} = 0.25*{10}{1}2{1}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.EVariable.M4S_M1P),
                        Nomenclature.DisplayName(Nomenclature.EVariable.T_P),
                        Nomenclature.DisplayName(Nomenclature.EVariable.F_PL),
                        Nomenclature.DisplayName(Nomenclature.EVariable.L_1),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        l_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "DG24 Sec. 4.11.5", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the moment capacity of splice plate for use in eccentrically loaded splice connections with welds parallel to applied load.
        /// </summary>
        /// <param name="TimesFactor">Number (default 1) of splice plates, the  moment capacity is multiple of.</param>
        /// <param name="t_p">Thickness of the splice plate.</param>
        /// <param name="f_pl">Tensile strength of splice plate.</param>
        /// <param name="l_1">Length of splice plate to the left connecting weld.</param>
        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_1)
        {
            // No input is checked. t_p is squared, so its sign is lost, and a zero input gives
            // zero. Example: t_p 10, f_pl 300, l_1 200 gives 0.25*100*300*200 = 1,500,000, or
            // 3,000,000 with TimesFactor 2.
            double Result = TimesFactor * (0.25 * Math.Pow(t_p, 2) * f_pl * l_1);
            // The result is computed before the logging check, so logging never changes the
            // returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, f_pl, l_1, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the moment capacity of splice plate for use in eccentrically loaded splice connections with welds parallel to applied load.
        /// </summary>
        /// <param name="t_p">Thickness of the splice plate.</param>
        /// <param name="f_pl">Tensile strength of splice plate.</param>
        /// <param name="l_1">Length of splice plate to the left connecting weld.</param>
        public static double Calc(double t_p, double f_pl, double l_1)
        {
            // Gives the same result as the other overload with TimesFactor 1.
            double Result = 0.25 * Math.Pow(t_p, 2) * f_pl * l_1;
            if (IsLogginActive())
                WriteToLog(1, t_p, f_pl, l_1, Result);
            return Result;
        }
    }
}
