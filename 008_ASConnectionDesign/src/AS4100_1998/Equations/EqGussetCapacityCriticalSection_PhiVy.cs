/*
 * Computes the shear capacity of a gusset's critical section as phi × 0.6 × f_y × h_p × t_p,
 * optionally scaled by a TimesFactor, and logs the working when logging is active. Both Calc
 * overloads compute the value before any logging, so logging never changes the returned result.
 * The overload without a factor passes 1 to WriteToLog. There, the MustApplyTimesFactor check
 * decides whether the factor appears in the printed formula.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Gusset Design - Bearing Capacity At A Section Of The Gusset
    /// </summary>
    public class EqGussetCapacityCriticalSection_PhiVy : EqEquation
    {
        #region Logger Methods

        /// <summary>
        /// The argument order here is f_y, h_p, t_p, unlike the axial equation's h_p, t_p, f_y. A
        /// caller who mixes them up still gets the same number, but the log labels the values
        /// wrongly.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_y, double h_p, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 0.6 is written into the template text rather than passed as a value. If the
                // constant in Calc is changed, both templates must change with it, or the printed
                // working will disagree with the returned result.
                AddEquationToLog(
                "{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int) NomenclatureMembers.CapacityShearGussetCriticalSection),
                       TimesFactor.ToSmartString(),
                       Nomenclature.DisplayName((int)NomenclatureMembers.BlockShearMobilisationFactor),
                       Nomenclature.DisplayName((int)NomenclatureMembers.YieldStress1),
                       Nomenclature.DisplayName((int)NomenclatureMembers.HeightOfGussetPlate),
                       Nomenclature.DisplayName((int)NomenclatureMembers.GussetPlateThickness),
                       phi.ToSmartString(),f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                       h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                       "DG22 Sec. 4.11",
                       EQuationPriority.Medium
                    );
            }
            else
            {
                // Because TimesFactor is absent from this array, the indices shift down by one:
                // the symbol names fill {7}–{10}, the values fill {11}–{14} and the result fills
                // {15}.
                AddEquationToLog(
                "{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int) NomenclatureMembers.CapacityShearGussetCriticalSection),
                       Nomenclature.DisplayName((int)NomenclatureMembers.BlockShearMobilisationFactor),
                       Nomenclature.DisplayName((int)NomenclatureMembers.YieldStress1),
                       Nomenclature.DisplayName((int)NomenclatureMembers.HeightOfGussetPlate),
                       Nomenclature.DisplayName((int)NomenclatureMembers.GussetPlateThickness),
                       phi.ToSmartString(),
                       f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                       h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                       "DG22 Sec. 4.11",
                       EQuationPriority.Medium
                    );
            }
            
        }
        #endregion

        #region Static Methods

        /// <summary>
        ///             φVyg = φ*0.6*fyw*hp*tp
        /// </summary>
        /// <param name="TimesFactor">Applies the TimesFactor to the Log (Needed for Vectorized Calculations)</param>
        /// <param name="phi">.9</param>
        /// <param name="f_y">Yield stress</param>
        /// <param name="h_p">Height of gusset plate</param>
        /// <param name="t_p">Gusset plate thickness</param>
        /// <returns>Bearing Capacity At A Section Of The Gusset</returns>
        public static double Calc(double TimesFactor, double phi, double f_y, double h_p, double t_p)
        {
            // Example: phi 0.9, f_y 250, h_p 300 and t_p 10 give 0.9 × 0.6 = 0.54, then × 250 ×
            // 300 × 10 = 405000. TimesFactor 2 doubles this to 810000.
            double _result = TimesFactor*(phi *0.6* f_y * h_p * t_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_y, h_p, t_p, _result);
            }
            return _result;
        }
        /// <summary>
        ///             φVyg = φ*0.6*fyw*hp*tp
        /// </summary>
        /// <param name="phi">.9</param>
        /// <param name="f_y">Yield stress</param>
        /// <param name="h_p">Height of gusset plate</param>
        /// <param name="t_p">Gusset plate thickness</param>
        /// <returns>Bearing Capacity At A Section Of The Gusset</returns>
        public static double Calc(double phi, double f_y, double h_p, double t_p)
        {
            // This is the same expression with an implied factor of 1. A zero height or thickness
            // gives a capacity of zero rather than an error.
            double _result = phi *0.6* f_y * h_p * t_p;

            if (IsLogginActive())
            {
                WriteToLog(1, phi, f_y, h_p, t_p, _result);
            }

            return _result;
        } 
        #endregion
    }
}
