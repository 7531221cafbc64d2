/*
 * Computes a fillet weld stress from the force P_w as P_w / (t_t · l_w), optionally multiplied by
 * a factor, and logs the working under clause 10.5.9 when logging is active. Calc does the
 * arithmetic first and then calls WriteToLog. WriteToLog formats the force, the two lengths and
 * the resulting stress, each with its own DataType, so each is shown in its own unit.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.Structural;
using Bentley.Structural.Units;
using MathExtensions;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFilletStressDuToIndividualAxial : EqEquation
    {
        /// <summary>
        /// In the scaled format, index 7 holds the factor, so the symbol names sit at 8 to 10 and
        /// the values at 11 to 14. The plain format has no factor slot, so each entry moves one
        /// index lower.
        /// </summary>
        static void WriteToLog(double TimesFactor, double P_w, double t_t, double l_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new[] 
                    {
                        "~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(107), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(270), Nomenclature.DisplayName(322), Nomenclature.DisplayName(201), P_w.ToSmartString(DataType.Force, "{2}[","]{2}"), t_t.ToSmartString(DataType.Length, "{2}[","]{2}"), l_w.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Stress, "{2}[","]{2}")
                    }, "Cl. 10.5.9", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}", 
                                                new[] 
        			{
        				"~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(107), Nomenclature.DisplayName(270), Nomenclature.DisplayName(322), Nomenclature.DisplayName(201), P_w.ToSmartString(DataType.Force, "{2}[","]{2}"), t_t.ToSmartString(DataType.Length, "{2}[","]{2}"), l_w.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Stress, "{2}[","]{2}")
        			}, "Cl. 10.5.9", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// A zero t_t or l_w is not checked; double division then yields infinity or NaN, which is
        /// returned and logged. Example: 100000 / (5 · 200) = 100 in consistent units, or 150 with
        /// a factor of 1.5.
        /// </summary>
        public static double Calc( double TimesFactor, double P_w, double t_t, double l_w  )
        {

            var Result       = TimesFactor * (P_w / (t_t*l_w));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,P_w,t_t,l_w,Result);
            }
            return Result;
        }
        
        /// <summary>
        /// Uses the same quotient without a multiplier and passes 1 to WriteToLog. A zero product
        /// in the denominator behaves as in the scaled overload.
        /// </summary>
        public static double Calc( double P_w, double t_t, double l_w  )
        {

            var Result       = P_w / (t_t*l_w);
            if (IsLogginActive())
            {
                WriteToLog(1,P_w,t_t,l_w,Result);
            }
            return Result;
        }
    }
}
