/*
 * Computes a width as t_fb + 2·s_f + 5·(t_fc + s) + s_p, optionally with a leading multiplier, and
 * logs the substituted equation when logging is active. Both Calc overloads evaluate the same sum
 * and then call WriteToLog with the inputs and the result; the factorless one passes 1.0. All five
 * inputs must be lengths in one unit, and the result comes out in that unit. No state is kept
 * between calls.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    #region Effective width of column web in compression

    /// <summary>
    /// Helper static class for calculating the effective width of column web in compression.
    /// </summary>
    public class EqEffectiveWidthColumnWebCompression : EqEquation
    {

        #region Private Methods

        /// <summary>
        /// The parameter order mirrors Calc. The template indexes the five symbol names and the
        /// five values in that same order, so reordering either the array or the arguments would
        /// put values against the wrong symbols in the log.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double t_fb, double s_f, double t_fc, double s, double s_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The displayed text repeats the coefficients 2.0 and 5.0 as literals, so any
                // change to the formula in Calc has to be made here too for the log to stay
                // accurate.
                AddEquationToLog(@"{6} = {7} * ({8} + 2.0*{9} + 5.0*({10} + {11}) + {12}) = {7} * ({13} + 2.0*{14} + 5.0*({15} + {16}) + {17}) = {5}{18}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.EffectWidthWeldInComp)
                    ,TimesFactor.ToSmartString(DataType.Ratio)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThicknessTransBeamFlange)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.AdvanceStudCrosSection)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThicknessTransColFlange)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ColumnWebColReinforcement)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WashersTransitionFilletWeld)
                    ,t_fb.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,s_f.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,t_fc.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,s.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,s_p.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"pt.1-8 Eq.6.11", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = {7} + 2.0*{8} + 5.0*({9} + {10}) + {11} = {12} + 2.0*{13} + 5.0*({14} + {15}) + {16} = {5}{17}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.EffectWidthWeldInComp)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThicknessTransBeamFlange)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.AdvanceStudCrosSection)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThicknessTransColFlange)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ColumnWebColReinforcement)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WashersTransitionFilletWeld)
                    ,t_fb.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,s_f.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,t_fc.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,s.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,s_p.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"pt.1-8 Eq.6.11", EQuationPriority.High);
            }
        }

        #endregion

        #region Public Methods

        public static double Calc(double TimesFactor, double t_fb, double s_f, double t_fc, double s, double s_p)
        {
            // The multiplier scales the whole sum, not a single term. For example, t_fb 10, s_f 6,
            // t_fc 12, s 15 and s_p 20 give 10 + 12 + 135 + 20 = 177, and a factor of 2 returns
            // 354.
            double EqEffectiveWidthColumnWebCompression = TimesFactor*(t_fb + 2.0 * s_f + 5.0 * (t_fc + s) + s_p);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,t_fb, s_f, t_fc, s, s_p, EqEffectiveWidthColumnWebCompression);
            }

            return EqEffectiveWidthColumnWebCompression;
        }

        /// <summary>
        /// Calculates the effective width of the column web in compression based on supplied parameters.
        /// </summary>
        /// <remarks>
        /// <para>EC3-1-8 pt. 1-8 Eq.6.11.</para>
        /// </remarks>
        public static double Calc(double t_fb, double s_f, double t_fc, double s, double s_p)
        {
            // This is the same sum without scaling, so the example inputs give 177. Zero for every
            // input gives 0, and negative inputs pass straight into the sum without any check.
            double EqEffectiveWidthColumnWebCompression = t_fb + 2.0 * s_f + 5.0 * (t_fc + s) + s_p;
            if (IsLogginActive())
            {
                WriteToLog(1.0,t_fb, s_f, t_fc, s, s_p, EqEffectiveWidthColumnWebCompression);
            }

            return EqEffectiveWidthColumnWebCompression;
        }

        #endregion
    }
    #endregion
}
