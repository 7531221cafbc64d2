/*
 * Computes a strength as phi times F_u times Z_net divided by the eccentricity e, optionally
 * scaled by a times factor, and records the working in the calculation log when logging is active.
 * Both Calc overloads compute the value first and then pass their inputs and the finished result
 * to WriteToLog, so the logged figures match the returned value. The overload without a factor
 * passes 1 to WriteToLog. MustApplyTimesFactor then decides which of the two log templates is
 * used.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>Shear Flexural Rupture equation</summary>
    public class EqShearFlexuralRupture : EqEquation
    {
        /// <summary>
        /// Builds one of two log lines. In each, the first six array entries fill placeholders {0}
        /// to {5}, and the later entries fill {6} onward in order, so the array order must follow
        /// the template indices.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double F_u, double Z_net, double e, double Result)
        {           
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template, {7} is the factor and appears twice. {8} to {11} are
                // symbol names, {12} to {15} are values and {16} is the result, so each index sits
                // one above its position in the plain template.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(29),
                        TimesFactor.ToSmartString(),
                        NomenclatureBeam.DisplayName(7),
                        NomenclatureBeam.DisplayName(48),
                        NomenclatureBeam.DisplayName(12),
                        NomenclatureBeam.DisplayName(10),
                        phi.ToSmartString(), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), 
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC p. 9-6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(29),
                        NomenclatureBeam.DisplayName(7),
                        NomenclatureBeam.DisplayName(48),
                        NomenclatureBeam.DisplayName(12),
                        NomenclatureBeam.DisplayName(10),
                        phi.ToSmartString(), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), 
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC p. 9-6", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculates the EqShearFlexuralRupture
        /// </summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double TimesFactor, double phi, double F_u, double Z_net, double e)
        {                      
            // Example: factor 1, phi 0.75, F_u 65, Z_net 10 and e 5 give 0.75*65*10/5 = 97.5.
            // Nothing checks e, so an e of zero gives infinity or NaN under double arithmetic.
            double result = TimesFactor * (phi * F_u * Z_net / e);
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, F_u, Z_net, e, result);
            
            return result;
        }

        /// <summary>Calculates the EqShearFlexuralRupture without a times factor</summary>
        public static double Calc(double phi, double F_u, double Z_net, double e)
        {
            // Repeats the formula instead of calling the factored overload, so any change must be
            // made in both Calc methods and in both templates.
            double result = phi * F_u * Z_net / e;
            if (IsLogginActive()) WriteToLog(1, phi, F_u, Z_net, e, result);
            return result;
        }
    }
}
