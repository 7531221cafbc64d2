using System;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Class to calculate equation - 
    /// Chord wall plastification  
    /// </summary>
    public class EqRect_YT_X_ChordWallPlastification : EqEquation
    {
        #region Private Functions
        /// <summary>
        /// The symbol and value halves must stay in step. {1} surrounds the exponents 2 and 0.5 in
        /// the logged form, and the term 1 - beta is printed twice in each half because it appears
        /// in both fractions.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double t, double eta, double beta, double Q_f, double theta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}*((2*{10}/(1 - {11})) + (4/(1 - {11}){1}0.5{1}))*{12}/SinDeg({13})) = {7} * ({14}*{15}{1}2{1}*((2*{16}/(1 - {17})) + (4/(1 - {17}){1}0.5{1}))*{18}/SinDeg({19})) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(116),  //6
                    TimesFactor.ToSmartString(), //7
                    EquationNomenclatureAISC360Truss.DisplayName(57),        //8 
                    EquationNomenclatureAISC360Truss.DisplayName(160),     //9    
                    EquationNomenclatureAISC360Truss.DisplayName(51),        //10 
                    EquationNomenclatureAISC360Truss.DisplayName(23),     //11    
                    EquationNomenclatureAISC360Truss.DisplayName(128),        //12
                    EquationNomenclatureAISC360Truss.DisplayName(174),     //13    
                    F_y.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}"),  //14
                    t.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //15
                    eta.ToSmartString(),      //16
                    beta.ToSmartString(),    //17                    
                    Q_f.ToSmartString(), //18                    
                    theta.ToSmartString(), //19                    
                    Result.ToSmartString(DataType.Force_Kilo_kN, "{2}[", "]{2}") }, //20    
                    "Eq. K2-7  (2010)", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}{1}2{1}*((2*{9}/(1 - {10})) + (4/(1 - {10}){1}0.5{1}))*{11}/SinDeg({12}) = {13}*{14}{1}2{1}*((2*{15}/(1 - {16})) + (4/(1 - {16}){1}0.5{1}))*{17}/SinDeg({18}) = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(116),  //6
                    EquationNomenclatureAISC360Truss.DisplayName(57),        //7 
                    EquationNomenclatureAISC360Truss.DisplayName(160),     //8    
                    EquationNomenclatureAISC360Truss.DisplayName(51),        //9 
                    EquationNomenclatureAISC360Truss.DisplayName(23),     //10    
                    EquationNomenclatureAISC360Truss.DisplayName(128),        //11
                    EquationNomenclatureAISC360Truss.DisplayName(174),     //12    
                    F_y.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}"),  //13
                    t.ToSmartString(DataType.Length_MilliMeter, "{2}[", "]{2}"),      //14
                    eta.ToSmartString(),      //15
                    beta.ToSmartString(),    //16                    
                    Q_f.ToSmartString(), //17                    
                    theta.ToSmartString(), //18                    
                    Result.ToSmartString(DataType.Force_Kilo_kN, "{2}[", "]{2}") }, //19    
                    "Eq. K2-7  (2010)", EQuationPriority.Medium);
            }
        }
        #endregion

        /// <summary>
        /// <para>Calculates equation - </para>
        /// <para>Chord wall plastification  .</para>
        /// </summary>
        /// <param name="TimesFactor">Factor for multiplication result.</param>
        /// <param name="F_y">The F_y. Yield strength of chord.</param>
        /// <param name="t">The t. Wall thickness of chord.</param>
        /// <param name="eta">The eta. Chord wall parameter.</param>
        /// <param name="beta">The beta. Width ratio.</param>
        /// <param name="Q_f">The Q_f. Chord stress interaction parameter.</param>
        /// <param name="theta">The theta. Angle between plane of chord and branch.</param>
        /// <returns>
        /// <para>Axial strength Chord wall plastification  </para>
        /// <para> F_y * t^2 * (2 * eta/(1 - beta) + 4/(1 - beta)^0.5) * Q_f/SinDeg(theta)  </para>
        /// </returns>
        public static double Calc(double TimesFactor, double F_y, double t, double eta, double beta, double Q_f, double theta)
        {
            // Beta must stay below 1. At beta = 1 both fractions divide by zero and the double
            // result becomes infinity. Above 1, Math.Pow of a negative base with exponent 0.5
            // returns NaN. This method does not limit beta; EqRect_YT_X_ChordPlastificationApplies
            // holds the beta <= 0.85 test. Example: F_y = 350, t = 10, eta = 1, beta = 0.5, Q_f =
            // 1, theta = 90 gives 2/0.5 + 4/0.707 = 9.657, so 350*100*9.657 ≈ 338,000.
            double Result = TimesFactor * (F_y * Math.Pow(t, 2.0) * (2 * eta / (1.0 - beta) + 4 / Math.Pow(1.0 - beta, 0.5)) * Q_f/MathEx.SinDeg(theta));

            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, t, eta, beta, Q_f, theta, Result);

            return Result;
        }

        /// <summary>
        /// <para>Calculates equation - </para>
        /// <para>Chord wall plastification  .</para>
        /// </summary>
        /// <param name="F_y">The F_y. Yield strength of chord.</param>
        /// <param name="t">The t. Wall thickness of chord.</param>
        /// <param name="eta">The eta. Chord wall parameter.</param>
        /// <param name="beta">The beta. Width ratio.</param>
        /// <param name="Q_f">The Q_f. Chord stress interaction parameter.</param>
        /// <param name="theta">The theta. Angle between plane of chord and branch.</param>
        /// <returns>
        /// <para>Axial strength Chord wall plastification  </para>
        /// <para> F_y * t^2 * (2 * eta/(1 - beta) + 4/(1 - beta)^0.5) * Q_f/SinDeg(theta)  </para>
        /// </returns>
        public static double Calc(double F_y, double t, double eta, double beta, double Q_f, double theta)
        {
            // Same expression as the factored overload. Note that Q_f multiplies the whole bracket
            // while SinDeg(theta) divides it, so both overloads must keep this grouping.
            double Result = F_y * Math.Pow(t, 2.0) * (2 * eta / (1.0 - beta) + 4 / Math.Pow(1.0 - beta, 0.5)) * Q_f / MathEx.SinDeg(theta);

            // A unit factor is used only to pick the log template; the returned value is unscaled.
            if (IsLogginActive()) WriteToLog(1.0, F_y, t, eta, beta, Q_f, theta, Result);

            return Result;
        }
    }
}
