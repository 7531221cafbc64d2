using ConnectionDesignFramework;
using General.Core;
using ConnectionDesignFramework.Design;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Equivalent shear force on the beam web centre line in route B-C.
    /// SCI P358 p.123
    /// </summary>
    public class EqFinPBeamWebShearForceBC : EqEquation
    {
        /// <summary>
        /// Writes the equivalent shear force. The first six entries are formatting markers at {0}
        /// to {5}, and the result name sits at {6}. With the factor, {8} to {11} are the symbol
        /// names and {12} to {15} are the values in the same order. Without the factor each of
        /// these is one lower, because the TimesFactor entry is absent.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_Ed, int n_1, double p_1, double h_b, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            AddEquationToLog("{6} = {7} * ({8}*({9})*{10}/{11}) = {7} * ({12}*({13})*{14}/{15}) = {5}{16}{5}",
                             new[] {
                                    "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                    "~Unit1~", /* [4]=*Unit1* */
                                    "~symbol~", /* [5]=^symbol^ */
                                    "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                    Nomenclature.DisplayName(482), /* [8]={0} */
                                    TimesFactor.ToSmartString(),
                                    Nomenclature.DisplayName(489),
                                    Nomenclature.DisplayName(369),
                                    Nomenclature.DisplayName(405),
                                    Nomenclature.DisplayName(224),
                                    V_Ed.ToSmartString(DataType.Force),
                                    Convert.ToString(n_1),
                                    p_1.ToSmartString(DataType.Length),
                                    h_b.ToSmartString(DataType.Length),
                                    Result.ToSmartString(DataType.Force)
                             },
                             "SCI P358 p.123");
            else
                AddEquationToLog("{6} = {7}*({8})*{9}/{10} = {11}*({12})*{13}/{14} = {5}{15}{5}",
                                 new[] {
                                        "~*s~", "~*S~", /* [2]=*s*, [3]=*S* */
                                        "~Unit1~", /* [4]=*Unit1* */
                                        "~symbol~", /* [5]=^symbol^ */
                                        "~*I~", "~*B~", /* [6]=*I* – italic text, [7]=*B* – bold text */
                                        Nomenclature.DisplayName(482), /* [8]={0} */
                                        Nomenclature.DisplayName(489),
                                        Nomenclature.DisplayName(369),
                                        Nomenclature.DisplayName(405),
                                        Nomenclature.DisplayName(224),
                                        V_Ed.ToSmartString(DataType.Force),
                                        Convert.ToString(n_1),
                                        p_1.ToSmartString(DataType.Length),
                                        h_b.ToSmartString(DataType.Length),
                                        Result.ToSmartString(DataType.Force)
                                 },
                                 "SCI P358 p.123");
        }

        /// <summary>
        /// Calculation of equivalent shear force on the beam web centre line in route B-C.
        /// </summary>
        /// <param name="TimesFactor">TimesFactor, in "Double" units.</param>
        /// <param name="V_Ed">Design shear force, in "Force" units. </param>
        /// <param name="n_1">Number of vertical lines of fasteners, in "Int" units.</param>
        /// <param name="p_1">Spacing between bolts horizontal, in "Length" units.</param>
        /// <param name="h_b">Depth of the beam, in "Length" units.</param>
        /// <returns>Equivalent shear force on the beam web centre line in route B-C, in "Force".</returns>
        public static double Calc(double TimesFactor,
                                  double V_Ed, 
                                  int n_1,
                                  double p_1, 
                                  double h_b)
        {
            // Force * Length / Length stays a force, so p_1 and h_b must use the same length unit.
            // Example: V_Ed = 200, n_1 = 2, p_1 = 60 and h_b = 400 give 200 * 2 * 60 / 400 = 60.
            // h_b = 0 gives infinity, or NaN when the numerator is also zero. n_1 = 0 gives zero.
            double result = TimesFactor * (V_Ed * n_1 * p_1 / h_b);
            if (IsLogginActive()) WriteToLog(TimesFactor, V_Ed, n_1, p_1, h_b, result);
            return result;
        }

        /// <summary>
        /// Calculation of equivalent shear force on the beam web centre line in route B-C.
        /// </summary>
        /// <param name="V_Ed">Design shear force, in "Force" units. </param>
        /// <param name="n_1">Number of vertical lines of fasteners, in "Int" units.</param>
        /// <param name="p_1">Spacing between bolts horizontal, in "Length" units.</param>
        /// <param name="h_b">Depth of the beam, in "Length" units.</param>
        /// <returns>Equivalent shear force on the beam web centre line in route B-C, in "Force".</returns>
        public static double Calc(double V_Ed, 
                                  int n_1,
                                  double p_1, 
                                  double h_b)
        {
            // The unscaled form passes 1 so that the report shows the formula without a factor.
            double result =  V_Ed * n_1 * p_1 / h_b;
            if (IsLogginActive()) WriteToLog(1, V_Ed, n_1, p_1, h_b, result);
            return result;
        }
    }
}
