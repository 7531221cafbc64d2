using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Equation: Flexural Yielding On Free Edge
    /// </summary>
    /// <remarks>
    /// Code: AISC 360-2005
    /// Page: -
    /// Equation: -
    /// </remarks>
    public class EqFlexuralYieldingOnFreeEdge : EqEquation
    {
        /// <summary>
        /// Writes to log.
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor.</param>
        /// <param name="PhiOmega">The PhiOmega.</param>
        /// <param name="F_y">The F_y.</param>
        /// <param name="z">The z.</param>
        /// <param name="b">The b.</param>
        /// <param name="t">The t.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double z, double b, double t, double Result)
        {
            // Both overloads write through here; the factorless Calc passes 1.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // PhiOmega and z are printed with the plain numeric format and without the {2}
                // brackets, unlike F_y, b and t. The result is shown to one decimal.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}*{12}) = {7} * ({13}*{14}*{15}*{16}*{17}) = {5}{18}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(580),
                    TimesFactor.ToSmartString(DataType.Numeric),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(812),
                    EquationNomenclatureAISC360.DisplayName(57),
                    EquationNomenclatureAISC360.DisplayName(697),
                    PhiOmega.ToSmartString(DataType.Numeric),
                    F_y.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    z.ToSmartString(DataType.Numeric),
                    b.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    t.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric1Digit,"{2}[", "]{2}")
                }, "p. 15-3");
            }
            else
            {
                // This template has five symbols then five values, so the result lands at {17}
                // here against {18} in the factored one.
                AddEquationToLog("{6} = {7}*{8}*{9}*{10}*{11} = {12}*{13}*{14}*{15}*{16} = {5}{17}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(580),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(812),
                    EquationNomenclatureAISC360.DisplayName(57),
                    EquationNomenclatureAISC360.DisplayName(697),
                    PhiOmega.ToSmartString(DataType.Numeric),
                    F_y.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    z.ToSmartString(DataType.Numeric),
                    b.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    t.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric1Digit,"{2}[", "]{2}")
                }, "p. 15-3");
            }
        }

        /// <summary>
        /// Calculates the equation with the specified Times factor.
        /// </summary>
        /// <param name="TimesFactor">The Times factor.</param>
        /// <param name="PhiOmega">The phi omega.</param>
        /// <param name="F_y">The f_ y.</param>
        /// <param name="z">The z.</param>
        /// <param name="b">The b.</param>
        /// <param name="t">The t.</param>
        /// <returns>
        /// The result of the calc selected
        /// </returns>
        public static double Calc( double TimesFactor, double PhiOmega, double F_y, double z, double b, double t)
        {
            // This is a plain product. For PhiOmega = 0.9, F_y = 50, z = 0.25, b = 10 and t = 1
            // the result is 0.9*50*0.25*10*1 = 112.5. A zero or negative input gives a zero or
            // negative strength, and nothing here rejects it.
            double result = TimesFactor * (PhiOmega * F_y * z * b * t);
            if (IsLogginActive())  WriteToLog(TimesFactor, PhiOmega, F_y, z, b, t, result);
            return result;
        }
        /// <summary>
        /// Calculates the equation.
        /// </summary>
        /// <param name="PhiOmega">The phi omega.</param>
        /// <param name="F_y">The f_ y.</param>
        /// <param name="z">The z.</param>
        /// <param name="b">The b.</param>
        /// <param name="t">The t.</param>
        /// <returns>
        /// The result of the calc selected
        /// </returns>
        public static double Calc(double PhiOmega, double F_y, double z, double b, double t)
        {
            // This is the same product without the factor. It is logged with 1 so one writer
            // serves both overloads.
            double result = PhiOmega * F_y * z * b * t;
            if (IsLogginActive()) WriteToLog(1, PhiOmega, F_y, z, b, t, result);
            return result;
        }
    }
}
