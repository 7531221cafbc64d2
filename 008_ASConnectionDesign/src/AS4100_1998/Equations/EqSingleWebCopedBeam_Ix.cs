/*
 * Computes the second moment of area of a tee made of one flange, two root fillets and a web,
 * about the horizontal line at depth y_c. Each part contributes its own term plus its area times
 * the square of its centroid's distance from y_c. Depths are measured from the flange's outer
 * face: the flange spans 0 to t_f and the web spans t_f to t_f + d_w. Each Calc overload evaluates
 * the sum and, when logging is active, hands inputs and result to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// This class represents this function: Ix = b_f * t_f^3 / 12 + b_f * t_f * (y_c - 0.5 * t_f)^2 + 0.0152 * r^4 + 0.4292 * r^2 * (y_c - t_f - 0.223 * r)^2 + t_web * d_w^3 / 12 + t_web * d_w * (t_f + 0.5 * d_w - y_c)^2.
    /// The function is used to calculate the section properly for the coped beam connections.
    /// </summary>
    public class EqSingleWebCopedBeam_Ix : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// The template is filled twice, once with symbol names and once with formatted values, and
        /// the two sets must stay parallel. In the plain branch the symbols take 7–12, the values
        /// 13–18 and the result 19. In the scaled branch each of these is shifted up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_f, double t_f, double y_c, double r, double t_web, double d_w, double Result)
        {
            // With a factor to show, slot 7 carries its value and the whole sum is printed inside
            // factor * (...).
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}3{1}/12.0 + {8}*{9}*({10} - 0.5*{9}){1}2{1} + 0.0152*{11}{1}4{1} + 0.4292*{11}{1}2{1}*({10} - {9} - 0.223*{11}){1}2{1} + {12}*{13}{1}3{1}/12.0 + {12}*{13}*({9} + 0.5*{13} - {10}){1}2{1}) = {7} * ({14}*{15}{1}3{1}/12.0 + {14}*{15}*({16} - 0.5*{15}){1}2{1} + 0.0152*{17}{1}4{1} + 0.4292*{17}{1}2{1}*({16} - {15} - 0.223*{17}){1}2{1} + {18}*{19}{1}3{1}/12.0 + {18}*{19}*({15} + 0.5*{19} - {16}){1}2{1}) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.Ix_WithSuffix_Flange),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(NumeralSymbols.FlangeWidth_b_f), Nomenclature.DisplayName(NumeralSymbols.FlangeThickness_t_f), Nomenclature.DisplayName(NumeralSymbols.NeutralAxisDepth_y_c),
                    Nomenclature.DisplayName(NumeralSymbols.RootRadius_r),
                    Nomenclature.DisplayName(NumeralSymbols.WebThickness_t_w), Nomenclature.DisplayName(NumeralSymbols.WebDepth_d_w),
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.SectionModulusSY, "{2}[", "]{2}") },
                    "Handbook 1 Sec. 6.4", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = {7}*{8}{1}3{1}/12.0 + {7}*{8}*({9} - 0.5*{8}){1}2{1} + 0.0152*{10}{1}4{1} + 0.4292*{10}{1}2{1}*({9} - {8} - 0.223*{10}){1}2{1} + {11}*{12}{1}3{1}/12.0 + {11}*{12}*({8} + 0.5*{12} - {9}){1}2{1} = {13}*{14}{1}3{1}/12.0 + {13}*{14}*({15} - 0.5*{14}){1}2{1} + 0.0152*{16}{1}4{1} + 0.4292*{16}{1}2{1}*({15} - {14} - 0.223*{16}){1}2{1} + {17}*{18}{1}3{1}/12.0 + {17}*{18}*({14} + 0.5*{18} - {15}){1}2{1} = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.Ix_WithSuffix_Flange),
                    Nomenclature.DisplayName(NumeralSymbols.FlangeWidth_b_f), Nomenclature.DisplayName(NumeralSymbols.FlangeThickness_t_f), Nomenclature.DisplayName(NumeralSymbols.NeutralAxisDepth_y_c),
                    Nomenclature.DisplayName(NumeralSymbols.RootRadius_r),
                    Nomenclature.DisplayName(NumeralSymbols.WebThickness_t_w), Nomenclature.DisplayName(NumeralSymbols.WebDepth_d_w),
                    b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.SectionModulusSY, "{2}[", "]{2}") },
                    "Handbook 1 Sec. 6.4", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// y_c is taken as given and is not computed here; the result is the moment about the line
        /// at that depth.
        /// </summary>
        public static double Calc(double TimesFactor, double b_f, double t_f, double y_c, double r, double t_web, double d_w)
        {
            // The flange contributes b_f t_f³/12 plus b_f t_f (y_c − t_f/2)². The two root fillets
            // have a combined area of 0.4292 r², which is 2(1 − π/4) r², with their centroid 0.223
            // r below the flange and an own term of 0.0152 r⁴. The web contributes t_web d_w³/12
            // plus t_web d_w (t_f + d_w/2 − y_c)². Example: b_f = 150, t_f = 10, y_c = 20, r = 0,
            // t_web = 6, d_w = 200 gives 12500 + 337500 + 4000000 + 9720000 = 14070000, which is
            // then multiplied by TimesFactor.
            var Result = TimesFactor * (b_f * Math.Pow(t_f, 3) / 12 + b_f * t_f * Math.Pow( (y_c - 0.5 * t_f), 2) + 0.0152 * Math.Pow(r, 4) + 0.4292 * Math.Pow(r, 2) * Math.Pow((y_c - t_f - 0.223 * r), 2)
                                        + t_web * Math.Pow(d_w, 3) / 12 + t_web * d_w * Math.Pow( (t_f + 0.5 * d_w - y_c), 2) );

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, b_f, t_f, y_c, r, t_web, d_w, Result);

            // The returned value is the same one that was logged.
            return Result;

        }

        /// <summary>
        /// Unscaled variant; it duplicates the expression above, so an edit must go to both
        /// overloads. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double b_f, double t_f, double y_c, double r, double t_web, double d_w)
        {
            // This is the same sum without the outer factor. With r = 0 both fillet terms drop
            // out, leaving only flange plus web.
            var Result = b_f * Math.Pow(t_f, 3) / 12 + b_f * t_f * Math.Pow( (y_c - 0.5 * t_f), 2) + 0.0152 * Math.Pow(r, 4) + 0.4292 * Math.Pow(r, 2) * Math.Pow((y_c - t_f - 0.223 * r), 2)
                                        + t_web * Math.Pow(d_w, 3) / 12 + t_web * d_w * Math.Pow( (t_f + 0.5 * d_w - y_c), 2);

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, b_f, t_f, y_c, r, t_web, d_w, Result);

            return Result;
        }

        #endregion Public Methods
    }
}
