/*
 * Returns the smaller of two moment values, optionally multiplied by TimesFactor, and logs the
 * choice as Min(...) when logging is active. The two Calc overloads share WriteToLog, and the
 * factor decides which template it uses.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEPSpliceM4sIntPlate : EqEquation
    {
        /// <summary>
        /// Template index {n} reads array element n. After the six fixed tokens come the result
        /// symbol {6}, then symbols, values and the result.
        /// </summary>
        private static void WriteToLog( double TimesFactor,  double M_cint1,  double M_cint2,  double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is the factor, {8} and {9} are the two symbols, {10} and {11} their
                // values, and {12} the result.
                AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}" +
                                 "{12}" +
                                 "{5}",              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
 Nomenclature.DisplayName( 744 /*M_cint*/), // 1
 TimesFactor.ToSmartString( DataType.FACTOR/*f_1*/), // 2
 Nomenclature.DisplayName( 745 /*M_cint1*/), // 3
 Nomenclature.DisplayName( 746 /*M_cint2*/), // 4
 M_cint1.ToSmartString( DataType.MOMENT07/*MOMENT07 M_cint1*/, "{2}[", "]{2}"), // 5
 M_cint2.ToSmartString(DataType.MOMENT07/*MOMENT07 M_cint2*/, "{2}[", "]{2}") , // 6
 Result.ToSmartString( DataType.MOMENT07/*MOMENT07 M_cint*/, "{2}[", "]{2}") }, // 7  VALUES
                                 "DG24 Sec. 4.11.5", EQuationPriority.Low);
            }
            else
            {
                // Without the factor, the symbols are {7} and {8}, the values {9} and {10}, and
                // the result {11}.
                AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}" +
                                 "{11}" +
                                 "{5}",              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
 Nomenclature.DisplayName( 744 /*M_cint*/), // 1
 Nomenclature.DisplayName( 745 /*M_cint1*/), // 2
 Nomenclature.DisplayName( 746 /*M_cint2*/), // 3
 M_cint1.ToSmartString( DataType.MOMENT07/*MOMENT07 M_cint1*/, "{2}[", "]{2}"), // 4
 M_cint2.ToSmartString(DataType.MOMENT07/*MOMENT07 M_cint2*/, "{2}[", "]{2}") , // 5
 Result.ToSmartString( DataType.MOMENT07/*MOMENT07 M_cint*/, "{2}[", "]{2}") }, // 6  VALUES
                                 "DG24 Sec. 4.11.5", EQuationPriority.Low);
            }

        }

        public static double Calc( double TimesFactor,  double M_cint1,  double M_cint2)
        {
            // Example: M_cint1 = 120 and M_cint2 = 95 give Min 95, and a factor of 1.1 makes
            // 104.5. System.Math.Min returns NaN if either input is NaN.
            double M_cint = TimesFactor * System.Math.Min( M_cint1, M_cint2 );
            if(IsLogginActive())
                WriteToLog(TimesFactor,M_cint1,M_cint2, M_cint);
            return M_cint;
        }
        public static double Calc( double M_cint1,  double M_cint2)
        {
            // Unscaled form. Logging passes 1.0 so that the shorter template applies.
            double M_cint = System.Math.Min( M_cint1, M_cint2 );
            if(IsLogginActive())
                WriteToLog(1.0,M_cint1,M_cint2, M_cint);
            return M_cint;
        }

    }
}
