using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Linq;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary> Effective width per bolt row w_eq of the end plate in a two-sided end plate splice. </summary> 
    public class EqEndPlateSpliceMoment2SideWeq : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary> Writes calculations to the log. </summary>
        private static void WriteToLog(double TimesFactor, double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima, double Result)
        {
            // Both branches format n_t as unitless and M_yl as a moment. These must match the
            // units of the inputs.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The index order is M_yl, d, t, t_p, f_pl, n_t, d_h, e_1prima, d_prima, which
                // follows the parameter order of Calc.
                AddEquationToLog(@"{6} = {7}"
                    + @" * (((4*{8})/(({9} - {10})*{11}{1}2{1}*{12}) + ({13}*{14}/{15}))*(({16}*{15})/(2*({16} + {15}))))"
                    + @" = {7}"
                    + @" * (((4*{17})/(({18} - {19})*{20}{1}2{1}*{21}) + ({22}*{23}/{24}))*(({25}*{24})/(2*({25} + {24}))))"
                    + @" = {5}{26}{5}",
                new string[] { 
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.w_eq),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.M_yl),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.t),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.t_p),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.f_pl),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.n_t),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_h),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.e_1prima),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_prima),
                    M_yl.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    n_t.ToSmartString(DataType.Unitless),
                    d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                },
                "ASI DG24 Sec. 4.11.3",
                EQuationPriority.High);
            }
            else
            {
                // Without the factor, the numbered values start at {16}, one lower than in the
                // factored branch.
                AddEquationToLog(@"{6} = ((4*{7})/(({8} - {9})*{10}{1}2{1}*{11}) + ({12}*{13}/{14}))*(({15}*{14})/(2*({15} + {14})))"
                    + @" = ((4*{16})/(({17} - {18})*{19}{1}2{1}*{20}) + ({21}*{22}/{23}))*(({24}*{23})/(2*({24} + {23})))"
                    + @" = {5}{25}{5}",
                new string[] { 
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.w_eq),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.M_yl),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.t),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.t_p),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.f_pl),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.n_t),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_h),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.e_1prima),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_prima),
                    M_yl.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    n_t.ToSmartString(DataType.Unitless),
                    d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                },
                "ASI DG24 Sec. 4.11.3",
                EQuationPriority.High);
            }
        }

        /// <summary> Calculates the effective width per bolt row of the end plate from the yield line moment. </summary>
        /// <param name="TimesFactor">This is for the Method Eq and Method Eq Invers, when is should be shown, default value is 1.0</param>
        /// <param name="M_yl">Yield line moment of the end plate (calculated in <see cref="EqEndPlateSpliceMoment2SideMyl"/>)</param>
        /// <param name="d">Total depth of the rolled section</param>
        /// <param name="t">Part of the depth dimension of arbitrary steel section</param>
        /// <param name="t_p">Thickness of end plate</param>
        /// <param name="f_pl">Yield strength of end plate</param>
        /// <param name="n_t">Number of tension rows</param>
        public static double Calc(double TimesFactor, double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima)
        {
            // The effective width is (4*M_yl/((d - t)*t_p²*f_pl) + n_t*d_h/e_1prima) multiplied by
            // d_prima*e_1prima/(2*(d_prima + e_1prima)). The second factor is half the
            // harmonic-style combination of d_prima and e_1prima. For example, with d_prima = 300
            // and e_1prima = 60, it is 18000/720 = 25. Zero t_p, f_pl, e_1prima or d - t, or
            // d_prima = -e_1prima, divides by zero and gives infinity or NaN. The result feeds
            // w_eq in EqEndPlateSpliceMoment2SideBoltsAxialTension.
            double Result = TimesFactor * (((4 * M_yl) / ((d - t) * Math.Pow(t_p, 2) * f_pl) + n_t * d_h / e_1prima) * ((d_prima * e_1prima) / (2 * (d_prima + e_1prima))));

            if (IsLogginActive()) WriteToLog(TimesFactor, M_yl, d, t, t_p, f_pl, n_t, d_h, e_1prima, d_prima, Result);

            return Result;
        }

        /// <summary> Calculates the effective width per bolt row of the end plate from the yield line moment. </summary>
        /// <param name="M_yl">Yield line moment of the end plate (calculated in <see cref="EqEndPlateSpliceMoment2SideMyl"/>)</param>
        /// <param name="d">Total depth of the rolled section</param>
        /// <param name="t">Part of the depth dimension of arbitrary steel section</param>
        /// <param name="t_p">Thickness of end plate</param>
        /// <param name="f_pl">Yield strength of end plate</param>
        /// <param name="n_t">Number of tension rows</param>
        public static double Calc(double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima)
        {
            // This must stay the same as the factored expression with a factor of 1.
            double Result = ((4 * M_yl) / ((d - t) * Math.Pow(t_p, 2) * f_pl) + n_t * d_h / e_1prima) * ((d_prima * e_1prima) / (2 * (d_prima + e_1prima)));

            // Passing 1 makes the log use the unfactored layout.
            if (IsLogginActive()) WriteToLog(1, M_yl, d, t, t_p, f_pl, n_t, d_h, e_1prima, d_prima, Result);

            return Result;
        }

    }
}
