/*
 * Computes an effective width by scaling the plate width b by the ratio lambda_ey / lambda_e and
 * capping it at b, optionally multiplied by a factor. It logs the working when logging is active.
 * Both overloads compute before logging and share one writer. That writer shows the Min expression
 * first with display names and then with the formatted values.
 */
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// </summary>
    public class EqMemberCompressiveEffectiveWidth : EqEquation
    {
        #region Helper

        /// <summary>
        /// b appears twice in each template, as indices 8 and 11 in the factored one and 7 and 10
        /// in the plain one, because it is both the scaled term and the cap.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double lambda_ey, double lambda_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8}*({9}/{10}), {8})) = {7} * (Min({11}*({12}/{13}), {11})) = {5}{14}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("FlangeWidthEff"),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureMembers.DisplayName("PlateWidth"),
                        NomenclatureMembers.DisplayName("SlendernessRatioOfCompElChekEl"),
                        NomenclatureMembers.DisplayName("SlendernessRatioOfCompElement"),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        lambda_ey.ToSmartString(DataType.None),
                        lambda_e.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "Cl. 6.3.3",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Min({7}*({8}/{9}), {7}) = Min({10}*({11}/{12}), {10}) = {5}{13}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("FlangeWidthEff"),
                        NomenclatureMembers.DisplayName("PlateWidth"),
                        NomenclatureMembers.DisplayName("SlendernessRatioOfCompElChekEl"),
                        NomenclatureMembers.DisplayName("SlendernessRatioOfCompElement"),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        lambda_ey.ToSmartString(DataType.None),
                        lambda_e.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "Cl. 6.3.3",
                    EQuationPriority.Medium);
            }
        }

        #endregion

        /// <summary>
        /// Calculates the member's compressive effective width of flange.
        /// </summary>
        /// <param name="TimesFactor">> The times factor.</param>
        /// <param name="b">> The PlateWidth.</param>
        /// <param name="lambda_ey">> The SlendernessRatioOfCompElChekEl.</param>
        /// <param name="lambda_e">> The SlendernessRatioOfCompElement.</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b, double lambda_ey, double lambda_e)
        {
            // Before the factor is applied, the cap keeps the width at or below b. Example: b =
            // 200 mm, lambda_ey = 16 and lambda_e = 20 give min(160, 200) = 160 mm, while lambda_e
            // = 12 gives min(266.7, 200) = 200 mm. The division is done in double, so a lambda_e
            // of zero gives infinity, or NaN if lambda_ey is also zero, before MathEx.Min receives
            // it.
            double result = TimesFactor * MathEx.Min(((b) * (lambda_ey / lambda_e)), (b));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b, lambda_ey, lambda_e, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the member's compressive effective width of flange.
        /// </summary>
        ///<param name="b">> The PlateWidth.</param>
        ///<param name="lambda_ey">> The SlendernessRatioOfCompElChekEl.</param>
        ///<param name="lambda_e">> The SlendernessRatioOfCompElement.</param>
        public static double Calc(double b, double lambda_ey, double lambda_e)
        {
            // Same capped width without scaling; the writer receives 1 and uses the plain
            // template.
            double result = MathEx.Min(((b) * (lambda_ey / lambda_e)), (b));
            if (IsLogginActive())
            {
                WriteToLog(1, b, lambda_ey, lambda_e, result);
            }
            return result;
        }
    }
}
