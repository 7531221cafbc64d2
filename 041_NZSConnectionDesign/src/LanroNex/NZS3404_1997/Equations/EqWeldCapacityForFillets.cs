using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign;

namespace LanroNex.NZS3404_1997.Equations
{
    public class EqWeldCapacityForFillets : EqEquation
    {
        /// <summary>
        /// Gives us the capacity of fillet welds based on Cl 9.7.3.10
        /// </summary>
        public static double Calc(double TimesFactor, double phi_v_w, double l_w)
        {
            // Example: factor 1.0, phi_v_w 1 000 and l_w 200 give 200 000. A factor of 0.5 halves
            // it to 100 000. A zero or negative length passes straight through, so the result is
            // zero or negative.
            var Result = TimesFactor * (phi_v_w * l_w);

            // Log
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_v_w, l_w, Result);

            return Result;
        }

        /// <summary>
        /// It passes 1 as the factor so that WriteToLog can be shared.
        /// </summary>
        public static double Calc(double phi_v_w, double l_w)
        {
            var Result = (phi_v_w * l_w);

            // Log
            if (IsLogginActive()) WriteToLog(1, phi_v_w, l_w, Result);

            return Result;
        }

        /// <summary>
        /// {6} = {7}*{8} = {9}*{10} = {5}{11}{5}
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_v_w, double l_w, double Result)
        {
            // The first template shows the factor as {7} * (...). Because the factor takes array
            // position 7, every later index is one higher than in the else branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 6–9 are symbol display names. Entries 10–12 are the formatted inputs and
                // the result.
                AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                             new string[]
                             {
                             "~*s~",
                             "~*S~",
                             "~Unit1~",
                             "~symbol~",
                             "~*I~",
                             "~*B~",
                             NomenclatureWelds.DisplayName(8), // 6
                             TimesFactor.ToSmartString(DataType.Unitless), // 7
                             NomenclatureWelds.DisplayName(7), // 8
                             NomenclatureWelds.DisplayName(20), // 9
                             phi_v_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), // 10
                             l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                             Result.ToSmartString(DataType.Force, "{2}[", "]{2}") // 12
                             },
                             "Cl 9.7.3.10",
                             EQuationPriority.High
                             );
            }
            else
            {
                // With no factor entry, the values occupy 9–11, so this template and array must
                // stay matched.
                AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                                 new string[]
                                 {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureWelds.DisplayName(8), // 6
                                 NomenclatureWelds.DisplayName(7), // 7
                                 NomenclatureWelds.DisplayName(20), // 8
                                 phi_v_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), // 9
                                 l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") // 11
                                 },
                                 "Cl 9.7.3.10",
                                 EQuationPriority.High
                                 );

            }
        }
    }
}
