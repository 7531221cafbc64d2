/*
 * Computes a tension capacity for a T-stub model, PhiOmega·t_p²·(1 + delta·alphaCS)·N_bolts·F_yp·p
 * / (4·(b − d/2 + t)), optionally times TimesFactor, and logs the substituted expression when
 * logging is active. The code writes this as N_bolts divided by the quotient 4(b − d/2 +
 * t)/(F_yp·p), which is algebraically the same. Both Calc overloads evaluate first and log
 * afterwards through one WriteToLog, and the unfactored overload passes a factor of 1. The log
 * formats the result as a force.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using Bentley.Structural;
    using Bentley.Structural.Units;
    using General.Core;
    using MathExtensions;
    using System;
    using ConnectionDesignFramework.Design;
    
    
    /// <summary>
    /// Class that represents the equation &quot;Tension capacity&quot; for clip angle End Plate Design of 
    ///             W, HSS and M shapes AISC-360-05 for T Stub model.
    /// 
    ///             Equation number: (*20-*20)
    /// 
    /// </summary>
    public class EqEndPlateCSTensionResistanceTStub : EqEquation
    {
        /// <summary>
        /// Takes every input so the log can show both the symbolic equation and the same equation
        /// with numbers. Geometric inputs and F_yp carry unit formatting, while PhiOmega, delta,
        /// alphaCS and N_bolts are printed as bare numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double t_p, double delta, double alphaCS, double N_bolts, double b, double d, double t, double F_yp, double p, double Result)
        {
            // The factored template numbers symbol names from 8 and values from 18; the unfactored
            // one numbers them from 7 and 17. Editing either array therefore means renumbering its
            // own template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {1}2{1} surrounds the exponent of t_p with the token at index 1. The substituted
                // half repeats the same layout with values in place of names.
                AddEquationToLog("{6} = {7} * ({8}*({9}{1}2{1}*(1.0 + {10}*{11})*{12}/(4.0*({13} - ({14}/2.0) + {15})/({16}*{17})))) = {7} * ({18}*({19}{1}2{1}*(1.0 + {20}*{21})*{22}/(4.0*({23} - ({24}/2.0) + {25})/({26}*{27})))) = {5}{28}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(643), 
                                         TimesFactor.ToSmartString(), 
                                         EquationNomenclatureAISC360.DisplayName(568), 
                                         EquationNomenclatureAISC360.DisplayName(726), 
                                         EquationNomenclatureAISC360.DisplayName(176), 
                                         EquationNomenclatureAISC360.DisplayName(47), 
                                         EquationNomenclatureAISC360.DisplayName(493), 
                                         EquationNomenclatureAISC360.DisplayName(57), 
                                         EquationNomenclatureAISC360.DisplayName(138), 
                                         EquationNomenclatureAISC360.DisplayName(697), 
                                         EquationNomenclatureAISC360.DisplayName(264), 
                                         EquationNomenclatureAISC360.DisplayName(528), 
                                         PhiOmega.ToSmartString(), 
                                         t_p.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         delta.ToSmartString(), 
                                         alphaCS.ToSmartString(), 
                                         N_bolts.ToSmartString(), 
                                         b.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         d.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         t.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         F_yp.ToSmartString(General.Core.DataType.UnitStress, "{2}[", "]{2}"), 
                                         p.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         Result.ToSmartString(General.Core.DataType.UnitForce, "{2}[", "]{2}")}, 
                                 "DG. 24 p.53", 
                                 EQuationPriority.Low);
            }
            else
            {
                // The unfactored text keeps the same bracket structure as the factored one, only
                // without the leading factor multiplication.
                AddEquationToLog("{6} = {7}*({8}{1}2{1}*(1.0 + {9}*{10})*{11}/(4.0*({12} - ({13}/2.0) + {14})/({15}*{16}))) = {17}*({18}{1}2{1}*(1.0 + {19}*{20})*{21}/(4.0*({22} - ({23}/2.0) + {24})/({25}*{26}))) = {5}{27}{5}", 
                                 new string[] {
                                         "~*s~", 
                                         "~*S~", 
                                         "~Unit1~", 
                                         "~symbol~", 
                                         "~*I~", 
                                         "~*B~", 
                                         EquationNomenclatureAISC360.DisplayName(643), 
                                         EquationNomenclatureAISC360.DisplayName(568), 
                                         EquationNomenclatureAISC360.DisplayName(726), 
                                         EquationNomenclatureAISC360.DisplayName(176), 
                                         EquationNomenclatureAISC360.DisplayName(47), 
                                         EquationNomenclatureAISC360.DisplayName(493), 
                                         EquationNomenclatureAISC360.DisplayName(57), 
                                         EquationNomenclatureAISC360.DisplayName(138), 
                                         EquationNomenclatureAISC360.DisplayName(697), 
                                         EquationNomenclatureAISC360.DisplayName(264), 
                                         EquationNomenclatureAISC360.DisplayName(528), 
                                         PhiOmega.ToSmartString(), 
                                         t_p.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         delta.ToSmartString(), 
                                         alphaCS.ToSmartString(), 
                                         N_bolts.ToSmartString(), 
                                         b.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         d.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         t.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         F_yp.ToSmartString(General.Core.DataType.UnitStress, "{2}[", "]{2}"), 
                                         p.ToSmartString(General.Core.DataType.UnitLength, "{2}[", "]{2}"), 
                                         Result.ToSmartString(General.Core.DataType.UnitForce, "{2}[", "]{2}")}, 
                                 "DG. 24 p.53", 
                                 EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Method that calculates the result of the equation with factor
        /// 
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double t_p, double delta, double alphaCS, double N_bolts, double b, double d, double t, double F_yp, double p)
        {
            // Example: PhiOmega 0.9, t_p 0.5, delta 0.5, alphaCS 1, N_bolts 4, b 2, d 0.75, t
            // 0.25, F_yp 36, p 3. Then b − d/2 + t = 1.875 and 4·1.875 = 7.5. Next, 7.5/(36·3) ≈
            // 0.0694 and 4/0.0694 = 57.6. Times 1.5 gives 86.4, times 0.25 gives 21.6 and times
            // 0.9 gives 19.44.
            double Q = (TimesFactor * (PhiOmega * (System.Math.Pow(t_p, 2.0d) 
                        * ((1.0d + (delta * alphaCS)) 
                        * (N_bolts 
                        / ((4.0d * ((b - (d / 2.0d)) 
                        + t)) 
                        / (F_yp * p)))))));
            // Logging follows the calculation and receives all eleven inputs and Q in the order
            // WriteToLog declares them.
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSTensionResistanceTStub.IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, t_p, delta, alphaCS, N_bolts, b, d, t, F_yp, p, Q);
            }
            return Q;
        }
        
        /// <summary>
        /// Method that calculates the result of the equation without factor
        /// 
        /// </summary>
        public static double Calc(double PhiOmega, double t_p, double delta, double alphaCS, double N_bolts, double b, double d, double t, double F_yp, double p)
        {
            // A factor of 1 for the log only; the expression below does not multiply by it.
            double _TimesFactor = 1d;
            // Identical expression without the factor. If b − d/2 + t is zero, the inner quotient
            // is zero and the result becomes infinite. If F_yp·p is zero, the quotient is infinite
            // and the result collapses to zero. Neither case throws, and the log prints whatever
            // value results.
            double Q = (PhiOmega * (System.Math.Pow(t_p, 2.0d) 
                        * ((1.0d + (delta * alphaCS)) 
                        * (N_bolts 
                        / ((4.0d * ((b - (d / 2.0d)) 
                        + t)) 
                        / (F_yp * p))))));
            if (AISCSpecifications.AISC360._2005.Equations.EqEndPlateCSTensionResistanceTStub.IsLogginActive())
            {
                // Same argument order as the factored call, with the local factor first.
                WriteToLog(_TimesFactor, PhiOmega, t_p, delta, alphaCS, N_bolts, b, d, t, F_yp, p, 
                           Q);
            }
            return Q;
        }
    }
}
