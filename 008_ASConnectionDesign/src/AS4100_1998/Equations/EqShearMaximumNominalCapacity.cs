/*
 * Computes a maximum nominal shear capacity as the smaller of 0.2 * f_c * A_c and 5.5 MPa * A_c,
 * with an optional overall times factor, and records the working in the equation log. Both Calc
 * overloads build the two candidates and take the minimum with MathEx.Min, as the logged min(...)
 * formula states. Only while EqEquation.IsLogginActive() holds do they pass inputs and result to
 * WriteToLog. The two candidates meet at f_c = 27.5 MPa: below it the 0.2 * f_c term governs, and
 * above it the fixed 5.5 MPa term does.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class that calculates and logs the EqShearMaximumNominalCapacity equation for the shear key maximum nominal capacity.
    /// </summary>
    public class EqShearMaximumNominalCapacity : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// Method writes log message to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_c, double A_c, double Result)
        {
            // Both templates write the 5.5 MPa limit as literal text with its unit rather than
            // taking it from the array. Changing the constant in Calc therefore also needs the
            // template text changed, or the log will disagree with the result. f_c is formatted as
            // a stress, A_c as an area, and the result, the final array entry, as a force.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Add formula and down-graded assumptions (times-factor, maxima and minima)
                EqEquation.AddEquationToLog("{6} = {7} * (min(0.2*{8}*{9}, 5.50 {2}[MPa]{2}*{9})) = {7} * (min(0.2*{10}*{11}, 5.50 {2}[MPa]{2}*{11})) = {5}{12}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureBasePlate.DisplayName(108), // 6
                                                        TimesFactor.ToSmartString(), // 7
                                                        NomenclatureBasePlate.DisplayName(56), // 8
                                                        NomenclatureBasePlate.DisplayName(9), // 9
                                                        f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 10
                                                        A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"), // 11
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "ACI 349-16 Cl. 11.7", EQuationPriority.High);
            }
            else
            {
                // Add formula and down-graded assumptions (maxima and minima)
                EqEquation.AddEquationToLog("{6} = min(0.2*{7}*{8}, 5.50 {2}[MPa]{2}*{8}) = min(0.2*{9}*{10}, 5.50 {2}[MPa]{2}*{10}) = {5}{11}{5}",
                                                    new string[]
                                                    {
                                                        "~*s~", // 0
                                                        "~*S~", // 1
                                                        "~Unit1~", // 2
                                                        "~symbol~", // 3
                                                        "~*I~", // 4
                                                        "~*B~", // 5
                                                        NomenclatureBasePlate.DisplayName(108), // 6
                                                        NomenclatureBasePlate.DisplayName(56), // 7
                                                        NomenclatureBasePlate.DisplayName(9), // 8
                                                        f_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 9
                                                        A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"), // 10
                                                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                    }, "ACI 349-16 Cl. 11.7", EQuationPriority.High); 
            }

        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// The 5.5 factor is built from GlobalUnitSystem newtons divided by millimetres twice. The
        /// limit is therefore 5.5 N/mm² expressed in the program's internal units, while f_c is
        /// taken as already being in those units. Example with A_c = 10000 mm²: f_c = 32 MPa gives
        /// 64000 N against 55000 N, so 55000 N; f_c = 20 MPa gives 40000 N against 55000 N, so
        /// 40000 N. The factor then multiplies whichever candidate governs.
        /// </summary>
        public static double Calc(double TimesFactor, double f_c, double A_c)
        {
            // Calculate
            double Result = TimesFactor * MathExtensions.MathEx.Min(new double[] { 0.2 * f_c * A_c, 5.5 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm * A_c });

            // Log
            if (EqEquation.IsLogginActive()) EqShearMaximumNominalCapacity.WriteToLog(TimesFactor, f_c, A_c, Result);

            // Return
            return Result;
        }


        /// <summary>
        /// Unscaled form of the same minimum, logged with a factor of 1.0. An A_c of zero makes
        /// both candidates zero, and so the result is zero.
        /// </summary>
        public static double Calc(double f_c, double A_c)
        {
            // Calculate
            double Result = MathExtensions.MathEx.Min(new double[] { 0.2 * f_c * A_c, 5.5 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm * A_c });

            // Log
            if (EqEquation.IsLogginActive()) EqShearMaximumNominalCapacity.WriteToLog(1.0, f_c, A_c, Result);

            // Return
            return Result;
        }

        #endregion
    }
}
