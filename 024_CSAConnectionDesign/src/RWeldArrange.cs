/*
 * Describes a weld group's shape as one of three arrangements: a C-shaped weld, a complete weld,
 * or two parallel side welds. It stores the weld length, the top and bottom return lengths and the
 * side spacing, and turns them into fillet lines on a TWeldGroupEngine. CWeld, CompleteWeld or
 * OnlyBothSidesWeld sets the shape, and Assign then writes the lines. Equals, GetHashCode and
 * CompareWith let arrangements be ordered and used as keys, as WeldGroupList does when it caches
 * results.
 */
using System;
using ConnectionDesignFramework.Database;
using General.Data;
using MathExtensions;
using SteelFrameConnectionElements.Calculators;
using Bentley.Structural.Units;

namespace CSAConnectionDesign
{
	/// <summary>
	/// Summary description for RWeldArrange.
	/// </summary>
	public struct RWeldArrange
	{
		private WeldArrangeType FType;
		private double FLw;
		private double Fktop, Fkbot, Fdist;

		private string GetArrangeType() 
		{
			switch (FType)
			{
				case WeldArrangeType.waCWeld:
					return "CWeld";
				case WeldArrangeType.waComplete:
					return "Complete";
				case WeldArrangeType.waSidesOnly:
					return "SidesOnly";
				default:
					return String.Empty;
			}
		}


		#region Comparison

		/// <summary>
		/// Returns -1, 0 or 1, and treats a difference within MathEx.ZERO either way as equal.
		/// </summary>
		private int CompareDbl(double Value1, double Value2)
		{
			double Dif = Value1 - Value2;
			if (Dif.IsLessThan(-MathEx.ZERO)) return -1;
			if (Dif.IsGreaterThan(MathEx.ZERO)) return 1;
			return 0;
		}

		private int CompareValue(int Index, RWeldArrange OtherArrange)
		{
			switch (Index)
			{
				case 0:
					return FType - OtherArrange.FType;
				case 1:
					return CompareDbl(FLw, OtherArrange.FLw);
				case 2:
					return CompareDbl(Fktop, OtherArrange.Fktop);
				case 3:
					return CompareDbl(Fkbot, OtherArrange.Fkbot);
				case 4:
					return CompareDbl(Fdist, OtherArrange.Fdist);
				default:
					return 0;
			}
		}

		#endregion

		#region Operations

		public void CWeld(double Lw, double ktop, double kbot)
		{
			FType = WeldArrangeType.waCWeld;
			FLw = Lw;
			Fktop = ktop; Fkbot = kbot;
			Fdist = 0;
		}

		public void CompleteWeld(double Lw, double ktop, double kbot)
		{
			FType = WeldArrangeType.waComplete;
			FLw = Lw;
			Fktop = ktop; Fkbot = kbot;
		}

		public void OnlyBothSidesWeld(double Lw, double dist)
		{
			FType = WeldArrangeType.waSidesOnly;
			FLw = Lw;
			Fktop = Fkbot = 0;
			Fdist = dist;
		}

		/// <summary>
		/// Orders arrangements field by field: type first, then length, top return, bottom return
		/// and spacing. The first nonzero comparison decides, so two welds of different type never
		/// get their lengths compared.
		/// </summary>
		public int CompareWith(RWeldArrange OtherArrange)
		{
			int Result = 0; // equal
			for(int i = 0; i < 5; i++)
			{
				Result = CompareValue(i, OtherArrange);
				if (Result != 0) return Result;
			}
			return Result;
		}

		public override bool Equals(object obj)
		{
			if (obj is RWeldArrange)
			{
				RWeldArrange Weld2 = (RWeldArrange)obj;

				if (FType != Weld2.FType)
				{
					return false;
				}

				// The type must match exactly, while all four lengths must match within 0.1 mm.
				double Tolerance = 0.1 * GlobalUnitSystem.Length.mm;
				if (!FLw.IsEqual(Weld2.FLw, Tolerance))
				{
					return false;
				}

				if (!Fktop.IsEqual(Weld2.Fktop, Tolerance))
				{
					return false;
				}

				if (!Fkbot.IsEqual(Weld2.Fkbot, Tolerance))
				{
					return false;
				}

				if (!Fdist.IsEqual(Weld2.Fdist, Tolerance))
				{
					return false;
				}

				return true;
			}
            else
            {
				return false;
            }
		}

		public override int GetHashCode()
		{
			return 31 * (31 * (31 * (31 * FType.GetHashCode() + FLw.GetHashCode()) + Fktop.GetHashCode()) + Fkbot.GetHashCode()) + Fdist.GetHashCode();
        }

		#endregion

		/// <summary>
		/// Lines lie in local coordinates, with the weld length along y from -Lw/2 to +Lw/2. For
		/// example, CWeld with Lw 100, ktop 20 and kbot 10 gives a bottom return from (10,-50) to
		/// (0,-50), a spine from (0,-50) to (0,50) and a top return from (0,50) to (20,50).
		/// </summary>
		public void Assign(TWeldGroupEngine WeldGroupEngine)
		{
			WeldGroupEngine.Clear();
			switch (FType)
			{
				case WeldArrangeType.waCWeld:
					//line 1
					WeldGroupEngine.AddFillet(0+Fkbot, -FLw/2, 0, -FLw/2);
					//line 2
					WeldGroupEngine.AddFillet(0, -FLw/2, 0, FLw/2);
					//line 3
					WeldGroupEngine.AddFillet(0, FLw/2, 0+Fktop, FLw/2);
					break;
				case WeldArrangeType.waComplete:
					//line 1
					WeldGroupEngine.AddFillet(0+Fkbot/2, -FLw/2, -Fkbot/2, -FLw/2);
					//line 2
					WeldGroupEngine.AddFillet(-Fkbot/2, -FLw/2, -Fkbot/2, FLw/2);
					//line 3
					WeldGroupEngine.AddFillet(-Fkbot/2, FLw/2, 0+Fktop/2, FLw/2);
					//line 4
					WeldGroupEngine.AddFillet(0+Fktop/2, +FLw/2, Fkbot/2, -FLw/2);
					break;
				// Adds two lines parallel to y at x = -dist/2 and x = +dist/2; with dist 80 they
				// sit at -40 and 40.
				case WeldArrangeType.waSidesOnly:
					//line 1
					WeldGroupEngine.AddFillet(-Fdist/2, -FLw/2, -Fdist/2, FLw/2);
					//line 2
					WeldGroupEngine.AddFillet(Fdist/2, FLw/2, Fdist/2, -FLw/2);
					break;
				// No lines are added after the clear.
				case WeldArrangeType.waNone:
					break;
			}
		}

		public override string ToString()
		{
			return String.Format("{0}\t{1}\t{2}\t{3}\t{4}", this.GetType(), FLw, Fktop, Fkbot, Fdist);
		}

	}
}
