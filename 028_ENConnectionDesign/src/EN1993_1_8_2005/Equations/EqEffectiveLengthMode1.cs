/*
 * Returns the smaller of two lengths, optionally multiplied by a caller-supplied factor. Both
 * public Calc overloads do the arithmetic first. Then, only while logging is active, they pass the
 * inputs and the result to WriteToLog, which records the equation with symbol names and
 * substituted values. The class keeps no state, so everything flows through parameters and the
 * logging helpers inherited from EqEquation.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    #region Effective Length Mode 1

    /// <summary>
    /// Helper static class for calculating the effective length using Mode 1.
    /// </summary>
    public class EqEffectiveLengthMode1 : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Receives the result Calc has already computed rather than recomputing it, so the logged
        /// value always equals the returned one. The first six array entries fill placeholders {0}
        /// to {5}, and the later entries are symbol names and formatted values in the order the
        /// template numbers them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_effnc, double l_effcp, double Result)
        {
            // Picks a template that shows the multiplier or one that leaves it out; the numbers
            // passed in are the same either way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThroatResistanceMode1)
                    ,TimesFactor.ToSmartString(DataType.Ratio)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WeldLengthWorthIgnore)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.DiamWeldCP)
                    ,l_effnc.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,l_effcp.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"pt.1-8 Tables 6.4, 6.5, 6.6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}", new string[]{
                    "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.ThroatResistanceMode1)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.WeldLengthWorthIgnore)
                    ,NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.DiamWeldCP)
                    ,l_effnc.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,l_effcp.ToSmartString(DataType.Length,"{2}[","]{2}")
                    ,Result.ToSmartString(DataType.Length,"{2}[","]{2}")
                }, @"pt.1-8 Tables 6.4, 6.5, 6.6", EQuationPriority.High);
            }
        }

        #endregion

        #region Public Methods

        /// <param name="TimesFactor">
        /// Past by user formula that must be used to multiply the equation.
        /// </param>
        /// <inheritdoc cref="Calc(double,double)"/>
		public static double Calc(double TimesFactor, double l_effnc, double l_effcp)
        {
            // The factor scales the minimum, not each input. For example, factor 0.9 with l_effnc
            // 200 and l_effcp 150 gives 0.9 * 150 = 135.
            double EqEffectLengthMode1 = TimesFactor * MathEx.Min(new double[] { l_effnc, l_effcp});

            // Logging comes after the calculation because the log line shows the result; when
            // logging is inactive, no strings are formatted at all.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, l_effnc,l_effcp, EqEffectLengthMode1);
            }
            return EqEffectLengthMode1;
        }

        /// <summary>
        /// Calculates Effective length mode 1 based on l_effnc,l_effcp.
        /// </summary>
        /// <remarks>
        /// <para>EC3-1-8 pt. 1-8 Tables 6.4, 6.5, 6.6.</para>
        /// </remarks>
        public static double Calc(double l_effnc, double l_effcp)
        {
            double EqEffectivelength = MathEx.Min(new double[] { l_effnc, l_effcp });

            if (IsLogginActive())
            {
                // Passing 1.0 leaves the minimum unscaled; whether the multiplier appears in the
                // log still rests on MustApplyTimesFactor.
                WriteToLog(1.0, l_effnc, l_effcp,EqEffectivelength);
            }

            return EqEffectivelength;
        }

        #endregion

    }

    #endregion
}
