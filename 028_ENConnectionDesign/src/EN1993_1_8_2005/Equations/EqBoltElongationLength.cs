/*
 * Computes a bolt elongation length: four thicknesses summed in full, plus half the sum of the
 * head and nut dimensions, with an optional multiplying factor. When logging is active the formula
 * is written to the equation log with NomenclatureBEP symbols and the values in mm. Both Calc
 * overloads share one WriteToLog, which takes the Calc inputs in the same order followed by the
 * result. The overload without a factor passes 1.0. Logging happens after the value is computed
 * and does not alter it.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqBoltElongationLength : EqEquation
    {
		/// <summary>
		/// The symbolic part and the numeric part of each format list the inputs in the order of
		/// the parameters, so any new input must be added at the same position in both halves and
		/// in both branches. Otherwise the printed numbers will sit under the wrong symbols. Both
		/// branches give the same reference text and priority.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_p, double t_fc, 
                                       double t_bp, double t_washer, double b_head, double b_nut, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
                      "{6} = {7} * ({8} + {9} + {10} + {11} + 0.5*({12} + {13})) = {7} * ({14} + {15} + {16} + {17} + 0.5*({18} + {19})) = {5}{20}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureBEP.DisplayName(49), //6
                     TimesFactor.ToSmartString(DataType.None), //7
                     NomenclatureBEP.DisplayName(88), //8
                     NomenclatureBEP.DisplayName(87), //9
                     NomenclatureBEP.DisplayName(84), //10
                     NomenclatureBEP.DisplayName(89), //11
                     NomenclatureBEP.DisplayName(8), //12
                     NomenclatureBEP.DisplayName(9), //13			
                     t_p.ToSmartString(DataType.mm), //14
                     t_fc.ToSmartString(DataType.mm), //15
                     t_bp.ToSmartString(DataType.mm), //16
                     t_washer.ToSmartString(DataType.mm), //17
                     b_head.ToSmartString(DataType.mm), //18
                     b_nut.ToSmartString(DataType.mm), //19
                     Result.ToSmartString(DataType.mm) //20
                 }, "pt.1-8 Table 6.2", EQuationPriority.Low);
            else
                AddEquationToLog(
                      "{6} = {7} + {8} + {9} + {10} + 0.5*({11} + {12}) = {13} + {14} + {15} + {16} + 0.5*({17} + {18}) = {5}{19}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureBEP.DisplayName(49), //6
                     NomenclatureBEP.DisplayName(88), //7
                     NomenclatureBEP.DisplayName(87), //8
                     NomenclatureBEP.DisplayName(84), //9
                     NomenclatureBEP.DisplayName(89), //10
                     NomenclatureBEP.DisplayName(8), //11
                     NomenclatureBEP.DisplayName(9), //12
                     t_p.ToSmartString(DataType.mm), //13
                     t_fc.ToSmartString(DataType.mm), //14
                     t_bp.ToSmartString(DataType.mm), //15
                     t_washer.ToSmartString(DataType.mm), //16
                     b_head.ToSmartString(DataType.mm), //17
                     b_nut.ToSmartString(DataType.mm), //18
                     Result.ToSmartString(DataType.mm) //19
                 }, "pt.1-8 Table 6.2", EQuationPriority.Low);
			
		}

		
		public static double Calc(double TimesFactor, double t_p, double t_fc, double t_bp, double t_washer, double b_head, double b_nut)
		{
			// Only the head and nut terms are halved. Example: factor 1.0, t_p 20, t_fc 15, t_bp
			// 0, t_washer 4, b_head 13, b_nut 16 gives 20 + 15 + 0 + 4 + 14.5 = 53.5 mm.
			var ret = TimesFactor * (t_p + t_fc + t_bp + t_washer + 0.5 * (b_head + b_nut));

			if (IsLogginActive()) WriteToLog(TimesFactor, t_p, t_fc, t_bp, t_washer, b_head, b_nut, ret);

			return ret;
		}

        public static double Calc(double t_p, double t_fc, double t_bp, double t_washer, double b_head, double b_nut)
		{
            // This is the same sum without a factor, so a caller that omits the factor gets the
            // value of the other overload with factor 1.0.
            var ret = t_p + t_fc + t_bp + t_washer + 0.5 * (b_head + b_nut);

            if (IsLogginActive()) WriteToLog(1.0, t_p, t_fc, t_bp, t_washer, b_head, b_nut, ret);

            return ret;
		}
	}
}
