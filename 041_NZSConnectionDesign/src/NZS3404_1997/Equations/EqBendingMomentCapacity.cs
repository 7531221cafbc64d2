/*
 * Computes a capacity as the product phi·f_yi·Z_ei, optionally scaled by a multiplier, and can log
 * the formula in the equation log. Each Calc overload multiplies the inputs first, then calls
 * WriteToLog only if IsLogginActive reports true, so the logged result is the returned value. The
 * overload without a multiplier passes 1.0 to WriteToLog. MustApplyTimesFactor decides whether the
 * multiplier is shown in the log.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Mb - Beam design bending moment capacity
    /// [Ref.: Cl. 5.2.1]
    /// </summary>		
    public class EqBendingMomentCapacity : EqEquation
    {
        /// <summary>
        /// Each value is formatted with its own DataType: phi with FACTOR, f_yi with STRESS, Z_ei
        /// with VOLUME and the result with FORCE_PER_LENGTH. Changing an input's role means
        /// updating both the DataType and the placeholder position.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yi, double Z_ei, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template, names occupy {8} to {10}, values {11} to {13} and the
                // result {14}. The multiplier {7} is printed before both the symbolic and the
                // numeric product.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(240),           // 6
                                    TimesFactor.ToSmartString(DataType.FACTOR ),    // 7
                                    NomenclatureMembers.DisplayName(232),           // 8
                                    NomenclatureMembers.DisplayName(117),           // 9
                                    NomenclatureMembers.DisplayName(376),           // 10
                                    phi.ToSmartString(DataType.FACTOR),             // 11
                                    f_yi.ToSmartString(DataType.STRESS, "{2}[", "]{2}"),   // 12
                                    Z_ei.ToSmartString(DataType.VOLUME, "{2}[", "]{2}"),   // 13
                                    Result.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}")   // 14
                                },
                                "Cl. 5.2.1", EQuationPriority.Medium);
            }
            else
            {
                // The unfactored template drops the multiplier, so names move to {7} to {9},
                // values to {10} to {12} and the result to {13}.
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(240),           // 6
                                    NomenclatureMembers.DisplayName(232),           // 7
                                    NomenclatureMembers.DisplayName(117),           // 8
                                    NomenclatureMembers.DisplayName(376),           // 9
                                    phi.ToSmartString(DataType.FACTOR ),            // 10
                                    f_yi.ToSmartString(DataType.STRESS, "{2}[", "]{2}"),   // 11
                                    Z_ei.ToSmartString(DataType.VOLUME, "{2}[", "]{2}"),   // 12
                                    Result.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}")   // 13
                                },
                                "Cl. 5.2.1", EQuationPriority.Medium);
            }
        }		// WriteToLog()

        /// <summary>
        /// Example: phi = 0.9, f_yi = 300 and Z_ei = 1.0e6 give 2.7e8, and with TimesFactor 0.5 the
        /// result is 1.35e8. Because the inputs are simply multiplied, a zero in any of them gives
        /// zero.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double f_yi, double Z_ei)
        {
            double Result = TimesFactor * (phi * f_yi * Z_ei);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_yi, Z_ei, Result);
            }

            return Result;
        }		// Calc ()

        /// <summary>
        /// The unscaled overload; for the inputs above it returns 2.7e8.
        /// </summary>
        public static double Calc(double phi, double f_yi, double Z_ei)
        {   // const factor of 1.0 when Times-Factor is not needed. 

            double Result = phi * f_yi * Z_ei;

            if (IsLogginActive())
            {   						// Save code to not enter WriteToLog in vain
                WriteToLog(1.0, phi, f_yi, Z_ei, Result);
            }

            return Result;
        }		// Calc ()
    }
}
