/*
 * Computes a web panel ratio as 0.10 plus 20 divided by the web slenderness, (d_e/t_w) times the
 * square root of f_y over 250 MPa, optionally scaled by a factor, and logs the working while
 * logging is active. The bracketed slenderness has the same form as in EqWebLambda_s but uses d_e
 * and t_w. Each Calc overload computes first and then passes the inputs and result to WriteToLog.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWebPanelBucklingCheck : EqEquation
    {
        /// <summary>
        /// Logs d_e as a plain number, t_w as a distance and the result as a ratio; the factor
        /// appears as a leading multiplier only when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_e, double t_w, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.10 + (20/(({8}/{9})*({10}/(250 {2}[MPa]{2})){1}(1/2){1}))) = {7} * (0.10 + (20/(({11}/{12})*({13}/(250 {2}[MPa]{2})){1}(1/2){1}))) = {5}{14}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EWebPanelBucklingCheck),
                        TimesFactor.ToSmartString(DataType.Double),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Ed_e),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Et_w),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Ef_y),
                        d_e.ToSmartString(DataType.Double),
                        t_w.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        f_y.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Ratio,"{2}[","]{2}")
                    }, "Cl. Appendix J2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.10 + (20/(({7}/{8})*({9}/(250 {2}[MPa]{2})){1}(1/2){1})) = 0.10 + (20/(({10}/{11})*({12}/(250 {2}[MPa]{2})){1}(1/2){1})) = {5}{13}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EWebPanelBucklingCheck),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Ed_e),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Et_w),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Ef_y),
                        d_e.ToSmartString(DataType.Double),
                        t_w.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        f_y.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Ratio,"{2}[","]{2}")
                    }, "Cl. Appendix J2", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: d_e 400, t_w 8 and f_y 250 MPa give a slenderness of 50, so 0.1 + 20/50 = 0.5,
        /// then times the factor. The ratio falls toward 0.1 as slenderness grows; a d_e of zero
        /// divides 20 by zero and gives infinity, and a negative f_y gives NaN.
        /// </summary>
        public static double Calc(double TimesFactor, double d_e, double t_w, double f_y)
        {
            double result = TimesFactor * (0.1 + (20.0 / (d_e / t_w * Math.Pow(f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm), 0.5))));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_e, t_w, f_y, result);
            }
            return (result);
        }

        /// <summary>
        /// Unscaled form, logged with a factor of 1.0. With f_y 360 MPa the root is 1.2, so d_e 400
        /// and t_w 8 give 0.1 + 20/60, about 0.433.
        /// </summary>
        public static double Calc(double d_e, double t_w, double f_y)
        {
            double result = 0.1 + (20.0 / (d_e / t_w * Math.Pow(f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm), 0.5)));
            if (IsLogginActive())
            {
                WriteToLog(1.0, d_e, t_w, f_y, result);
            }
            return (result);
        }
    }
}
