/*
 * Computes 2.5·(d_1/t_w)·√(f_yw/250 MPa), optionally scaled by a times factor, and logs the worked
 * equation at high priority when logging is active. The 250 MPa reference is built from
 * GlobalUnitSystem units, so f_yw, held in the program's unit system, divides by it to give a
 * plain number. Both Calc overloads compute first and then call WriteToLog; the overload without a
 * factor passes 1.0.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWebBucklingLambdan : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_1, double t_w, double f_yw, double Result)
        {
            // The factored template carries the factor at {7}, so the names sit at {8}–{10}, the
            // formatted values at {11}–{13} and the result at {14}. The else template drops each
            // of these by one. The 250 MPa text is written literally in both templates.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((2.5*{8}/{9})*({10}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * ((2.5*{11}/{12})*({13}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{14}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        "EWebBucklingLambdan",
                        TimesFactor.ToSmartString(DataType.Double),
                        "Ed_1",
                        "Et_w",
                        "Ef_yw",
                        d_1.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        t_w.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        f_yw.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Double)
                    }, "ASI DG6,  Design check 5", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = (2.5*{7}/{8})*({9}/(250 {2}[MPa]{2})){1}1/2{1} = (2.5*{10}/{11})*({12}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{13}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        "EWebBucklingLambdan",
                        "Ed_1",
                        "Et_w",
                        "Ef_yw",
                        d_1.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        t_w.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        f_yw.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Double)
                    }, "ASI DG6,  Design check 5", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double d_1, double t_w, double f_yw)
        {
            // Evaluated left to right as (2.5·d_1)/t_w, then multiplied by the root. Example: d_1
            // = 500 mm, t_w = 10 mm and f_yw = 250 MPa give 2.5·50·1 = 125, while f_yw = 350 MPa
            // gives 125·√1.4 ≈ 147.9. A zero t_w gives infinity or NaN rather than an exception,
            // and a negative f_yw gives NaN from Math.Sqrt.
            double result = TimesFactor * (2.5 * d_1 / t_w * Math.Sqrt(f_yw / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_1, t_w, f_yw, result);
            }
            return (result);
        }

        public static double Calc(double d_1, double t_w, double f_yw)
        {
            // Same expression without a factor; the log call passes 1.0 as the factor.
            double result = 2.5 * d_1 / t_w * Math.Sqrt(f_yw / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));
            if (IsLogginActive())
            {
                WriteToLog(1.0, d_1, t_w, f_yw, result);
            }
            return (result);
        }
    }
}
