/*
 * Computes the weld force per unit length f_cWeld as the moment M_secEd divided by the product of
 * s_lug and b_sl, optionally multiplied by a factor. Each Calc overload computes the value first
 * and, only when logging is active, passes the inputs and result to the private WriteToLog.
 * WriteToLog chooses one of two templates, one showing the factor and one without it, and records
 * the formula first with symbol names and then with formatted values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// DG1 - 4.7.2 Bending in vertical welds of shear lugs - step 2e) 
    /// </summary>
    public class EqShearLugWeldFc : EqEquation
    {
        
        /// <summary>
        /// Placeholders {0} to {5} take the six fixed tokens at the head of the array, and the
        /// higher indices take symbol names, then values, then the result. The order of the array
        /// must therefore match the indices in the template.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
                            double M_secEd,
                            double s_lug,
                            double b_sl,
                            double Result)
        {
            // In this branch the factor is entry {7} and appears in both halves of the equation.
            // The other branch drops that entry, so every later index there is one lower.
            if (MustApplyTimesFactor(TimesFactor)) 
            {
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_cWeld),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_secEd),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s_lug),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b_sl),
                        M_secEd.ToSmartString(DataType.Moment),
                        s_lug.ToSmartString(DataType.LengthDim),
                        b_sl.ToSmartString(DataType.LengthDim),
                        Result.ToSmartString(DataType.ForcePerLength) },
                    "DG1 p. 43", 
                    EQuationPriority.Medium);
               
            }
            else 
            {
                // Without the factor entry, {7} to {9} are the symbol names, {10} to {12} are the
                // values and {13} is the result, which is wrapped by {5} on each side.
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_cWeld),                         
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_secEd),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s_lug),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b_sl),
                        M_secEd.ToSmartString(DataType.Moment),
                        s_lug.ToSmartString(DataType.LengthDim),
                        b_sl.ToSmartString(DataType.LengthDim),
                        Result.ToSmartString(DataType.ForcePerLength) },
                    "DG1 p. 43", 
                    EQuationPriority.Medium);
            }            
        } 

        /// <summary>
        /// DG1 p. 43
        /// </summary>
        public static double Calc(double TimesFactor, double M_secEd, double s_lug, double b_sl)
        {
            // Example: with factor 1, M_secEd = 10, s_lug = 100 and b_sl = 5, the result is 10 /
            // 500 = 0.02. A zero s_lug or b_sl gives infinity or NaN in double arithmetic rather
            // than an exception.
            var _f_cWeld = TimesFactor * (M_secEd / (s_lug * b_sl));

            // The result does not depend on logging. Logging only records the value that has
            // already been computed.
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_secEd, s_lug, b_sl, _f_cWeld);
           
            return _f_cWeld;
        }

        /// <summary>
        /// DG1 p. 43
        /// </summary>
        public static double Calc(double M_secEd, double s_lug, double b_sl)
        {
            // This gives the same value as the factored overload with a factor of 1, but no
            // multiplication is done.
            var _f_cWeld = (M_secEd / (s_lug * b_sl));

            // Passes 1.0 so that it can share the factored logger. Which template is used still
            // depends on MustApplyTimesFactor.
            if (IsLogginActive())
                WriteToLog(1.0, M_secEd, s_lug, b_sl, _f_cWeld);

            return _f_cWeld;
        }
    }
}
