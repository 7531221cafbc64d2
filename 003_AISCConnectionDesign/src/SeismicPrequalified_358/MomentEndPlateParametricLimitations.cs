/*
 * Looks up maximum and minimum dimension limits from a table that the seismic design code returns
 * for the chosen bolt configuration. Each property passes a code to GetValue, which splits it into
 * a row and a column (0 for maximum, 1 for minimum) and scales the entry by the inch factor.
 */
using AISCConnectionDesign.AISC341.DesignCode;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.SeismicPrequalified_358
{
	public class MomentEndPlateParametricLimitations
	{
		private const int VAR_TP = 0;

		private const int VAR_BP = 1;

		private const int VAR_G = 2;

		private const int VAR_PF = 3;

		private const int VAR_PB = 4;

		private const int VAR_D = 5;

		private const int VAR_TBF = 6;

		private const int VAR_BBF = 7;

		/// <summary>
		/// Property codes are this offset plus a VAR_ row index, so 1003 reads the maximum of row
		/// VAR_PF; MIN_VALUE does the same for minimums.
		/// </summary>
		private const int MAX_VALUE = 1000;

		private const int MIN_VALUE = 2000;

		private readonly double[,] FCurrentTable;

		public double tpmax => GetValue(1000);

		public double bpmax => GetValue(1001);

		public double gmax => GetValue(1002);

		public double pfmax => GetValue(1003);

		public double pbmax => GetValue(1004);

		public double dmax => GetValue(1005);

		public double tbfmax => GetValue(1006);

		public double bbfmax => GetValue(1007);

		public double tpmin => GetValue(2000);

		public double bpmin => GetValue(2001);

		public double gmin => GetValue(2002);

		public double pfmin => GetValue(2003);

		public double pbmin => GetValue(2004);

		public double dmin => GetValue(2005);

		public double tbfmin => GetValue(2006);

		public double bbfmin => GetValue(2007);

		public void GetValueSplit(out int Variable, out int ValueLimit, int Index)
		{
			// Integer division splits the code: 2005 gives ValueLimit 2 - 1 = 1 and Variable 2005
			// - 2000 = 5, which is the minimum of row VAR_D.
			ValueLimit = Index / 1000 - 1;
			Variable = Index - Index / 1000 * 1000;
		}

		private double GetValue(int Index)
		{
			GetValueSplit(out int Variable, out int ValueLimit, Index);
			// Table entries are taken as inches and returned in the unit system's length unit.
			return FCurrentTable[Variable, ValueLimit] * GlobalUnitSystem.Length.In;
		}

		public MomentEndPlateParametricLimitations(EPSeismicBoltConfiguration Configuration, TDesignCodeAISCSeismic DesignCodeSeismic)
		{
			// Any other configuration leaves FCurrentTable unassigned.
			switch (Configuration)
			{
			case EPSeismicBoltConfiguration.Bolts4E:
				FCurrentTable = DesignCodeSeismic.ParametricLimitationsEEPFourBoltUnstiffened();
				break;
			case EPSeismicBoltConfiguration.Bolts4ES:
				FCurrentTable = DesignCodeSeismic.ParametricLimitationsEEPFourBoltStiffened();
				break;
			case EPSeismicBoltConfiguration.Bolts8ES:
				FCurrentTable = DesignCodeSeismic.ParametricLimitationsEEPEightBoltStiffened();
				break;
			}
		}
	}
}
