/*
 * Computes the net area of a spliced section by deducting holes from the gross area: n_c holes of
 * diameter d_h through a flange of thickness t_f. Each Calc overload evaluates the deduction,
 * optionally times a factor, and calls WriteToLog only when logging is active. WriteToLog chooses
 * a factored or plain template citing ASI DG13 Design check 6, with names from
 * NomenclatureFlangePlateSplices. Areas are formatted with SectionProperty_Area and n_c as a plain
 * real.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// All members are static and the class declares no fields. Logging comes from EqEquation.
    /// </summary>
    public class EqSpliceMemberCapacityAHoled : EqEquation
    {
        /// <summary>
        /// The first six array entries are fixed tokens at {0} to {5}. Display names follow from
        /// {6}, then the formatted values, and {5} brackets the final result in both templates.
        /// Keeping the array order in step with the placeholder numbers is what ties each printed
        /// value to its symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A, double n_c, double d_h, double t_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.AreaOfMemberNetSection_A_2bb3e4d8
                                                            )
                                                , TimesFactor.ToSmartString(DataType.Real)
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.GrossAreaOfSplicedSection_A
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.NumberOfHolesOnASection_n_c_56beac15
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.DiameterOfTheHole_d_h_05f8a002
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.ThicknessOfFlangeOfSplicedSection_t_f_0b4a6a20
                                                            )
                                                , A.ToSmartString(DataType.SectionProperty_Area, "{2}[", "]{2}")
                                                , n_c.ToSmartString(DataType.Real)
                                                , d_h.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , t_f.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.SectionProperty_Area, "{2}[", "]{2}")
                                            }
                                            , "ASI DG13,  Design check 6"
                                            , EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.AreaOfMemberNetSection_A_2bb3e4d8
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.GrossAreaOfSplicedSection_A
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.NumberOfHolesOnASection_n_c_56beac15
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.DiameterOfTheHole_d_h_05f8a002
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.ThicknessOfFlangeOfSplicedSection_t_f_0b4a6a20
                                                            )
                                                , A.ToSmartString(DataType.SectionProperty_Area, "{2}[", "]{2}")
                                                , n_c.ToSmartString(DataType.Real)
                                                , d_h.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , t_f.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.SectionProperty_Area, "{2}[", "]{2}")
                                            }
                                            , "ASI DG13,  Design check 6"
                                            , EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double A, double n_c, double d_h, double t_f)
        {
            // Each hole removes a d_h by t_f rectangle, so n_c holes remove n_c*d_h*t_f. Example:
            // A 10,000, n_c 2, d_h 22, t_f 16 give 10,000 - 704 = 9,296, then times the factor.
            // n_c is a double, so a fractional count is used as given. A large deduction can make
            // the result negative, and nothing here checks for that.
            var result = TimesFactor * (A - n_c * d_h * t_f);
            if (IsLogginActive())
                WriteToLog(TimesFactor, A, n_c, d_h, t_f, result);
            return result;
        }

        public static double Calc(double A, double n_c, double d_h, double t_f)
        {
            // Unfactored form; the log receives 1 as the factor. With n_c at 0 the result equals
            // A.
            var result = A - n_c * d_h * t_f;
            if (IsLogginActive())
                WriteToLog(1, A, n_c, d_h, t_f, result);
            return result;
        }
    }
}
