/*
 * Provides two alternative expressions for one bolt's pull-out capacity in concrete, plus a logged
 * yes/no step that records whether the bolt is headed. Condition returns its argument unchanged;
 * it exists so that the decision appears in the equation log. The caller then runs CalcTrue (phi ×
 * A_bc × 8 × f_c) or CalcFalse (phi × 0.9 × f_c × e_h × d_b) itself. Each variant has an
 * unfactored overload that logs with a factor of 1.0, and a factored overload that multiplies the
 * whole product by TimesFactor. Logging happens after the value is computed, and only while
 * EqEquation.IsLogginActive is true.
 */
using System;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBoltSingleConcretePulloutCapacity : EqEquation
    {
        /// <summary>
        /// No factor applies to a boolean step, so this writes a single format with no
        /// MustApplyTimesFactor check. It is reached only while logging is active.
        /// </summary>
        private static void WriteConditionToLog(bool IsHeadedBolt, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(23), IsHeadedBolt.ToString(), Convert.ToString(Result)}, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Shared by both CalcTrue overloads. MustApplyTimesFactor decides whether the logged text
        /// shows the TimesFactor wrapper around the bracketed product.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double phi, double A_bc, double f_c, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*8*{10}) = {7} * ({11}*{12}*8*{13}) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(29), TimesFactor.ToSmartString(), NomenclatureAnchors.DisplayName(34), NomenclatureAnchors.DisplayName(0), NomenclatureAnchors.DisplayName(18), phi.ToSmartString(), A_bc.ToSmartString(DataType.SquareMilliMeter, "{2}[", "]{2}"), f_c.ToSmartString(DataType.MPa, "{2}[", "]{2}"), Result.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}")}, "DG7 Sec 10.3", EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = {7}*{8}*8*{9} = {10}*{11}*8*{12} = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(29), NomenclatureAnchors.DisplayName(34), NomenclatureAnchors.DisplayName(0), NomenclatureAnchors.DisplayName(18), phi.ToSmartString(), A_bc.ToSmartString(DataType.SquareMilliMeter, "{2}[", "]{2}"), f_c.ToSmartString(DataType.MPa, "{2}[", "]{2}"), Result.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}")}, "DG7 Sec 10.3", EQuationPriority.Low);
        }

        /// <summary>
        /// Shared by both CalcFalse overloads. Its argument order (phi, f_c, e_h, d_b) follows
        /// CalcFalse, not CalcTrue.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double phi, double f_c, double e_h, double d_b, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*0.9*{9}*{10}*{11}) = {7} * ({12}*0.9*{13}*{14}*{15}) = {5}{16}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(29), TimesFactor.ToSmartString(), NomenclatureAnchors.DisplayName(34), NomenclatureAnchors.DisplayName(18), NomenclatureAnchors.DisplayName(41), NomenclatureAnchors.DisplayName(15), phi.ToSmartString(), f_c.ToSmartString(DataType.MPa, "{2}[", "]{2}"), e_h.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), d_b.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}")}, "ACI 318-08 Eq. D-16", EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = {7}*0.9*{8}*{9}*{10} = {11}*0.9*{12}*{13}*{14} = {5}{15}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(29), NomenclatureAnchors.DisplayName(34), NomenclatureAnchors.DisplayName(18), NomenclatureAnchors.DisplayName(41), NomenclatureAnchors.DisplayName(15), phi.ToSmartString(), f_c.ToSmartString(DataType.MPa, "{2}[", "]{2}"), e_h.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), d_b.ToSmartString(DataType.MilliMeter, "{2}[", "]{2}"), Result.ToSmartString(DataType.KiloNewton, "{2}[", "]{2}")}, "ACI 318-08 Eq. D-16", EQuationPriority.Low);
        }

        /// <summary>
        /// Computes nothing: the result equals IsHeadedBolt. Callers can branch on it while the log
        /// shows the tested value and its outcome.
        /// </summary>
        public static bool Condition(bool IsHeadedBolt)
        {
            bool ret_val = IsHeadedBolt;
            
            if(EqEquation.IsLogginActive())
                WriteConditionToLog(IsHeadedBolt, ret_val);
            
            return ret_val;
        }
        
        /// <summary>
        /// Example: phi 0.7, A_bc 500 and f_c 32 give 0.7 × 500 × 8 × 32 = 89600.
        /// </summary>
        public static double CalcTrue(double phi, double A_bc, double f_c)
        {
            double ret_val = phi * A_bc * 8 * f_c;
            
            if(EqEquation.IsLogginActive())
                WriteCalcTrueToLog(1.0, phi, A_bc, f_c, ret_val);
            
            return ret_val;
        }
        
        /// <summary>
        /// TimesFactor comes first. Adding it therefore shifts every other argument one position
        /// compared with the three-argument overload, so positional calls must be updated together.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double phi, double A_bc, double f_c)
        {
            double ret_val = TimesFactor * phi * A_bc * 8 * f_c;
            
            if(EqEquation.IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, phi, A_bc, f_c, ret_val);

            return ret_val;
        }
        
        /// <summary>
        /// Example: phi 0.7, f_c 32, e_h 60 and d_b 20 give 0.7 × 0.9 × 32 × 60 × 20 = 24192.
        /// </summary>
        public static double CalcFalse(double phi, double f_c, double e_h, double d_b)
        {
            double ret_val = phi * 0.9 * f_c * e_h * d_b;
            
            if(EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1.0, phi, f_c, e_h, d_b, ret_val);

            return ret_val;
        }
        
        /// <summary>
        /// The factor multiplies the whole product, so a factor of 2 applied to the example above
        /// gives 48384.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double phi, double f_c, double e_h, double d_b)
        {
            double ret_val = TimesFactor * phi * 0.9 * f_c * e_h * d_b;
            
            if(EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, phi, f_c, e_h, d_b, ret_val);
            
            return ret_val;
        }
    }
}
