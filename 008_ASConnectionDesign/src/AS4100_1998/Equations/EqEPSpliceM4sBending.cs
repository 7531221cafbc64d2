/*
 * Takes three candidate moment capacities and returns phi times MathEx.Min over them, optionally
 * scaled by TimesFactor. When logging is active, WriteToLog prints the symbolic form min(...), the
 * substituted values and the result. The two Calc overloads differ only in whether the factor is
 * applied.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEPSpliceM4sBending : EqEquation
    {
        /// <summary>
        /// Array elements 0 to 5 are fixed tokens. Element 6 is the result symbol, and the
        /// remaining elements are symbols and then values, so {n} in the template reads element n.
        /// </summary>
        private static void WriteToLog( double TimesFactor,  double phi,  double M_cthick,  double M_cint,  double M_cthin,  double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this branch {7} is the formatted factor and appears in both the symbolic and
                // substituted halves. Symbols are {8} phi, {9} to {11} the three capacities,
                // values {12} to {15}, and the result {16}.
                AddEquationToLog("{6} = {7} * ({8}*min({9}, {10}, {11})) = {7} * ({12}*min({13}, {14}, {15})) = {5}" +
                                 "{16}" +
                                 "{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
 Nomenclature.DisplayName( 730 /*e_r1*/), // 1
 TimesFactor.ToSmartString( DataType.FACTOR/*f_1*/), // 2
 Nomenclature.DisplayName( 412 /*phi*/), // 3
 Nomenclature.DisplayName( 731 /*M_cthick*/), // 4
 Nomenclature.DisplayName( 744 /*M_cint*/), // 5
 Nomenclature.DisplayName( 750 /*M_cthin_p*/), // 6
 phi.ToSmartString( DataType.FACTOR/*f_1*/), // 7
 M_cthick.ToSmartString( DataType.MOMENT07/*MOMENT07 M_s*/, "{2}[", "]{2}"), // 8
 M_cint.ToSmartString(DataType.MOMENT07/*MOMENT07 M_cint*/, "{2}[", "]{2}") , // 9
 M_cthin.ToSmartString(DataType.MOMENT07/*MOMENT07 M_cthin*/, "{2}[", "]{2}") , // 10
 Result.ToSmartString( DataType.MOMENT07/*MOMENT07 M_s*/, "{2}[", "]{2}") }, // 11  VALUES
                                 "DG24 Sec. 4.11.5", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, symbols run from {7} to {10}, values from {11} to {14}, and
                // the result is at {15}, one lower than in the other branch.
                AddEquationToLog("{6} = {7}*min({8}, {9}, {10}) = {11}*min({12}, {13}, {14})" +
                                 " = {5}" +
                                 "{15}" +
                                 "{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
 Nomenclature.DisplayName( 730 /*e_r1*/), // 1
 Nomenclature.DisplayName( 412 /*phi*/), // 2
 Nomenclature.DisplayName( 731 /*M_cthick*/), // 3
 Nomenclature.DisplayName( 744 /*M_cint*/), // 4
 Nomenclature.DisplayName( 750 /*M_cthin_p*/), // 5
 phi.ToSmartString( DataType.FACTOR/*f_1*/), // 6
 M_cthick.ToSmartString( DataType.MOMENT07/*MOMENT07 M_s*/, "{2}[", "]{2}"), // 7
 M_cint.ToSmartString(DataType.MOMENT07/*MOMENT07 M_cint*/, "{2}[", "]{2}") , // 8
 M_cthin.ToSmartString(DataType.MOMENT07/*MOMENT07 M_cthin*/, "{2}[", "]{2}") , // 9
 Result.ToSmartString( DataType.MOMENT07/*MOMENT07 M_s*/, "{2}[", "]{2}") }, // 10  VALUES
                                 "DG24 Sec. 4.11.5", EQuationPriority.Medium);
            }
        }

        public static double Calc( double TimesFactor,  double phi,  double M_cthick,  double M_cint,  double M_cthin)
        {
            // The three capacities are packed into a new array for MathEx.Min. TimesFactor is
            // applied outside phi and the minimum. For example, factor 1.1, phi 0.9 and candidates
            // 200, 150, 180 give 1.1 * 0.9 * 150 = 148.5.
            double M_s = TimesFactor * ( phi * MathEx.Min( new[] { M_cthick, M_cint, M_cthin } ));
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, M_cthick, M_cint, M_cthin, M_s);
            return M_s;
        }

        public static double Calc( double phi,  double M_cthick,  double M_cint,  double M_cthin)
        {
            // Unscaled form. Logging passes 1.0 so that the template without the factor can be
            // chosen.
            double M_s = phi * MathEx.Min( new[] { M_cthick, M_cint, M_cthin } );
            if (IsLogginActive())
                WriteToLog(1.0,phi, M_cthick, M_cint, M_cthin, M_s);
            return M_s;
        }
    }
}
