/*
 * Computes a limit on bottom cope depth as the smaller of two terms: half the depth, and what
 * remains of the depth after subtracting L_angle, d_top and w_size. The result is optionally
 * scaled by TimesFactor. Both Calc overloads share the formula. When IsLogginActive is true, they
 * pass the inputs and result to WriteToLog, which writes the symbolic and numeric forms at low
 * priority.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using System;
    using MathExtensions;
    using General.Core;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;

    public class EqMaxBeamBottomcopeDepth : ConnectionDesignFramework.Design.EqEquation {
        /// <summary>
        /// In the scaled template, {8}-{11} are symbol names, {12}-{15} are the same inputs
        /// formatted as lengths, and {16} is the result. The unscaled template shifts every index
        /// down by one because the factor slot {7} is gone, so inserting an input means renumbering
        /// both templates and resizing the array.
        /// </summary>
        private static void WriteToLog ( System.Double TimesFactor, System.Double depth, System.Double L_angle, System.Double d_top, System.Double w_size, System.Double Result ) {
            if ( ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor ( TimesFactor ) ) {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = {7} * (min({8}/2, {8} - {9} - {10} - {11})) = {7} * (min({12}/2, {12} - {13} - {14} - {15})) = {5}{16}{5}", new System.String [17] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 156 ), TimesFactor.ToSmartString ( General.Core.DataType.NotDefined ), EquationNomenclatureAISC360.DisplayName ( 180 ), EquationNomenclatureAISC360.DisplayName ( 360 ), EquationNomenclatureAISC360.DisplayName ( 169 ), EquationNomenclatureAISC360.DisplayName ( 784 ), depth.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), L_angle.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), d_top.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), w_size.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), Result.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" )}, "", EQuationPriority.Low );
            } else {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = min({7}/2, {7} - {8} - {9} - {10}) = min({11}/2, {11} - {12} - {13} - {14}) = {5}{15}{5}", new System.String [16] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 156 ), EquationNomenclatureAISC360.DisplayName ( 180 ), EquationNomenclatureAISC360.DisplayName ( 360 ), EquationNomenclatureAISC360.DisplayName ( 169 ), EquationNomenclatureAISC360.DisplayName ( 784 ), depth.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), L_angle.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), d_top.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), w_size.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), Result.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" )}, "", EQuationPriority.Low );
            }
        }

        public static System.Double Calc(System.Double TimesFactor, System.Double depth, System.Double L_angle, System.Double d_top, System.Double w_size ) {
            // Example: depth 20, L_angle 8.5, d_top 3 and w_size 0.25 give min(10, 8.25) = 8.25.
            // Once the three deductions exceed the depth, the second term, and so the result, goes
            // negative, and nothing here clamps it.
            System.Double _result = TimesFactor * MathExtensions.MathEx.Min ( new System.Double[2] {depth / 2.0, depth - L_angle - d_top - w_size});
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqMaxBeamBottomcopeDepth.WriteToLog ( TimesFactor, depth, L_angle, d_top, w_size, _result );
            }

            return _result;
        }

        public static System.Double Calc(System.Double depth, System.Double L_angle, System.Double d_top, System.Double w_size ) {
            // Same formula with no scaling; the writer receives 1.0 as the factor.
            System.Double _result = MathExtensions.MathEx.Min ( new System.Double[2] {depth / 2.0, depth - L_angle - d_top - w_size});
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqMaxBeamBottomcopeDepth.WriteToLog ( 1.0, depth, L_angle, d_top, w_size, _result );
            }

            return _result;
        }
    }
}
