using System;

using General.Core;

using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Same moment formula as for l_1, but over length l_2: 0.25*t_p²*f_pl*l_2, optionally times
    /// the number of plates.
    /// </summary>
    public class EqEPSpliceM4sM2p : EqEquation
    {
        /// <summary>
        /// The format indices must match the array. The six fixed tokens take 0 to 5, the symbol
        /// names follow, then the formatted values and the result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is the factor, so the symbols and values sit one index higher than in
                // the branch without it.
                AddEquationToLog("{6} = {7} * (0.25*{8}{1}2{1}*{9}*{10}) = {7} * (0.25*{11}{1}2{1}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.EVariable.M4S_M2P),
                        TimesFactor.ToSmartString(DataType.Generic),
                        Nomenclature.DisplayName(Nomenclature.EVariable.T_P),
                        Nomenclature.DisplayName(Nomenclature.EVariable.F_PL),
                        Nomenclature.DisplayName(Nomenclature.EVariable.L_2),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        l_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "DG24 Sec. 4.11.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.25*{7}{1}2{1}*{8}*{9} = 0.25*{10}{1}2{1}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.EVariable.M4S_M2P),
                        Nomenclature.DisplayName(Nomenclature.EVariable.T_P),
                        Nomenclature.DisplayName(Nomenclature.EVariable.F_PL),
                        Nomenclature.DisplayName(Nomenclature.EVariable.L_2),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        l_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "DG24 Sec. 4.11.5", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the moment capacity of splice plate for use in eccentrically loaded splice connections with welds perpendicular to applied load.
        /// </summary>
        /// <param name="TimesFactor">Number (default 1) of splice plates, the  moment capacity is multiple of.</param>
        /// <param name="t_p">Thickness of the splice plate.</param>
        /// <param name="f_pl">Tensile strength of splice plate.</param>
        /// <param name="l_2">Length of splice plate to the right of the connecting weld.</param>
        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_2)
        {
            // Negative values are not rejected. A negative l_2 or f_pl gives a negative capacity,
            // but t_p's sign is lost by squaring. Example: t_p 12, f_pl 250, l_2 100 gives
            // 0.25*144*250*100 = 900,000, or 2,700,000 for three plates.
            double Result = TimesFactor * (0.25 * Math.Pow(t_p, 2) * f_pl * l_2);
            // The calculation happens first, so the returned value is the same whether logging is
            // on or off.
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, f_pl, l_2, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the moment capacity of splice plate for use in eccentrically loaded splice connections with welds perpendicular to applied load.
        /// </summary>
        /// <param name="t_p">Thickness of the splice plate.</param>
        /// <param name="f_pl">Tensile strength of splice plate.</param>
        /// <param name="l_2">Length of splice plate to the right of the connecting weld.</param>
        public static double Calc(double t_p, double f_pl, double l_2)
        {
            // Matches the four-argument overload called with TimesFactor 1.
            double Result = 0.25 * Math.Pow(t_p, 2) * f_pl * l_2;
            if (IsLogginActive())
                WriteToLog(1, t_p, f_pl, l_2, Result);
            return Result;
        }
    }
}
