using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    /// <summary>
    /// Class to calculate equation - 
    /// Nominal moment strength for chord distortional failure
    /// </summary>
    public class EqRect_YT_X_MomentChordDistortionalFailure : EqEquation
    {
        #region Private Functions
        /// <summary>
        /// The result is a moment, so it is formatted as Moment_Kilo_kN_m. The clause text passed
        /// to the log is empty for both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double t, double H_b,double B, double H, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // t ({9} and {14}) appears three times in each half: as a multiplier, inside the
                // H_b*t term and under the root. The symbol and value indices must keep that
                // repetition.
                AddEquationToLog("{6} = {7} * (2*{8}*{9}*({10}*{9} + ({11}*{12}*{9}*({11} + {12})){1}0.5{1})) = {7} * (2*{13}*{14}*({15}*{14} + ({16}*{17}*{14}*({16} + {17})){1}0.5{1})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(102),  //6
                    TimesFactor.ToSmartString(), //7
                    EquationNomenclatureAISC360Truss.DisplayName(57),        //8 
                    EquationNomenclatureAISC360Truss.DisplayName(160),     //9    
                    EquationNomenclatureAISC360Truss.DisplayName(71),        //10 
                    EquationNomenclatureAISC360Truss.DisplayName(4),     //11   
                     EquationNomenclatureAISC360Truss.DisplayName(69),     //12   
                     F_y.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}"),  //13
                    t.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //14
                    H_b.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //15
                    B.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),    //16                    
                    H.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"), //17                    
                    Result.ToSmartString(DataType.Moment_Kilo_kN_m, "{2}[", "]{2}") }, //18    
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*{8}*({9}*{8} + ({10}*{11}*{8}*({10} + {11})){1}0.5{1}) = 2*{12}*{13}*({14}*{13} + ({15}*{16}*{13}*({15} + {16})){1}0.5{1}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(102),  //6
                    EquationNomenclatureAISC360Truss.DisplayName(57),        //7 
                    EquationNomenclatureAISC360Truss.DisplayName(160),     //8    
                    EquationNomenclatureAISC360Truss.DisplayName(71),        //9 
                    EquationNomenclatureAISC360Truss.DisplayName(4),     //10   
                    EquationNomenclatureAISC360Truss.DisplayName(69),     //11
                    F_y.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}"),  //12
                    t.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //13
                    H_b.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //14
                    B.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),    //15                    
                    H.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"), //16                    
                    Result.ToSmartString(DataType.Moment_Kilo_kN_m, "{2}[", "]{2}") }, //17   
                    "", EQuationPriority.Medium);
            }
        }
        #endregion

        /// <summary>
        /// <para>Calculates equation - </para>
        /// <para>Nominal moment strength for chord distortional failure.</para>
        /// </summary>
        /// <param name="TimesFactor">Factor for multiplication result.</param>
        /// <param name="F_y">The F_y. Yield strength of chord.</param>
        /// <param name="t">The t. Wall thickness of chord.</param>
        /// <param name="H_b">The H_b. Depth of brace.</param>
        /// <param name="B">The B. Width of chord.</param>
        /// <param name="H">The H. Depth of chord.</param>
        /// <returns>
        /// <para>Nominal moment strength </para>
        /// <para>  2 * F_y * t * (H_b * t + (B * H * t * (B + H))^0.5)  </para>
        /// </returns>
        public static double Calc(double TimesFactor, double F_y, double t, double H_b,double B, double H)
        {
            // The root is taken with Math.Pow(..., 0.5). A negative B, H or t product returns NaN,
            // and zero dimensions leave only the H_b*t term. Example: F_y = 350, t = 10, H_b =
            // 200, B = H = 300 gives sqrt(300*300*10*600) ≈ 23,238. Adding 2,000 gives 25,238, and
            // 2*350*10*25,238 ≈ 176,670,000 before TimesFactor.
            double Result = TimesFactor * (2 * F_y * t * (H_b * t + Math.Pow((B * H * t * (B + H)),0.5)));

            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, t, H_b, B, H, Result);

            return Result;
        }

        /// <summary>
        /// <para>Calculates equation - </para>
        /// <para>Nominal moment strength for chord distortional failure.</para>
        /// </summary>
        /// <param name="F_y">The F_y. Yield strength of chord.</param>
        /// <param name="t">The t. Wall thickness of chord.</param>
        /// <param name="H_b">The H_b. Depth of brace.</param>
        /// <param name="B">The B. Width of chord.</param>
        /// <param name="H">The H. Depth of chord.</param>
        /// <returns>
        /// <para>Nominal moment strength </para>
        /// <para>  2 * F_y * t * (H_b * t + (B * H * t * (B + H))^0.5)  </para>
        /// </returns>
        public static double Calc(double F_y, double t, double H_b, double B, double H)
        {
            // The expression must match the factored overload, including the grouping B*H*t*(B +
            // H) under the root.
            double Result = 2 * F_y * t * (H_b * t + Math.Pow((B * H * t * (B + H)), 0.5));

            if (IsLogginActive()) WriteToLog(1.0, F_y, t, H_b, B, H, Result);

            return Result;
        }
    }
}
