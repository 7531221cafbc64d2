using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Class to calculate equation - 
    /// Perimeter of effective weld boundary  
    /// </summary>
    public class EqRect_YT_X_EffectiveWeldLength : EqEquation
    {
        #region Private Functions
        /// <summary>
        /// The result is a length, so it is formatted in millimetres, unlike the force results of
        /// the other equations.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_b, double theta, double B_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}/SinDeg({9}) + 2*{10}) = {7} * (2*{11}/SinDeg({12}) + 2*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(87),  //6
                    TimesFactor.ToSmartString(), //7
                    EquationNomenclatureAISC360Truss.DisplayName(71),  //8
                     EquationNomenclatureAISC360Truss.DisplayName(174),        //9 
                     EquationNomenclatureAISC360Truss.DisplayName(12),     //10           
                     H_b.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //11
                     theta.ToSmartString(),      //12
                     B_e.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //13
                     Result.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}") }, //14   
                    "Eq. K5-5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}/SinDeg({8}) + 2*{9} = 2*{10}/SinDeg({11}) + 2*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(87),  //6
                    EquationNomenclatureAISC360Truss.DisplayName(71),  //7
                     EquationNomenclatureAISC360Truss.DisplayName(174),        //8 
                     EquationNomenclatureAISC360Truss.DisplayName(12),     //9           
                     H_b.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //10
                     theta.ToSmartString(),      //11
                     B_e.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //12
                     Result.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}") }, //13    
                    "Eq. K5-5", EQuationPriority.Medium);
            }
        }
        #endregion

        /// <summary>
        /// <para>Calculates equation - </para>
        /// <para>Perimeter of effective weld boundary  .</para>
        /// </summary>
        /// <param name="TimesFactor">Factor for multiplication result.</param>
        /// <param name="H_b">The H_b. Depth of brace.</param>
        /// <param name="theta">The theta. Angle between plane of chord and branch.</param>
        /// <param name="B_e">The B_e. Effective width of brace.</param>
        /// <returns>
        /// <para>Perimeter of the effective weld boundary </para>
        /// <para> 2 * H_b/SinDeg(theta) + 2 * B_e  </para>
        /// </returns>
        public static double Calc(double TimesFactor, double H_b, double theta, double B_e)
        {
            // Only the H_b sides are divided by SinDeg(theta), because the sloped sides lengthen
            // as the branch tilts while the B_e sides do not. Example: H_b = 200, B_e = 150 gives
            // 400 + 300 = 700 at theta = 90, and 400/0.866 + 300 ≈ 761.9 at theta = 60. At theta =
            // 0 or 180 the result is infinity.
            double Result = TimesFactor * (2 * H_b / MathEx.SinDeg(theta) + 2 * B_e);

            if (IsLogginActive()) WriteToLog(TimesFactor, H_b, theta, B_e, Result);

            return Result;
        }

        /// <summary>
        /// <para>Calculates equation - </para>
        /// <para>Perimeter of effective weld boundary  .</para>
        /// </summary>
        /// <param name="H_b">The H_b. Depth of brace.</param>
        /// <param name="theta">The theta. Angle between plane of chord and branch.</param>
        /// <param name="B_e">The B_e. Effective width of brace.</param>
        /// <returns>
        /// <para>Perimeter of the effective weld boundary </para>
        /// <para> 2 * H_b/SinDeg(theta) + 2 * B_e  </para>
        /// </returns>
        public static double Calc(double H_b, double theta, double B_e)
        {
            // This must stay identical to the factored overload's inner expression.
            double Result = 2 * H_b / MathEx.SinDeg(theta) + 2 * B_e;

            if (IsLogginActive()) WriteToLog(1.0, H_b, theta, B_e, Result);

            return Result;
        }
    }
}
