/*
 * Computes the stiffened bearing length B_s as L_h - c, optionally multiplied by TimesFactor, and
 * logs the working when logging is active. Both Calc overloads share one WriteToLog. WriteToLog
 * picks the factor or plain template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSCStiffenedBearingLengthBs : EqEquation
    {
        /// <summary>
        /// Both templates cite "DG6, Design check 4" at medium priority. The result is formatted
        /// with GENERAL_INTEGER, while L_h and c are formatted as section dimensions wrapped in the
        /// slot-2 markers.
        /// </summary>
        static void WriteToLog(double TimesFactor, double L_h, double c, double Result)
        {
            //DG 6 Design Equations - p. 20
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.B_s),
                        TimesFactor.ToSmartString(DataType.GENERAL_INTEGER),
                        Nomenclature.DisplayName(Nomenclature.L_h),
                        Nomenclature.DisplayName(Nomenclature.c),
                        L_h.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        c.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.GENERAL_INTEGER)
                    },
                    "DG6,  Design check 4",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.B_s),
                        Nomenclature.DisplayName(Nomenclature.L_h),
                        Nomenclature.DisplayName(Nomenclature.c),
                        L_h.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        c.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.GENERAL_INTEGER)
                    },
                    "DG6,  Design check 4",
                    EQuationPriority.Medium);
            }
        }

        //Bs
        public static double Calc(double TimesFactor, double L_h, double c)
        {
            // Example: L_h = 100, c = 20 gives 80, and TimesFactor 2 gives 160. If c exceeds L_h
            // the length is negative and is returned as is.
            var result = TimesFactor * (L_h - c);

            if (IsLogginActive())
                WriteToLog(TimesFactor, L_h, c, result);
            return result;
        }

        public static double Calc(double L_h, double c)
        {
            // Plain difference. The fixed factor 1 handed to WriteToLog keeps logging on the same
            // path as the scaled overload.
            var result = L_h - c;

            if (IsLogginActive())
                WriteToLog(1, L_h, c, result);
            return result;
        }
    }
}
