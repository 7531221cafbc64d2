/*
 * Computes a strength as phi times F_y times Z_x divided by the eccentricity e, optionally
 * multiplied by a times factor. When logging is active, the formula with symbols and values is
 * written to the calculation log. Each Calc overload computes the result before logging it, so the
 * log shows exactly the returned value. The factor-free overload sends 1 as the factor, and
 * MustApplyTimesFactor chooses between the wrapped and the plain template.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>Shear Flexural Yielding equation</summary>
    public class EqShearFlexuralYielding : EqEquation
    {
        /// <summary>
        /// The two templates share one value list apart from the factor entry. Inserting or
        /// removing an argument shifts every later placeholder index, so the format string and the
        /// array must be edited together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double F_y, double Z_x, double e, double Result)
        {           
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is printed twice, once before the symbolic form and once before the numeric
                // form. The values start at {12} and the result is at {16}.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(29),
                        TimesFactor.ToSmartString(),
                        NomenclatureBeam.DisplayName(7),
                        NomenclatureBeam.DisplayName(8),
                        NomenclatureBeam.DisplayName(46),
                        NomenclatureBeam.DisplayName(10),
                        phi.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), 
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC Eq F9-1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(29),
                        NomenclatureBeam.DisplayName(7),
                        NomenclatureBeam.DisplayName(8),
                        NomenclatureBeam.DisplayName(46),
                        NomenclatureBeam.DisplayName(10),
                        phi.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), 
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC Eq F9-1", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculates the EqShearFlexuralYielding
        /// </summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double TimesFactor, double phi, double F_y, double Z_x, double e)
        {                      
            // Example: factor 1.1, phi 0.9, F_y 50, Z_x 20 and e 4 give 1.1*(0.9*50*20/4) =
            // 1.1*225 = 247.5. An e of zero is not guarded and yields infinity or NaN.
            double result = TimesFactor * (phi * F_y * Z_x / e);
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, F_y, Z_x, e, result);
            
            return result;
        }

        /// <summary>Calculates the EqShearFlexuralYielding without a times factor</summary>
        public static double Calc(double phi, double F_y, double Z_x, double e)
        {
            // Mirrors the factored formula with the factor left out. Keep both formulas in step
            // with each other and with the templates.
            double result = phi * F_y * Z_x / e;
            if (IsLogginActive()) WriteToLog(1, phi, F_y, Z_x, e, result);
            return result;
        }
    }
}
