/*
 * Computes a net area A_n as the gross area A_g minus n_p holes of width d_h through thickness t,
 * optionally scaled by TimesFactor, and logs the working when logging is on. Both Calc overloads
 * compute the result first and hand it with every input to WriteToLog, so the logged and returned
 * values come from one calculation. The four-argument overload logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSectionNetArea : EqEquation
    {

        /// <summary>
        /// namespace.
        /// </summary>
        static void WriteToLog(double TimesFactor, double A_g, double n_p, double t, double d_h, double Result)
        {
            //AISC360  D3-2
            // "A_n = [Bt-n_p*t*d_h]"
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template the factor sits outside parentheses around A_g minus
                // the hole product. In both branches t and d_h are formatted as section dimensions
                // and n_p as a plain number, and both pass the same reference string and medium
                // priority.
                AddEquationToLog(
                    "{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}",
                    new object[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("A_n"),
                        TimesFactor.ToSmartString(DataType.GENERAL_INTEGER),
                        NomenclatureMembers.DisplayName("A_g"),
                        NomenclatureMembers.DisplayName("n_p"),
                        NomenclatureMembers.DisplayName("t"),
                        NomenclatureMembers.DisplayName("d_h"),
                        A_g.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.GENERAL_INTEGER),
                        t.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}")
                    },
                    "AISC360 Sec. D3-2",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}",
                    new object[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("A_n"),
                        NomenclatureMembers.DisplayName("A_g"),
                        NomenclatureMembers.DisplayName("n_p"),
                        NomenclatureMembers.DisplayName("t"),
                        NomenclatureMembers.DisplayName("d_h"),
                        A_g.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.GENERAL_INTEGER),
                        t.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.SECTION_DIMENSION, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}")
                    },
                    "AISC360 Sec. D3-2",
                    EQuationPriority.Medium);
            }
        }

        //A_n
        //"Net Area is taken as the gross cross sectional
        //area (A_g) minus the cross sectional areas of holes
        //and other openings, normal to the direction of stress"
        public static double Calc(double TimesFactor, double A_g, double n_p, double t, double d_h)
        {
            // Example in mm: A_g 5000, n_p 2, t 10 and d_h 22 give 5000 - 2*10*22 = 4560 mm². n_p
            // is a double, so fractional hole counts pass through. Nothing clamps the result, so
            // holes larger than the section give a negative area.
            var result = TimesFactor * (A_g - n_p * t * d_h);

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_g, n_p, t, d_h, result);
            return result;
        }

        /// <summary>
        /// Computes the unscaled form; with n_p 0 the result equals A_g. The factor of 1 passed to
        /// WriteToLog goes to MustApplyTimesFactor, which chooses the template.
        /// </summary>
        public static double Calc(double A_g, double n_p, double t, double d_h)
        {
            var result = A_g - n_p * t * d_h;

            if (IsLogginActive())
                WriteToLog(1, A_g, n_p, t, d_h, result);
            return result;
        }
    }
}
