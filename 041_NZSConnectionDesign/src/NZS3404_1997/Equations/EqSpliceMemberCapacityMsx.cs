/*
 * Computes the design moment capacity of a spliced section as reduction factor times yield
 * strength times elastic section modulus, optionally scaled by a times factor. Each Calc overload
 * computes the product first and then, only when logging is active, passes the inputs and result
 * to WriteToLog. WriteToLog picks a factored or plain template citing ASI DG13 Design check 6,
 * labels the quantities with names from NomenclatureFlangePlateSplices, and formats the result as
 * a moment.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// All members are static and no fields are declared. Logging helpers come from EqEquation.
    /// </summary>
    public class EqSpliceMemberCapacityMsx : EqEquation
    {
        /// <summary>
        /// f_y is formatted with PressureStr, Z_esplice with Section_Modulus and the result with
        /// Moment, and phi is printed as a plain real. The factored template inserts the factor at
        /// {7} and moves every later placeholder up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_y, double Z_esplice, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.DesignMomentCapacityOfSplicedSection_phiM_sx
                                                            )
                                                , TimesFactor.ToSmartString(DataType.Real)
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.CapacityReductionFactorSteelWork_phi_f245f308
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.SpecifiedMinimumYieldStrength_fy_51f63944
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.ElasticSectionModulusOfSplicedSection_Z_b74f1edd
                                                            )
                                                , phi.ToSmartString(DataType.Real)
                                                , f_y.ToSmartString(DataType.PressureStr, "{2}[", "]{2}")
                                                , Z_esplice.ToSmartString(DataType.Section_Modulus, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                            }
                                            , "ASI DG13,  Design check 6"
                                            , EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.DesignMomentCapacityOfSplicedSection_phiM_sx
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.CapacityReductionFactorSteelWork_phi_f245f308
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.SpecifiedMinimumYieldStrength_fy_51f63944
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.ElasticSectionModulusOfSplicedSection_Z_b74f1edd
                                                            )
                                                , phi.ToSmartString(DataType.Real)
                                                , f_y.ToSmartString(DataType.PressureStr, "{2}[", "]{2}")
                                                , Z_esplice.ToSmartString(DataType.Section_Modulus, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                            }
                                            , "ASI DG13,  Design check 6"
                                            , EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_y, double Z_esplice)
        {
            // The value is a plain product, so argument order does not change it. Order does
            // decide which label each number gets in the log. Example: phi 0.9, f_y 300, Z_esplice
            // 2,000,000 give 540,000,000, then times the factor. Any zero input gives zero.
            var result = TimesFactor * (phi * f_y * Z_esplice);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_y, Z_esplice, result);
            return result;
        }

        public static double Calc(double phi, double f_y, double Z_esplice)
        {
            // Unfactored form. WriteToLog receives 1 as the factor, so the log matches the
            // returned product.
            var result = phi * f_y * Z_esplice;
            if (IsLogginActive())
                WriteToLog(1, phi, f_y, Z_esplice, result);
            return result;
        }
    }
}
