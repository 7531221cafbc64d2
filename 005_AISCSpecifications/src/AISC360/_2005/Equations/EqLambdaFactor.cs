using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Computes lambda of Equation 9-5 as h_o*sqrt(F_y/1 ksi)/(10*t_w*sqrt(475 + 280*(h_o/c)^2)),
    /// scaled by TimesFactor when one is given. h_o, t_w and c must share one length unit so that
    /// the result is a pure number.
    /// </summary>
    public class EqLambdaFactor : EqEquation
    {
        #region Static Methods

        /// <summary>
        /// LOG BOOK Writing Mehod for Equation 9-5.
        /// <param name="TimesFactor">Factor applied to the Calculation of the Equation Itseft, i.e. coefficeint for Design/Analysis
        /// <param name="h_o">The Value h_o in the Equation, Equation Variable
        /// <param name="F_y">Specified Yield Stress
        /// <param name="t_w">The Value t_w in the Equation, Equation Variable
        /// <param name="c">The Value c in the Equation, Equation Variable
        /// <param name="Result">Result is the Calculated Value using AISC 360-05 Equation 9-5
        /// </param>
        /// </summary>///
        private static void WriteToLog(double TimesFactor, double h_o, double F_y, double t_w, double c, double Result)
        {
            // In the factor branch the factor sits at {7}, so every later index is one higher than
            // in the branch without it. Renumber both templates and arrays when editing.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{10}*(475 + 280*({8}/{11}){1}2{1}){1}1/2{1})) = {7} * ({12}*({13}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{14}*(475 + 280*({12}/{15}){1}2{1}){1}1/2{1})) = {5}{16}{5}",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            EquationNomenclatureAISC360.DisplayName(415),
            TimesFactor.ToSmartString(DataType.NoUnit),
            EquationNomenclatureAISC360.DisplayName(303),
            EquationNomenclatureAISC360.DisplayName(258),
            EquationNomenclatureAISC360.DisplayName(741),
            EquationNomenclatureAISC360.DisplayName(102),
            h_o.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
            t_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.NoUnit) }
            , "p. 9-9");
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{9}*(475 + 280*({7}/{10}){1}2{1}){1}1/2{1}) = {11}*({12}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{13}*(475 + 280*({11}/{14}){1}2{1}){1}1/2{1}) = {5}{15}{5}",
            new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            EquationNomenclatureAISC360.DisplayName(415),
            EquationNomenclatureAISC360.DisplayName(303),
            EquationNomenclatureAISC360.DisplayName(258),
            EquationNomenclatureAISC360.DisplayName(741),
            EquationNomenclatureAISC360.DisplayName(102),
            h_o.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
            t_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.NoUnit) }
            , "p. 9-9");
            }
        }

        /// <summary>
        /// Calculation Method for Equation 9-5.
        /// <param name="TimesFactor">Factor applied to the Calculation of the Equation Itseft, i.e. coefficeint for Design/Analysis
        /// <param name="h_o">The Value h_o in the Equation, Equation Variable
        /// <param name="F_y">Specified Yield Stress
        /// <param name="t_w">The Value t_w in the Equation, Equation Variable
        /// <param name="c">The Value c in the Equation, Equation Variable
        /// </param>
        /// <returns>
        /// lambda, the Calculation Result is returned
        /// </returns>
        /// </summary>///

        public static double Calc(double TimesFactor, double h_o, double F_y, double t_w, double c)
        {
            // F_y is divided by one ksi expressed in GlobalUnitSystem, so the root is unitless
            // whatever unit system is active. Example: h_o = 12 in, F_y = 50 ksi, t_w = 0.5 in, c
            // = 6 in gives 84.85/(5*39.94) = 0.425.
            double Result = TimesFactor * (h_o * Math.Sqrt(F_y / (1 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) / (10.0 * t_w * Math.Sqrt(475 + 280 * Math.Pow(h_o / c, 2))));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_o, F_y, t_w, c, Result);
            }
            return Result;
        }

        //See the reference above for Calc(...), for Parameters
        public static double Calc(double h_o, double F_y, double t_w, double c)
        {
            // This is the same formula as the overload above, without the factor, and it logs with
            // a factor of 1. Keep the two formulas in step.
            double Result = h_o * Math.Sqrt(F_y / (1 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) / (10.0 * t_w * Math.Sqrt(475 + 280 * Math.Pow(h_o / c, 2.0)));

            if (IsLogginActive())
            {
                WriteToLog(1, h_o, F_y, t_w, c, Result);
            }
            return Result;
        }

        #endregion Static Methods
    }
}
