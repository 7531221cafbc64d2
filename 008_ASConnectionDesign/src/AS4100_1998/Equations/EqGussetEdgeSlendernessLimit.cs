using ConnectionDesignFramework.Design;
using System;
using System.Linq;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    ///  Check Unstiffened Edge Supported Gusset Design - Gusset Edge Slenderness Limit
    /// </summary>
    public class EqGussetEdgeSlendernessLimit : EqEquation
    {
        #region Logger Methods

        /// <summary>
        /// E and f_yi are both logged as pressures and only their ratio is used, so the result is
        /// logged without a unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_eb, double E, double f_yi, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor on both sides. Names are {8}-{10}, values {11}-{13}, result
                // {14}. {1} brackets the exponent 1/2.
                AddEquationToLog(
                "{6} = {7} * ({8}*({9}/{10}){1}1/2{1}) = {7} * ({11}*({12}/{13}){1}1/2{1}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int)NomenclatureMembers.LimitOnGussetLengthOrWidthToThickness),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName((int)NomenclatureMembers.AspectFactorRestrainedEdge),
                        Nomenclature.DisplayName((int)NomenclatureMembers.ModulusOfElasticityOfSteel),
                        Nomenclature.DisplayName((int)NomenclatureMembers.YieldStressOfGussetPlate),
                        alpha_eb.ToSmartString(),
                        E.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        f_yi.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString() },
                        "DG22 Sec. 4.11",
                        EQuationPriority.Medium
                    );
            }
            else
            {
                // Unfactored layout: names {7}-{9}, values {10}-{12}, result {13}.
                AddEquationToLog(
                "{6} = {7}*({8}/{9}){1}1/2{1} = {10}*({11}/{12}){1}1/2{1} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int)NomenclatureMembers.LimitOnGussetLengthOrWidthToThickness),
                        Nomenclature.DisplayName((int)NomenclatureMembers.AspectFactorRestrainedEdge),
                        Nomenclature.DisplayName((int)NomenclatureMembers.ModulusOfElasticityOfSteel),
                        Nomenclature.DisplayName((int)NomenclatureMembers.YieldStressOfGussetPlate),
                        alpha_eb.ToSmartString(),
                        E.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        f_yi.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString() },
                        "DG22 Sec. 4.11",
                        EQuationPriority.Medium
                    );
            }   
        }
        #endregion

        #region Static Methods

        /// <summary>
        ///             αeb*(E/fyi)1/2 
        /// </summary>
        /// <param name="TimesFactor">Applies the TimesFactor to the Log (Needed for Vectorized Calculations)</param>
        /// <param name="alpha_eb">aspect factor for the restrained edge and can be determined from Table 6</param>
        /// <param name="E">Modulus of elasticity of steel</param>
        /// <param name="f_yi">Yield stress of gusset plate</param>
        /// <returns>Edge Slenderness Limit</returns>
        public static double Calc(double TimesFactor, double alpha_eb, double E ,double f_yi)
        {
            // E and f_yi must share a unit. Example: α 1.0, E 200000, fy 250 gives √800, about
            // 28.28. Quadrupling fy halves the limit. fy of zero gives infinity, and a negative
            // ratio gives NaN from Math.Sqrt.
            double _result =TimesFactor* (alpha_eb * Math.Sqrt(E / f_yi));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, alpha_eb, E, f_yi, _result);
            }
            return _result;
        }
        /// <summary>
        ///             αeb*(E/fyi)1/2 
        /// </summary>
        /// <param name="alpha_eb">aspect factor for the restrained edge and can be determined from Table 6</param>
        /// <param name="E">Modulus of elasticity of steel</param>
        /// <param name="f_yi">Yield stress of gusset plate</param>
        /// <returns>Edge Slenderness Limit</returns>
        public static double Calc(double alpha_eb, double E, double f_yi)
        {
            // Same expression with no factor. α scales the limit linearly, so α 0.8 with the
            // values above gives about 22.63.
            double _result = alpha_eb * Math.Sqrt(E / f_yi);

            if (IsLogginActive())
            {
                WriteToLog(1, alpha_eb, E, f_yi, _result);
            }
            return _result;
        } 
        #endregion
    }
}
