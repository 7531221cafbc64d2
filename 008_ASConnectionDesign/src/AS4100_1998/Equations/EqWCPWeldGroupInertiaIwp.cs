using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calc the polar inertia of a given weld group configuration
    /// </summary>
    public class EqWCPWeldGroupInertiaIwp : EqEquation
    {
        /// <summary>
        /// Reports the polar inertia with both axis inertias shown as section modulus values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_wx, double I_wy, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "Iwp",
                        TimesFactor.ToSmartString(DataType.Integer),
                        "Iwx",
                        "Iwy",
                        I_wx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                        I_wy.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
                    }, 
                    "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }

            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                        new[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            "Iwp",
                            "Iwx",
                            "Iwy",
                            I_wx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                            I_wy.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
                        }, 
                        "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calcs the polar inertia of a given weld group configuration
        /// </summary>
        /// <param name="TimesFactor">factor that the equation must be times with</param>
        /// <param name="I_wx">weld throat inertia x direction</param>
        /// <param name="I_wy">weld throat inertia y direction</param>
        /// <returns>double result </returns>
        public static double Calc(double TimesFactor, double I_wx, double I_wy)
        {
            // The polar inertia is the sum of the two axis inertias. The factor scales the sum,
            // not either term. Example: I_wx 54 and I_wy 9 give 63. Both inputs must describe the
            // same weld group in the same unit.
            double Result = TimesFactor * (I_wx + I_wy);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, I_wx, I_wy, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calcs the polar inertia of a given weld group configuration
        /// </summary>
        /// <param name="I_wx">weld throat inertia x direction</param>
        /// <param name="I_wy">weld throat inertia y direction</param>
        /// <returns>double result </returns>
        public static double Calc(double I_wx, double I_wy)
        {
            // Same sum as the factored overload. Keep both in step with the report strings.
            double Result = I_wx + I_wy;
            if (IsLogginActive())
            {
                // A factor of 1 leaves the value unfactored.
                WriteToLog(1, I_wx, I_wy, Result);
            }

            return Result;

        }
    }
}
