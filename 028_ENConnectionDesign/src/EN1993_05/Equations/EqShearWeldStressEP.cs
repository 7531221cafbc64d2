/*
 * Computes a weld shear stress t_wv as V_Ed divided by 2 × a × L_w, optionally multiplied by a
 * factor. The factor 2 means the force is shared equally over two welds, each with throat a and
 * length L_w. Each Calc overload computes the value and, when logging is active, passes it to
 * WriteToLog. WriteToLog displays the L_w input under the L_weff symbol and records the entry with
 * low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// pt. 1-8 point 4.3.3.1 - end plate (1 stk bolts per one weld)
    /// </summary>
    public class EqShearWeldStressEP : EqEquation
    {
        /// <summary>
        /// L_w is shown under the L_weff symbol, so whatever the caller passes as L_w is presented
        /// as the effective length.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
                            double V_Ed, double a, double L_w,
                            double Result)
        {
            // In the factored branch, {7} is the factor, {8} to {10} are the symbol names and {11}
            // to {13} the values. The else branch lowers each of these by one.
            if (MustApplyTimesFactor(TimesFactor)) 
            {                
                AddEquationToLog("{6} = {7} * ({8}/(2.0*{9}*{10})) = {7} * ({11}/(2.0*{12}*{13})) = {5}{14}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.t_wv),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.V_Ed),
                        Nomenclature.DisplayName(Symbol.a_),
                        Nomenclature.DisplayName(Symbol.L_weff),
                        V_Ed.ToSmartString(DataType.Force),
                        a.ToSmartString(DataType.LengthDim),
                        L_w.ToSmartString(DataType.LengthDim),
                        Result.ToSmartString(DataType.Stress) },
                    "pt. 1-8 Eq. 4.1", 
                    EQuationPriority.Low);
               
            }
            else
            {              
                AddEquationToLog("{6} = {7}/(2.0*{8}*{9}) = {10}/(2.0*{11}*{12}) = {5}{13}{5}",
                    new string[]{ "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.t_wv),
                        Nomenclature.DisplayName(Symbol.V_Ed),
                        Nomenclature.DisplayName(Symbol.a_),
                        Nomenclature.DisplayName(Symbol.L_weff),
                        V_Ed.ToSmartString(DataType.Force),
                        a.ToSmartString(DataType.LengthDim),
                        L_w.ToSmartString(DataType.LengthDim), 
                        Result.ToSmartString(DataType.Stress) },
                    "pt. 1-8 Eq. 4.1", 
                    EQuationPriority.Low);
            }            
        }

        /// <summary>
        /// pt.1-8 point 4.3.3.1 Eq. 4.1
        /// </summary>
        public static double Calc(double TimesFactor, double V_Ed, double a, double L_w)
        {
            // Example: with factor 1, V_Ed = 100000, a = 5 and L_w = 200 give 100000 / 2000 = 50.
            // A zero a or L_w gives infinity or NaN rather than an exception.
            var _t_wv = TimesFactor * (V_Ed / (2 * a * L_w));

            // The check affects only logging. The stress is returned whether or not an entry is
            // written.
            if (IsLogginActive())
                WriteToLog(TimesFactor, V_Ed, a, L_w, _t_wv);

            return _t_wv;
        }

        /// <summary>
        /// pt.1-8 point 4.3.3.1 Eq. 4.1
        /// </summary>
        public static double Calc(double V_Ed, double a, double L_w)
        {
            // This gives the same value as the factored overload with a factor of 1, without the
            // multiplication.
            var _t_wv = (V_Ed / (2 * a * L_w));

            // Passes 1.0 so that both overloads share one logging routine.
            if (IsLogginActive())
                WriteToLog(1.0, V_Ed, a, L_w, _t_wv);

            return _t_wv;
        }
    }
}
