/*
 * Computes the weld force per unit length f_vWeld as the shear V_Ed spread over twice the length
 * b_sl, optionally multiplied by a factor. The Calc overloads compute the value and then, when
 * logging is active, hand it to WriteToLog, which records the formula with symbols and with
 * formatted values. Callers typically get b_sl from the EqShearLugWeldVarS formula, and the result
 * is later combined with f_cWeld in the resultant-load equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// DG1 - 4.7.2 Bending in vertical welds of shear lugs - step 2e) 
    /// </summary>
    public class EqShearLugWeldFv : EqEquation
    {        
        /// <summary>
        /// The log text writes the divisor as the literal "2.0", so if the factor 2 in Calc
        /// changes, both templates must be changed with it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
                            double V_Ed, 
                            double b_sl, 
                            double Result) 
        {
            // When the factor is shown, it is entry {7}. In the else branch that entry is missing,
            // so the symbol indices start at {7} and the value indices at {9}.
            if (MustApplyTimesFactor(TimesFactor)) 
            {                
                AddEquationToLog("{6} = {7} * ({8}/(2.0*{9})) = {7} * ({10}/(2.0*{11})) = {5}{12}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_vWeld),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.V_Ed),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b_sl),
                        V_Ed.ToSmartString(DataType.Force),
                        b_sl.ToSmartString(DataType.LengthDim),
                        Result.ToSmartString(DataType.ForcePerLength) },
                    "DG1 p. 43", 
                    EQuationPriority.Medium);
               
            }
            else 
            {
                AddEquationToLog("{6} = {7}/(2.0*{8}) = {9}/(2.0*{10}) = {5}{11}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_vWeld),                         
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.V_Ed),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b_sl),
                        V_Ed.ToSmartString(DataType.Force),
                        b_sl.ToSmartString(DataType.LengthDim),
                        Result.ToSmartString(DataType.ForcePerLength) },
                    "DG1 p. 43", 
                    EQuationPriority.Medium);
            }            
        } 

        /// <summary>
        /// DG1 p. 43
        /// </summary>
        public static double Calc(double TimesFactor, double V_Ed, double b_sl)
        {
            // Example: with factor 1, V_Ed = 100 and b_sl = 5, the result is 100 / (2 × 5) = 10. A
            // b_sl of 0 gives infinity, or NaN if V_Ed is also 0.
            var _f_vWeld = TimesFactor * (V_Ed / (2 * b_sl));
            
            // The check only controls logging. The returned value is the same whether or not
            // logging is active.
            if (IsLogginActive())
                WriteToLog(TimesFactor, V_Ed, b_sl, _f_vWeld);

            return _f_vWeld;
        }

        /// <summary>
        /// DG1 p. 43
        /// </summary>
        public static double Calc(double V_Ed, double b_sl)
        {
            // This matches the factored overload with a factor of 1 and passes 1.0 to the shared
            // logger.
            var _f_vWeld = (V_Ed / (2 * b_sl));

            if (IsLogginActive())
                WriteToLog(1.0, V_Ed, b_sl, _f_vWeld);

            return _f_vWeld;
        }
    }
}
