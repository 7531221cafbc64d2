/*
 * Computes a limit on top cope depth as the smaller of half the depth and d_top less w_size,
 * optionally scaled by TimesFactor. Unlike the bottom cope limit, the second term does not
 * subtract anything from depth. The result is computed before any logging, and WriteToLog runs
 * only when IsLogginActive is true.
 */
namespace AISCSpecifications.AISC360._2005.Equations {
    using System;
    using MathExtensions;
    using General.Core;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;

    public class EqMaxBeamTOPcopeDepth : ConnectionDesignFramework.Design.EqEquation {
        /// <summary>
        /// Both templates list depth, d_top and w_size twice, first by display name and then as
        /// formatted lengths. The scaled array holds fifteen entries and the unscaled one fourteen,
        /// matching the highest {n} each template uses.
        /// </summary>
        private static void WriteToLog ( System.Double TimesFactor, System.Double depth, System.Double d_top, System.Double w_size, System.Double Result ) {
            if ( ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor ( TimesFactor ) ) {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = {7} * (min({8}/2, {9} - {10})) = {7} * (min({11}/2, {12} - {13})) = {5}{14}{5}", new System.String [15] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 158 ), TimesFactor.ToSmartString ( General.Core.DataType.NotDefined ), EquationNomenclatureAISC360.DisplayName ( 180 ), EquationNomenclatureAISC360.DisplayName ( 169 ), EquationNomenclatureAISC360.DisplayName ( 784 ), depth.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), d_top.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), w_size.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), Result.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" )}, "", EQuationPriority.Low );
            } else {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog ("{6} = min({7}/2, {8} - {9}) = min({10}/2, {11} - {12}) = {5}{13}{5}", new System.String [14] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName ( 158 ), EquationNomenclatureAISC360.DisplayName ( 180 ), EquationNomenclatureAISC360.DisplayName ( 169 ), EquationNomenclatureAISC360.DisplayName ( 784 ), depth.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), d_top.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), w_size.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" ), Result.ToSmartString ( General.Core.DataType.Length, "{2}[", "]{2}" )}, "", EQuationPriority.Low );
            }
        }

        public static System.Double Calc(System.Double TimesFactor, System.Double depth, System.Double d_top, System.Double w_size ) {
            // Example: depth 18, d_top 3 and w_size 0.25 give min(9, 2.75) = 2.75. If w_size
            // exceeds d_top, the result is negative. A depth under twice (d_top - w_size) makes
            // half the depth govern instead.
            System.Double _result = TimesFactor * MathExtensions.MathEx.Min ( new System.Double[2] {depth / 2.0, d_top - w_size});
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqMaxBeamTOPcopeDepth.WriteToLog ( TimesFactor, depth, d_top, w_size, _result );
            }

            return _result;
        }

        public static System.Double Calc(System.Double depth, System.Double d_top, System.Double w_size ) {
            // Unscaled overload with the same min; the writer receives 1.0 as the factor.
            System.Double _result = MathExtensions.MathEx.Min ( new System.Double[2] {depth / 2.0, d_top - w_size});
            if ( ConnectionDesignFramework.Design.EqEquation.IsLogginActive () ) {
                EqMaxBeamTOPcopeDepth.WriteToLog ( 1.0, depth, d_top, w_size, _result );
            }

            return _result;
        }
    }
}
