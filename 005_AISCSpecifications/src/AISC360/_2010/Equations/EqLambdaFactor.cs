using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Equation calculates limiting width-to-thickness ratio lambda limit of compression elements of HSS columns
    /// </summary>
    public class EqLambdaFactor : EqEquation
    {
        /// <summary>
        /// Two log forms: with a factor the whole formula is wrapped as "factor * (...)", otherwise
        /// the unscaled formula is written. Placeholders {0} to {5} are the six fixed tokens, and
        /// later array entries fill {6} upward in order, so each array must match the numbering in
        /// its string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_o, double F_y, double t_w, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string Equation = @"{6} = {7} * ({8}*({9}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{10}*(475 + 280*({8}/{11}){1}2{1}){1}1/2{1})) = {7} * ({12}*({13}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{14}*(475 + 280*({12}/{15}){1}2{1}){1}1/2{1})) = {5}{16}{5}";


                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(415),
                    TimesFactor.ToSmartString(),  // {7}
                    EquationNomenclatureAISC360.DisplayName(303),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(741),
                    EquationNomenclatureAISC360.DisplayName(102),
                    h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {12}
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  // {13}
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "Eq. 9-18", EQuationPriority.Low);
            }
            else
            {
                string Equation = @"{6} = {7}*({8}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{9}*(475 + 280*({7}/{10}){1}2{1}){1}1/2{1}) = {11}*({12}/(1 {2}[ksi]{2})){1}1/2{1}/(10*{13}*(475 + 280*({11}/{14}){1}2{1}){1}1/2{1}) = {5}{15}{5}";

                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(415),
                    EquationNomenclatureAISC360.DisplayName(303),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(741),
                    EquationNomenclatureAISC360.DisplayName(102),
                    h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "Eq. 9-18", EQuationPriority.Low);

            }
        }

        /// <summary>
        /// EqLambdaFactor.Calc calculates the limiting width-to-thickness ratio lambda limit of compression elements of HSS columns
        /// </summary>
        /// <param name="TimesFactor">Factor to compare with in log</param>
        /// <param name="h_o">Flat width of the wall, in. (mm); h_o = H - 3t for rectangular HSS</param>
        /// <param name="F_y">Specified minimum yield stress of the flange, ksi (MPa)</param>
        /// <param name="t_w">Design thickness of the wall, in. (mm); for rectangular HSS, t_w may be taken as wall thickness t</param>
        /// <param name="c">Flexural critical distance, in. (mm) (see Table K1.1A)</param>
        public static double Calc(double TimesFactor, double h_o, double F_y, double t_w, double c)
        {
            // Dividing F_y by one ksi built from the global units gives a plain number of ksi, so
            // the square root is unit-free whatever unit system is active. Example: h_o = 10 in,
            // F_y = 50 ksi, t_w = 0.5 in, c = 10 in gives 10*7.071/(10*0.5*√755) ≈ 0.515. There
            // are no input checks: t_w of zero gives infinity or NaN, not an exception.
            double Result = (TimesFactor * (h_o * Math.Sqrt(F_y / (1.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) / (10 * t_w * Math.Sqrt(475 + 280 * Math.Pow(h_o / c, 2)))));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_o, F_y, t_w, c, Result);

            }

            return Result;
        }

        /// <summary>
        /// EqLambdaFactor.Calc calculates the limiting width-to-thickness ratio lambda limit of compression elements of HSS columns
        /// </summary>
        /// <param name="h_o">Flat width of the wall, in. (mm); h_o = H - 3t for rectangular HSS</param>
        /// <param name="F_y">Specified minimum yield stress of the flange, ksi (MPa)</param>
        /// <param name="t_w">Design thickness of the wall, in. (mm); for rectangular HSS, t_w may be taken as wall thickness t</param>
        /// <param name="c">Flexural critical distance, in. (mm) (see Table K1.1A)</param>
        public static double Calc(double h_o, double F_y, double t_w, double c)
        {
            // Same expression as the factored overload without TimesFactor; change both together.
            double Result = (h_o * Math.Sqrt(F_y / (1.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)) / (10 * t_w * Math.Sqrt(475 + 280 * Math.Pow(h_o / c, 2))));

            if (IsLogginActive())
            {
                // Passes 1 as the factor; which log form is written is decided by
                // MustApplyTimesFactor.
                WriteToLog(1, h_o, F_y, t_w, c, Result);

            }

            return Result;
        }
    }
}
