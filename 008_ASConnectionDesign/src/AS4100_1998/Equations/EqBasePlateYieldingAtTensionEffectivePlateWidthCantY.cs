/*
 * Computes a plate width as the smaller of two candidates, twice one length or twice another
 * length divided by a count, and can scale it by a multiplier. Each Calc overload finishes the
 * arithmetic first. Only after that, and only when IsLogginActive returns true, does it pass the
 * inputs and result to WriteToLog, which records the working through the inherited
 * AddEquationToLog. Logging therefore has no effect on the returned value.
 */
using System;
using System.Linq;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;
using ConnectionDesignFramework;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldingAtTensionEffectivePlateWidthCantY : EqEquation
    {
        /// <summary>
        /// Picks one of two templates. When MustApplyTimesFactor accepts the factor, the multiplier
        /// is printed in front of the min expression; otherwise it is left out. Both arrays start
        /// with the same six fixed entries, which fill {0} to {5}, so symbol names and values begin
        /// at {6}. Each array's order must match its own template's numbering.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_c, double b_i, int n_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (min(2*{8}, 2*{9}/{10})) = {7} * (min(2*{11}, 2*{12}/{13})) = {5}{14}{5}",
                new string[]
                { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_e),
                DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.S_c_min), 
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_i_max), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.n_b_max),
                DoubleExtension.ToSmartString(s_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"), Convert.ToString(n_b), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = min(2*{7}, 2*{8}/{9}) = min(2*{10}, 2*{11}/{12}) = {5}{13}{5}",
                    new string[]
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_e),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.S_c_min),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_i_max), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.n_b_max),
                DoubleExtension.ToSmartString(s_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"), Convert.ToString(n_b), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double s_c, double b_i, int n_b)
        {
            // Example: s_c = 50, b_i = 120 and n_b = 2 give min(100, 120) = 100, which is then
            // multiplied by the factor. Because b_i is a double, n_b = 0 gives an infinite second
            // candidate instead of throwing.
            double T_eps = TimesFactor * MathEx.Min(2 * s_c, 2 * b_i / n_b);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, s_c, b_i, n_b, T_eps);
            }
            
            return T_eps;
        }

        /// <summary>
        /// Logs with a factor of 1, so the value shown in the log matches the unscaled result
        /// computed here.
        /// </summary>
        public static double Calc(double s_c, double b_i, int n_b)
        {
            double T_eps = MathEx.Min(2 * s_c, 2 * b_i / n_b);
            if (IsLogginActive())
            {
                WriteToLog(1, s_c, b_i, n_b, T_eps);
            }

            return T_eps;
        }

    }
}
