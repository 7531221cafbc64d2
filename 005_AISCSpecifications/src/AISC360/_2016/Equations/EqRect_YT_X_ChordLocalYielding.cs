using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Class to calculate equation - 
    /// Chord local yielding  
    /// </summary>
    public class EqRect_YT_X_ChordLocalYielding : EqEquation
    {
        #region Private Functions
        /// <summary>
        /// Symbol and value halves must list F_y, t, k, l_b and theta in the same order. Theta is
        /// formatted without a unit because SinDeg already implies degrees.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double t, double k, double l_b, double theta, double Result)
        {
            // Only the template changes here. The factored form wraps the whole expression so the
            // logged factor multiplies the full strength, matching the calculation.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*{9}*(5*{10} + {11})/SinDeg({12})) = {7} * (2*{13}*{14}*(5*{15} + {16})/SinDeg({17})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(116),  //6
                    TimesFactor.ToSmartString(), //7
                    EquationNomenclatureAISC360Truss.DisplayName(57),        //8 
                    EquationNomenclatureAISC360Truss.DisplayName(160),     //9    
                    EquationNomenclatureAISC360Truss.DisplayName(81),        //10 
                    EquationNomenclatureAISC360Truss.DisplayName(86),     //11    
                    EquationNomenclatureAISC360Truss.DisplayName(174),     //12    
                    F_y.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}"),  //13
                    t.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //14
                    k.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //15
                    l_b.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),    //16                    
                    theta.ToSmartString(), //17                    
                    Result.ToSmartString(DataType.Force_Kilo_kN, "{2}[", "]{2}") }, //18    
                    "Eq. K2-9  (2010)", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*{8}*(5*{9} + {10})/SinDeg({11}) = 2*{12}*{13}*(5*{14} + {15})/SinDeg({16}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(116),  //6
                    EquationNomenclatureAISC360Truss.DisplayName(57),        //7 
                    EquationNomenclatureAISC360Truss.DisplayName(160),     //8    
                    EquationNomenclatureAISC360Truss.DisplayName(81),        //9 
                    EquationNomenclatureAISC360Truss.DisplayName(86),     //10    
                    EquationNomenclatureAISC360Truss.DisplayName(174),     //11    
                    F_y.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}"),  //12
                    t.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //13
                    k.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //14
                    l_b.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),    //15                    
                    theta.ToSmartString(), //16                    
                    Result.ToSmartString(DataType.Force_Kilo_kN, "{2}[", "]{2}") }, //17    
                    "Eq. K2-9  (2010)", EQuationPriority.Medium);
            }
        }
        #endregion

        /// <summary>
        /// <para>Calculates equation - </para>
        /// <para>Chord local yielding  .</para>
        /// </summary>
        /// <param name="TimesFactor">Factor for multiplication result.</param>
        /// <param name="F_y">The F_y. Yield strength of chord.</param>
        /// <param name="t">The t. Wall thickness of chord.</param>
        /// <param name="k">The k. Width of chord plus fillet or radius.</param>
        /// <param name="l_b">The l_b. Weld length.</param>
        /// <param name="theta">The theta. Angle between plane of chord and branch.</param>
        /// <returns>
        /// <para>Axial strength for chord local yielding </para>
        /// <para>  2 * F_y * t * (5 * k + l_b)/SinDeg(theta)  </para>
        /// </returns>
        public static double Calc(double TimesFactor, double F_y, double t, double k, double l_b, double theta)
        {
            // SinDeg takes degrees. Example: F_y = 350, t = 10, k = 15, l_b = 200 gives 5*15 + 200
            // = 275, so 2*350*10*275 = 1,925,000 at theta = 90. At theta = 60 the result is
            // 1,925,000 / 0.866 ≈ 2,222,800, so shallower angles raise the strength. At theta = 0
            // or 180 the double division yields infinity.
            double Result = TimesFactor * (2 * F_y * t * (5 * k + l_b)/MathEx.SinDeg(theta));

            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, t, k, l_b, theta, Result);

            return Result;
        }

        /// <summary>
        /// <para>Calculates equation - </para>
        /// <para>Chord local yielding  .</para>
        /// </summary>
        /// <param name="F_y">The F_y. Yield strength of chord.</param>
        /// <param name="t">The t. Wall thickness of chord.</param>
        /// <param name="k">The k. Width of chord plus fillet or radius.</param>
        /// <param name="l_b">The l_b. Weld length.</param>
        /// <param name="theta">The theta. Angle between plane of chord and branch.</param>
        /// <returns>
        /// <para>Axial strength for chord local yielding </para>
        /// <para>  2 * F_y * t * (5 * k + l_b)/SinDeg(theta)  </para>
        /// </returns>
        public static double Calc(double F_y, double t, double k, double l_b, double theta)
        {
            // The formula is identical to the factored overload, so any change must be made in
            // both places.
            double Result = 2 * F_y * t * (5 * k + l_b) / MathEx.SinDeg(theta);

            // A unit factor is passed only for the log; the result above is unscaled.
            if (IsLogginActive()) WriteToLog(1.0, F_y, t, k, l_b, theta, Result);

            return Result;
        }
    }
}
