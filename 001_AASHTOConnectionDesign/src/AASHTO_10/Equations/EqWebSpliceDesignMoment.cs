using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Computes the design moment M_d for a web splice as (t_w*D^2/12)*|R_h*F_cf - R_cf*f_ncf|,
    /// optionally scaled by a factor.
    /// </summary>
    public class EqWebSpliceDesignMoment : EqEquation
    {
        /// <summary>
        /// The result is formatted as a Moment rather than a Force, which is the only formatting
        /// difference from the T_d log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w, double D, double R_h, double F_cf, double R_cf, double f_ncf, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The pairs of {1} tokens around 2 mark D squared in the rendered text; the log
                // writes Abs, matching the Math.Abs used in the code.
                AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1}/12.0)*Abs({10}*{11} - {12}*{13})) = {7} * (({14}*{15}{1}2{1}/12.0)*Abs({16}*{17} - {18}*{19})) = {5}{20}{5}",
                                                                                                   new string[] { "~*s~",
                                            "~*S~",
                                            "~Unit1~",
                                            "~symbol~",
                                            "~*I~",
                                            "~*B~",
                                            Nomenclature.DisplayName(Nomenclature.MemberID.M_d),
                                            TimesFactor.ToSmartString(DataType.Factor),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.t_w),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.D),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.R_h),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.F_cf),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.R_cf),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.f_ncf),
                                            t_w.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                            D.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                            R_h.ToSmartString(DataType.Ratio), 
                                            F_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                            R_cf.ToSmartString(DataType.Ratio),                             
                                            f_ncf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                                                                                   },
                    "C6.13.6.1.4b-1");
            }
            else
            {
                // The unscaled template drops the factor slot, so the value indices run one lower
                // than in the scaled template.
                AddEquationToLog("{6} = ({7}*{8}{1}2{1}/12.0)*Abs({9}*{10} - {11}*{12}) = ({13}*{14}{1}2{1}/12.0)*Abs({15}*{16} - {17}*{18}) = {5}{19}{5}",
                                                                                                   new string[] { "~*s~",  "~*S~",                            
                                            "~Unit1~",
                                            "~symbol~",
                                            "~*I~",
                                            "~*B~",
                                            Nomenclature.DisplayName(Nomenclature.MemberID.M_d),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.t_w),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.D),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.R_h),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.F_cf),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.R_cf),
                                            Nomenclature.DisplayName(Nomenclature.MemberID.f_ncf),
                                            t_w.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                            D.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                            R_h.ToSmartString(DataType.Ratio), 
                                            F_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                            R_cf.ToSmartString(DataType.Ratio),                             
                                            f_ncf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                                                                                   },
                    "C6.13.6.1.4b-1");
            };
        }

        /// <summary> Implementation of the Design Moment (M_d) calculation. </summary>
        /// <param name="TimesFactor">Factor to multiply the operation by.</param>
        /// <param name="t_w">Web Thickness.</param>
        /// <param name="D">Web depth.</param>
        /// <param name="R_h">Ratio of Web area to the area of both flanges combined.</param>
        /// <param name="F_cf">Factored flexural stress, either Compression or Tension, in the Compression flange at the section under consideration.</param>
        /// <param name="R_cf">Ratio of the area of the thinnest compression flange cover plate to the area of the thickest compression flange cover plate.</param>
        /// <param name="f_ncf">Flexural stress due to non-composite dead load, either compression or tension, in the Compression flange at the section under consideration.</param>
        public static Double Calc(Double TimesFactor, Double t_w, Double D, Double R_h, Double F_cf, Double R_cf, Double f_ncf)
        {
            // The terms are subtracted here, whereas T_d adds them, and Math.Abs makes the moment
            // non-negative whatever the sign of the stresses, as long as the factor is not
            // negative. Example: t_w=0.5, D=60, R_h=1, F_cf=20, R_cf=0.8, f_ncf=10 gives
            // (0.5*3600/12)*|20-8| = 150*12 = 1800.
            Double Result = TimesFactor * ((t_w * Math.Pow(D, 2) / 12) * Math.Abs((R_h * F_cf) - (R_cf * f_ncf)));

            if (IsLogginActive()) { WriteToLog(TimesFactor, t_w, D, R_h, F_cf, R_cf, f_ncf, Result); };

            return Result;
        }

        /// <summary> Implementation of the Design Moment (M_d) calculation. </summary>
        /// <param name="t_w">Web Thickness.</param>
        /// <param name="D">Web depth.</param>
        /// <param name="R_h">Ratio of Web area to the area of both flanges combined.</param>
        /// <param name="F_cf">Factored flexural stress, either Compression or Tension, in the Compression flange at the section under consideration.</param>
        /// <param name="R_cf">Ratio of the area of the thinnest compression flange cover plate to the area of the thickest compression flange cover plate.</param>
        /// <param name="f_ncf">Flexural stress due to non-composite dead load, either compression or tension, in the Compression flange at the section under consideration.</param>
        public static Double Calc(Double t_w, Double D, Double R_h, Double F_cf, Double R_cf, Double f_ncf)
        {
            // This must match the scaled overload's formula; D is squared, so the moment grows
            // with the square of the web depth.
            Double Result = (t_w * Math.Pow(D, 2) / 12) * Math.Abs((R_h * F_cf) - (R_cf * f_ncf));

            if (IsLogginActive()) { WriteToLog(1, t_w, D, R_h, F_cf, R_cf, f_ncf, Result); };

            return Result;
        }

    }    
}
