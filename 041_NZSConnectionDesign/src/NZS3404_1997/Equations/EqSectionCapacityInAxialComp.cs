/*
 * Computes an axial compression section capacity N_c as k_f * A_n * f_y, optionally multiplied by
 * TimesFactor, and logs the working when logging is on. Each Calc overload finishes the product
 * before logging it. WriteToLog rebuilds the printed line from the same inputs, so the shown and
 * returned values agree. The three-argument overload logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSectionCapacityInAxialComp : EqEquation
    {
        /// <summary>
        /// Takes the symbol names from NomenclatureMembers and formats A_n as a design property and
        /// f_y as a material value inside unit markers. It picks the factored or plain template
        /// through MustApplyTimesFactor; both entries carry medium priority and an empty reference.
        /// </summary>
        static void WriteToLog(double TimesFactor, double k_f, double A_n, double f_y, double Result)
        {
            //DG 25 Sec. 4.11.6 - p.127
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new object[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("N_c"),
                        TimesFactor.ToSmartString(DataType.GENERAL_INTEGER),
                        NomenclatureMembers.DisplayName("k_f"),
                        NomenclatureMembers.DisplayName("A_n"),
                        NomenclatureMembers.DisplayName("f_y"),
                        k_f.ToSmartString(DataType.GENERAL_INTEGER),
                        A_n.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                        f_y.ToSmartString(DataType.MATERIAL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new object[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("N_c"),
                        NomenclatureMembers.DisplayName("k_f"),
                        NomenclatureMembers.DisplayName("A_n"),
                        NomenclatureMembers.DisplayName("f_y"),
                        k_f.ToSmartString(DataType.GENERAL_INTEGER),
                        A_n.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                        f_y.ToSmartString(DataType.MATERIAL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
        }

        //Nc
        //"Axial Capacity"
        public static double Calc(double TimesFactor, double k_f, double A_n, double f_y)
        {
            // Example in N and mm: k_f 1, A_n 5000 mm² and f_y 300 MPa give 1.0*5000*300 = 1500000
            // N. The factor applies to the whole product.
            var result = TimesFactor * (k_f * A_n * f_y);

            if (IsLogginActive())
                WriteToLog(TimesFactor, k_f, A_n, f_y, result);
            return result;
        }

        /// <summary>
        /// Computes the same product without scaling. No input is checked, so a zero or negative
        /// area or stress passes straight into the result.
        /// </summary>
        public static double Calc(double k_f, double A_n, double f_y)
        {
            var result = k_f * A_n * f_y;

            if (IsLogginActive())
                WriteToLog(1, k_f, A_n, f_y, result);
            return result;
        }
    }
}
