using System;

using General.Core;
using ConnectionDesignFramework.Design;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// The eccentricity is fixed at zero, and there are no geometry inputs.
    /// </summary>
    public class EqExtendedSinglePlateWeldEccentricity : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Writes the equation in the log.
        /// </summary>
        /// <param name="TimesFactor">The equation times factor to apply in calculations.</param>
        /// <param name="Result">Result of equation.</param>

        private static void WriteToLog(double TimesFactor,double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // With a factor, the log still shows the multiplication by zero. Without one, it
                // shows only the symbol equal to 0 and has no result placeholder.
                EqEquation.AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(188), //a_ws_min
                TimesFactor.ToSmartString(DataType.Boolean), //TimesFactor
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //Result
            }, "p. 10-135", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(188) //a_ws_min
                }, "p. 10-135", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double TimesFactor)
        {
            // The result is zero for any finite factor. An infinite or NaN factor gives NaN,
            // because 0 times infinity is NaN in IEEE arithmetic.
            double _Result = TimesFactor * 0;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, _Result);
            }

            return _Result;
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <returns>Resulting equation.</returns>
        public static double Calc()
        {
            double _Result = 0;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, _Result);
            }

            return _Result;
        }
    }
}
