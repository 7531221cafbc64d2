/*
 * Computes a web splice design horizontal force, T_s, as half of t_w*D times the sum f_s + f_os,
 * with an optional scaling factor. Both Calc overloads compute the value first and, only when
 * logging is active, pass the inputs and result to WriteToLog, which writes the formula once with
 * symbols and once with numbers. The unfactored overload hands the logger a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Static helpers inherited from EqEquation supply the logging check and the log writer used
    /// below; the class declares no fields.
    /// </summary>
    public class EqWebSpliceDesignHorzForceSW : EqEquation
    {
        /// <summary>
        /// Builds one log entry. Result is only formatted here and never recomputed, so the logged
        /// value matches what Calc returned.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w, double D, double f_s, double f_os, double Result)
        {
            // Chooses between a template that shows the factor as {7} and one that omits it; every
            // later placeholder index shifts by one between the two.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Array positions 0 to 5 are fixed tokens the template reuses ({1}, {2}, {5}),
                // position 6 is the result symbol, then come the symbol names, then the formatted
                // values. Reordering the array without renumbering the template would print values
                // under the wrong symbols.
                AddEquationToLog("{6} = {7} * (({8}*{9}/2.0)*({10} + {11})) = {7} * (({12}*{13}/2.0)*({14} + {15})) = {5}{16}{5}",
                                                                                              new String[] { "~*s~",
                              "~*S~",
                              "~Unit1~",
                              "~symbol~",
                              "~*I~",
                              "~*B~",
                              Nomenclature.DisplayName(Nomenclature.MemberID.T_s),
                              TimesFactor.ToSmartString(DataType.Factor),
                              Nomenclature.DisplayName(Nomenclature.MemberID.t_w),
                              Nomenclature.DisplayName(Nomenclature.MemberID.D),
                              Nomenclature.DisplayName(Nomenclature.MemberID.f_s),
                              Nomenclature.DisplayName(Nomenclature.MemberID.f_os),                             
                              t_w.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                              D.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                              f_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                              f_os.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                                                              },
                "C6.13.6.1.4b-2");
            }
            else
            {
                // Same layout without the factor entry, so names start at {7} and values at {11}.
                AddEquationToLog("{6} = ({7}*{8}/2.0)*({9} + {10}) = ({11}*{12}/2.0)*({13} + {14}) = {5}{15}{5}",
                                                                                              new String[] { "~*s~",  "~*S~",                            
                                                                                              "~Unit1~",
                                                                                              "~symbol~",
                                                                                              "~*I~",
                                                                                              "~*B~",
                                                                                              Nomenclature.DisplayName(Nomenclature.MemberID.T_s),
                                                                                              Nomenclature.DisplayName(Nomenclature.MemberID.t_w),
                                                                                              Nomenclature.DisplayName(Nomenclature.MemberID.D),
                                                                                              Nomenclature.DisplayName(Nomenclature.MemberID.f_s),
                                                                                              Nomenclature.DisplayName(Nomenclature.MemberID.f_os),
                                                                                              t_w.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                                                                              D.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                                                                              f_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                                                                              f_os.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                                                                              Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                                                              },
                "C6.13.6.1.4b-2");
            };
        }

        /// <summary> Implementation of the Design Horizontal Force (T_s) calculation. </summary>
        /// <param name="TimesFactor">Factor to multiply the operation by.</param>
        /// <param name="t_w">Web Thickness.</param>
        /// <param name="D">Web depth.</param>
        /// <param name="f_s">Pure Shear Flexural Stress.</param>
        /// <param name="f_os">Second order Pure Shear Flexural Stress.</param>
        public static Double Calc(Double TimesFactor, Double t_w, Double D, Double f_s, Double f_os)
        {
            // The division by 2 acts on a double product, so nothing is truncated. Example:
            // t_w=0.5, D=40, f_s=10, f_os=2, TimesFactor=0.9 gives 0.9*(10*12)=108. Negative
            // stresses are not clamped, so the result's sign follows f_s + f_os.
            Double Result = TimesFactor * ((t_w * D / 2) * (f_s + f_os));

            // Logging runs after the calculation so Result can be printed; when logging is
            // inactive no strings are built.
            if (IsLogginActive()) { WriteToLog(TimesFactor, t_w, D, f_s, f_os, Result); };

            return Result;
        }

        /// <summary> Implementation of the Design Horizontal Force (T_s) calculation. </summary>
        /// <param name="t_w">Web Thickness.</param>
        /// <param name="D">Web depth.</param>
        /// <param name="f_s">Pure Shear Flexural Stress.</param>
        /// <param name="f_os">Second order Pure Shear Flexural Stress.</param>
        public static Double Calc(Double t_w, Double D, Double f_s, Double f_os)
        {
            // Same formula without scaling; the example above gives 10*12=120.
            Double Result = (t_w * D / 2) * (f_s + f_os);

            // Passes 1 as the factor so this overload reuses the same writer as the factored one.
            if (IsLogginActive()) { WriteToLog(1, t_w, D, f_s, f_os, Result); };

            return Result;
        }

    }    
}
