/*
 * Computes a minimum plate thickness as √((b − d/2 + t)·(P_r/0.9) / ((1 + DeltaPrying)·N_bolts)),
 * optionally times a factor, and records the substituted equation when logging is active. Each
 * Calc computes first, passes the result to WriteToLog, and returns it regardless of logging.
 * Lengths and the result are logged in mm and P_r in kN. The class holds no state.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqRectangularEndPlateCSMinimumPlateThickness : EqEquation
    {
        /// <summary>
        /// Template indices: {0}–{5} are fixed tokens and {6} is the result symbol. Then come the
        /// factor (scaled form only), six symbol names, six values and the result. Adding or
        /// removing an array entry means renumbering every later placeholder in the matching
        /// template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double d, double t, double P_r, double DeltaPrying, double N_bolts, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (((({8} - ({9}/2) + {10})*({11}/0.9))/((1 + {12})*{13})){1}1/2{1}) = {7} * (((({14} - ({15}/2) + {16})*({17}/0.9))/((1 + {18})*{19})){1}1/2{1}) = {5}{20}{5}",
                new string[]
                {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(117),
                TimesFactor.ToSmartString(),
                EquationNomenclatureAISC360.DisplayName(69),
                EquationNomenclatureAISC360.DisplayName(3),
                EquationNomenclatureAISC360.DisplayName(41),
                EquationNomenclatureAISC360.DisplayName(28),
                EquationNomenclatureAISC360.DisplayName(53),
                EquationNomenclatureAISC360.DisplayName(114),

                b.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                d.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                t.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                P_r.ToSmartString(DataType.kN, "{2}[", "]{2}"),
                DeltaPrying.ToSmartString(),
                N_bolts.ToSmartString(),
                Result.ToSmartString(DataType.mm, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ((({7} - ({8}/2) + {9})*({10}/0.9))/((1 + {11})*{12})){1}1/2{1} = ((({13} - ({14}/2) + {15})*({16}/0.9))/((1 + {17})*{18})){1}1/2{1} = {5}{19}{5}",
                new string[]
                {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(117),
                EquationNomenclatureAISC360.DisplayName(69),
                EquationNomenclatureAISC360.DisplayName(3),
                EquationNomenclatureAISC360.DisplayName(41),
                EquationNomenclatureAISC360.DisplayName(28),
                EquationNomenclatureAISC360.DisplayName(53),
                EquationNomenclatureAISC360.DisplayName(114),

                b.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                d.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                t.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                P_r.ToSmartString(DataType.kN, "{2}[", "]{2}"),
                DeltaPrying.ToSmartString(),
                N_bolts.ToSmartString(),
                Result.ToSmartString(DataType.mm, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);

        }

        public static double Calc(double TimesFactor, double b, double d, double t, double P_r, double DeltaPrying, double N_bolts)
        {
            // Operator precedence makes the length b − (d/2) + t, not (b − d)/2 + t. Example: b
            // 50, d 20 and t 10 give 50, and P_r 90 gives 100. Their product, 5000, divided by (1
            // + 1)·1 is 2500, with a root of 50. A zero N_bolts or a DeltaPrying of −1 divides by
            // zero, and a negative radicand gives NaN.
            double result = TimesFactor * Math.Sqrt(((b - d / 2 + t) * (P_r / 0.9) / ((1 + DeltaPrying) * N_bolts)));
            if (IsLogginActive()) WriteToLog(TimesFactor, b, d, t, P_r, DeltaPrying, N_bolts, result);
            return result;
        }

        /// <summary>
        /// This is the unscaled form; it passes 1 as the factor so the log writer can be shared.
        /// </summary>
        public static double Calc(double b, double d, double t, double P_r, double DeltaPrying, double N_bolts)
        {
            double result = Math.Sqrt(((b - d / 2 + t) * (P_r / 0.9) / ((1 + DeltaPrying) * N_bolts)));
            if (IsLogginActive()) WriteToLog(1, b, d, t, P_r, DeltaPrying, N_bolts, result);
            return result;
        }
    }
}
