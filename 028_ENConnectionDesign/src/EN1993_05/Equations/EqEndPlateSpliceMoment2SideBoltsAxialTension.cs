using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Linq;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Report entry and result for the two-sided end plate splice moment resistance governed by
    /// bolt tension. The result is the bolt term plus the plate term, divided by 4*(a_p +
    /// e_1prima)*d_prima and multiplied by the lever arm (d - t). Zero a_p + e_1prima or zero
    /// d_prima divides by zero and gives infinity or NaN, with no exception because the arithmetic
    /// is in double.
    /// </summary>
    public class EqEndPlateSpliceMoment2SideBoltsAxialTension : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary> Writes calculations to the log. </summary>
        private static void WriteToLog(double TimesFactor, double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t, double Result)
        {
            // The factored form shows TimesFactor twice: before the symbolic expression and before
            // the expression with numbers. Both branches must keep the same term order as Calc, or
            // the report will not match the returned value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders 0 to 5 are formatting markers, so the symbol names start at {6}.
                // {1}3{1} and {1}2{1} wrap exponents, and {5} wraps the result. Inserting an
                // argument in the array shifts every later index, and both equation strings must
                // be renumbered to match.
                AddEquationToLog(@"{6} = {7}"
                    + @" * ({8}*(((4*{9}*({10}*{11} + (π*{12}{1}3{1}*{13})/32)*{14}) + ({15}*({14} + 2*({16} + {11}))*{17}{1}2{1}*{18}))/(4*({11} + {16})*{14}))*({19} - {20}))"
                    + @" = {7}"
                    + @" * ({21}*(((4*{22}*({23}*{24} + (π*{25}{1}3{1}*{26})/32)*{27}) + ({28}*({27} + 2*({29} + {24}))*{30}{1}2{1}*{31}))/(4*({24} + {29})*{27}))*({32} - {33}))"
                    + @" = {5}{34}{5}",
                new string[] { 
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.phiM_np),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.phi_b),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.n_t),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.N_tf),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.a_p),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_f),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.f_yb),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_prima),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.w_eq),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.e_1prima),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.t_p),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.f_pl),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.t),
                    phi_b.ToSmartString(DataType.Unitless),
                    n_t.ToSmartString(DataType.Unitless),
                    N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    a_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    w_eq.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                },
                "ASI DG24 Sec. 4.11.3",
                EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, every index after {6} is one lower than in the factored
                // branch, so the numbered-values part starts at {20} instead of {21}.
                AddEquationToLog(@"{6} = {7}"
                    + @"*(((4*{8}*({9}*{10} + (π*{11}{1}3{1}*{12})/32)*{13}) + ({14}*({13} + 2*({15} + {10}))*{16}{1}2{1}*{17}))/(4*({10} + {15})*{13}))*({18} - {19})"
                    + @" = {20}"
                    + @"*(((4*{21}*({22}*{23} + (π*{24}{1}3{1}*{25})/32)*{26}) + ({27}*({26} + 2*({28} + {23}))*{29}{1}2{1}*{30}))/(4*({23} + {28})*{26}))*({31} - {32})"
                    + @" = {5}{33}{5}",
                new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.phiM_np),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.phi_b),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.n_t),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.N_tf),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.a_p),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_f),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.f_yb),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_prima),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.w_eq),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.e_1prima),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.t_p),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.f_pl),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.t),
                    phi_b.ToSmartString(DataType.Unitless),
                    n_t.ToSmartString(DataType.Unitless),
                    N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    a_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    w_eq.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                },
                "ASI DG24 Sec. 4.11.3",
                EQuationPriority.Medium);
            }
        }

        /// <summary> Calculates the design moment resistance of a two-sided end plate splice governed by bolt tension. </summary>
        /// <param name="TimesFactor">This is for the Method Eq and Method Eq Invers, when is should be shown, default value is 1.0</param>
        /// <param name="phi_b">Strength reduction factor for bolts.</param>
        /// <param name="n_t">Nt - number of tension rows of bolts.</param>
        /// <param name="N_tf">N't,f - bolt tension force.</param>
        /// <param name="a_p">ap - distance from one flange to bearing centre of bolt.</param>
        /// <param name="d_f">df - bolt diameter.</param>
        /// <param name="f_yb">fyb - yield strength of bolt.</param>
        /// <param name="d_prima">d' - depth dimension.</param>
        /// <param name="w_eq">weq - effective width per bolt row.</param>
        /// <param name="e_1prima">e'1 - distance from one flange to centre of bolt.</param>
        /// <param name="t_p">tp - thickness of end plate.</param>
        /// <param name="f_pl">fpl - yield strength of end plate.</param>
        /// <param name="d">d - total depth of the rolled profile.</param>
        /// <param name="t">t - part of the depth of the rolled profile.</param>
        public static double Calc(double TimesFactor, double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t)
        {
            // The bolt term is 4*n_t*(N_tf*a_p + π*d_f³*f_yb/32)*d_prima, and the plate term is
            // w_eq*(d_prima + 2*(e_1prima + a_p))*t_p²*f_pl. For example, with a_p = 50 and
            // e_1prima = 40 (mm) and d_prima = 300, the divisor is 4*90*300 = 108000. A negative d
            // - t reverses the sign of the result.
            double Result = TimesFactor * (phi_b * ((((4 * n_t * (N_tf * a_p + (Math.PI * Math.Pow(d_f, 3) * f_yb) / 32)) * d_prima + (w_eq * (d_prima + 2 * (e_1prima + a_p)) * Math.Pow(t_p, 2) * f_pl)) / (4 * (a_p + e_1prima) * d_prima)) * (d - t)));

            // Logging happens after the computation so that the logged Result is the same value
            // that is returned.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi_b, n_t, N_tf, a_p, d_f, f_yb, d_prima, w_eq, e_1prima, t_p, f_pl, d, t, Result);

            // The result is not clamped or validated, so a negative or NaN result reaches the
            // caller unchanged.
            return Result;
        }

        /// <summary> Calculates the design moment resistance of a two-sided end plate splice governed by bolt tension. </summary>
        /// <param name="phi_b">Strength reduction factor for bolts.</param>
        /// <param name="n_t">Nt - number of tension rows of bolts.</param>
        /// <param name="N_tf">N't,f - bolt tension force.</param>
        /// <param name="a_p">ap - distance from one flange to bearing centre of bolt.</param>
        /// <param name="d_f">df - bolt diameter.</param>
        /// <param name="f_yb">fyb - yield strength of bolt.</param>
        /// <param name="d_prima">d' - depth dimension.</param>
        /// <param name="w_eq">weq - effective width per bolt row.</param>
        /// <param name="e_1prima">e'1 - distance from one flange to centre of bolt.</param>
        /// <param name="t_p">tp - thickness of end plate.</param>
        /// <param name="f_pl">fpl - yield strength of end plate.</param>
        /// <param name="d">d - total depth of the rolled profile.</param>
        /// <param name="t">t - part of the depth of the rolled profile.</param>
        public static double Calc(double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t)
        {
            // This must stay the same expression as in the factored overload with TimesFactor = 1.
            // Any change to the formula has to be made in both overloads.
            double Result = (phi_b * ((((4 * n_t * (N_tf * a_p + (Math.PI * Math.Pow(d_f, 3) * f_yb) / 32)) * d_prima + (w_eq * (d_prima + 2 * (e_1prima + a_p)) * Math.Pow(t_p, 2) * f_pl)) / (4 * (a_p + e_1prima) * d_prima)) * (d - t)));

            // Passing 1 makes the log use the unfactored layout, which matches the returned value.
            if (IsLogginActive()) WriteToLog(1, phi_b, n_t, N_tf, a_p, d_f, f_yb, d_prima, w_eq, e_1prima, t_p, f_pl, d, t, Result);

            return Result;
        }

    }
}
