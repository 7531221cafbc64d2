using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;

using General.Core;

using MathExtensions;

using CoreEntities = General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBucklingSlendernessLambdaZ : EqEquation
    {
        #region Methods

        public static Double Calc(Double TimesFactor, Double k, Double L_b, Double i_z)
        {
            Double Result = TimesFactor * (k * L_b / i_z);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, k, L_b, i_z, Result);
            }

            return Result;
        }

        public static Double Calc(Double k, Double L_b, Double i_z)
        {
            Double Result = k * L_b / i_z;

            if (IsLogginActive())
            {
                WriteToLog(1, k, L_b, i_z, Result);
            }

            return Result;
        }

        private static void WriteToLog(Double TimesFactor, Double k, Double L_b, Double i_z, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9})/{10}) = {7} * (({11}*{12})/{13}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("LambdaZ"), DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName("k"), Nomenclature.DisplayName("LbyBeam"), Nomenclature.DisplayName("izBeam"), DoubleExtension.ToSmartString(k), DoubleExtension.ToSmartString(L_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(i_z, DataType.LengthMillimeter, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    5, EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8})/{9} = ({10}*{11})/{12} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("LambdaZ"), Nomenclature.DisplayName("k"), Nomenclature.DisplayName("LbyBeam"), Nomenclature.DisplayName("izBeam"), DoubleExtension.ToSmartString(k), DoubleExtension.ToSmartString(L_b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(i_z, DataType.LengthMillimeter, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    5, EQuationPriority.High);
            }
        }

        #endregion
    }
}
