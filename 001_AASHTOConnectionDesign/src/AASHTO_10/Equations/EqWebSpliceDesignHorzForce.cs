using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Computes the design horizontal force T_d for a web splice as (t_w*D/2)*(R_h*F_cf +
    /// R_cf*f_ncf), optionally scaled by a factor, and records the worked equation when logging is
    /// active.
    /// </summary>
    public class EqWebSpliceDesignHorzForce : EqEquation
    {
        /// <summary>
        /// Both templates place six placeholder tokens at indices 0 to 5, so the symbol names start
        /// at {6}; index {5} wraps the result and {2} wraps each dimensioned value in unit
        /// brackets, so reordering the array shifts every number in the text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w, double D, double R_h, double F_cf, double R_cf, double f_ncf, double Result)
        {
            // The factor appears in the logged equation only when MustApplyTimesFactor accepts it,
            // so a call passing 1 logs the unscaled form that matches the computed result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9}/2.0)*({10}*{11} + {12}*{13})) = {7} * (({14}*{15}/2.0)*({16}*{17} + {18}*{19})) = {5}{20}{5}",
                                                                                              new String[] { "~*s~",
                              "~*S~",
                              "~Unit1~",
                              "~symbol~",
                              "~*I~",
                              "~*B~",
                              Nomenclature.DisplayName(Nomenclature.MemberID.T_d),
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
                              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                                                              },
                "C6.13.6.1.4b-2");
            }
            else
            {
                // Without the factor every index after {6} moves down by one compared with the
                // scaled template, so the two templates and their arrays must be edited together.
                AddEquationToLog("{6} = ({7}*{8}/2.0)*({9}*{10} + {11}*{12}) = ({13}*{14}/2.0)*({15}*{16} + {17}*{18}) = {5}{19}{5}",
                                                                                              new String[] { "~*s~",  "~*S~",                            
                                                                                              "~Unit1~",
                                                                                              "~symbol~",
                                                                                              "~*I~",
                                                                                              "~*B~",
                                                                                              Nomenclature.DisplayName(Nomenclature.MemberID.T_d),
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
                                                                                              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                                                              },
                "C6.13.6.1.4b-2");
            };
        }

        /// <summary> Implementation of the Design Horizontal Force (T_d) calculation. </summary>
        /// <param name="TimesFactor">Factor to multiply the operation by.</param>
        /// <param name="t_w">Web Thickness.</param>
        /// <param name="D">Web depth.</param>
        /// <param name="R_h">Ratio of Web area to the area of both flanges combined.</param>
        /// <param name="F_cf">Factored flexural stress, either Compression or Tension, in the Compression flange at the section under consideration.</param>
        /// <param name="R_cf">Ratio of the area of the thinnest compression flange cover plate to the area of the thickest compression flange cover plate.</param>
        /// <param name="f_ncf">Flexural stress due to non-composite dead load, either compression or tension, in the Compression flange at the section under consideration.</param>
        public static Double Calc(Double TimesFactor, Double t_w, Double D, Double R_h, Double F_cf, Double R_cf, Double f_ncf)
        {
            // The terms are added without taking an absolute value, so the result keeps its sign
            // and is negative when R_h*F_cf + R_cf*f_ncf is below zero. Example: t_w=0.5, D=60,
            // R_h=1, F_cf=20, R_cf=0.8, f_ncf=-10 gives 15*(20-8)=180, then times the factor.
            Double Result = TimesFactor * ((t_w * D / 2) * ((R_h * F_cf) + (R_cf * f_ncf)));

            // Logging runs after the result is computed because the log line shows the final
            // value.
            if (IsLogginActive()) { WriteToLog(TimesFactor, t_w, D, R_h, F_cf, R_cf, f_ncf, Result); };

            return Result;
        }

        /// <summary> Implementation of the Design Horizontal Force (T_d) calculation. </summary>
        /// <param name="t_w">Web Thickness.</param>
        /// <param name="D">Web depth.</param>
        /// <param name="R_h">Ratio of Web area to the area of both flanges combined.</param>
        /// <param name="F_cf">Factored flexural stress, either Compression or Tension, in the Compression flange at the section under consideration.</param>
        /// <param name="R_cf">Ratio of the area of the thinnest compression flange cover plate to the area of the thickest compression flange cover plate.</param>
        /// <param name="f_ncf">Flexural stress due to non-composite dead load, either compression or tension, in the Compression flange at the section under consideration.</param>
        public static Double Calc(Double t_w, Double D, Double R_h, Double F_cf, Double R_cf, Double f_ncf)
        {
            // This is the same formula with no scaling; it must stay in step with the scaled
            // overload, which reduces to it when the factor is 1.
            Double Result = (t_w * D / 2) * ((R_h * F_cf) + (R_cf * f_ncf));

            // Passes 1 as the factor so the log shows the unscaled equation, provided
            // MustApplyTimesFactor does not accept 1.
            if (IsLogginActive()) { WriteToLog(1, t_w, D, R_h, F_cf, R_cf, f_ncf, Result); };

            return Result;
        }

    }    
}
