/*
 * Computes a fillet weld stress from a shear force as P_w / (t_t · l_w), optionally multiplied by
 * a factor, and logs it under clause 10.5.9 when logging is active. The arithmetic and log layout
 * match the axial stress equation. Only the symbol passed as the result name differs, so each
 * stress is labelled separately in the log.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.Structural;
using Bentley.Structural.Units;
using MathExtensions;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFilletStressDuToIndividualShear : EqEquation
    {
        /// <summary>
        /// The scaled format places the factor at index 7, so the symbol and value slots sit one
        /// position higher than in the plain format.
        /// </summary>
        static void WriteToLog(double TimesFactor, double P_w, double t_t, double l_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new[] 
                    {
                        "~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(276), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(270), Nomenclature.DisplayName(322), Nomenclature.DisplayName(201), P_w.ToSmartString(DataType.Force, "{2}[","]{2}"), t_t.ToSmartString(DataType.Length, "{2}[","]{2}"), l_w.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Stress, "{2}[","]{2}")
                    }, "Cl. 10.5.9", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}", 
                                                new[] 
        			{
        				"~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(276), Nomenclature.DisplayName(270), Nomenclature.DisplayName(322), Nomenclature.DisplayName(201), P_w.ToSmartString(DataType.Force, "{2}[","]{2}"), t_t.ToSmartString(DataType.Length, "{2}[","]{2}"), l_w.ToSmartString(DataType.Length, "{2}[","]{2}"), Result.ToSmartString(DataType.Stress, "{2}[","]{2}")
        			}, "Cl. 10.5.9", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// If t_t or l_w is zero, the double division gives infinity or NaN rather than throwing.
        /// Example: 60000 / (5 · 200) = 60 in consistent units.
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
        /// Same quotient without scaling; passes 1 as the factor so that WriteToLog's branch test
        /// decides the format.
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
