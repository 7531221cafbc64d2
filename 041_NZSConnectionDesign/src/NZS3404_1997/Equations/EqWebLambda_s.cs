/*
 * Computes the plate element slenderness lambda_s as the width-to-thickness ratio b/t times the
 * square root of f_y over 250 MPa, optionally multiplied by a factor, and logs the worked equation
 * while logging is active. The 250 MPa reference comes from the global unit system, which keeps
 * the ratio under the root dimensionless. The boolean classes EqWebLambda_sLimit1 to
 * EqWebLambda_sLimit3 take a value of this kind and test it against the 82 and 130 bounds.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWebLambda_s : EqEquation
    {
        /// <summary>
        /// Builds either the factored or the plain log entry; the result is shown as a plain number
        /// because slenderness has no unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double t, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}/{9})*({10}/(250 {2}[MPa]{2})){1}(1/2){1}) = {7} * (({11}/{12})*({13}/(250 {2}[MPa]{2})){1}(1/2){1}) = {5}{14}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Elambda_s),
                        TimesFactor.ToSmartString(DataType.Double),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Eb),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Et),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Ef_y),
                        b.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        t.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        f_y.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Double)
                    }, "Cl. 5.2.2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}/{8})*({9}/(250 {2}[MPa]{2})){1}(1/2){1} = ({10}/{11})*({12}/(250 {2}[MPa]{2})){1}(1/2){1} = {5}{13}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Elambda_s),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Eb),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Et),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Ef_y),
                        b.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        t.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        f_y.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Double)
                    }, "Cl. 5.2.2", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Math.Pow with 0.5 is the square root, so a negative f_y gives NaN and a t of zero gives
        /// infinity. Example: b 200, t 10 and f_y 350 MPa give 20*sqrt(1.4), about 23.7, then times
        /// the factor.
        /// </summary>
        public static double Calc(double TimesFactor, double b, double t, double f_y)
        {
            double result = TimesFactor * (b / t * Math.Pow(f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm), 0.5));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b, t, f_y, result);
            }
            return (result);
        }

        /// <summary>
        /// Unscaled form, logged with a factor of 1.0; with f_y at 250 MPa the result is simply
        /// b/t.
        /// </summary>
        public static double Calc(double b, double t, double f_y)
        {
            double result = b / t * Math.Pow(f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm), 0.5);
            if (IsLogginActive())
            {
                WriteToLog(1.0, b, t, f_y, result);
            }
            return (result);
        }
    }
}
