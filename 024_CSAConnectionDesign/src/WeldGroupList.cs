/*
 * Caches the C and C1 weld-group factors so that repeated design checks with the same inputs skip
 * the engine calculation. Each GetCFactors call packs its arguments into a WeldGroupData key. On a
 * miss, CalculateCFactors builds a TWeldGroup, runs it and stores the pair; on a hit, the stored
 * pair is returned. Both overloads share one dictionary, so an entry made by either one serves the
 * other.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using General.Data;
using Bentley.Structural.Units;
using MathExtensions;

namespace CSAConnectionDesign
{
	/// <summary>
	/// Holds the pair of factors computed for one key; it cannot be changed after construction.
	/// </summary>
	struct WeldGroupResults
	{
		private readonly double mCFactor;
		private readonly double mC1Factor;

		public WeldGroupResults(double CFactor, double C1Factor)
		{
			mCFactor = CFactor;
			mC1Factor = C1Factor;
		}

		public double CFactor
		{
			get
			{
				return mCFactor;
			}
		}

		public double C1Factor
		{
			get
			{
				return mC1Factor;
			}
		}
	}

	public class WeldGroupList
	{
		private readonly Dictionary<WeldGroupData, WeldGroupResults> mDictionary;

		private WeldGroupResults CalculateCFactors(WeldGroupData Data)
		{
			// The integer WeldD is passed as the weld size used in the resistance formula.
			TWeldGroup WeldGroup = new TWeldGroup(Data.EccentricityX, Data.ForceAngle, Data.Weld.Fexx, Data.WeldD, Data.Arrange);
			double CFactor, C1Factor;
			WeldGroup.CalculateWeldGroupCFactors(out CFactor, out C1Factor);

            return new WeldGroupResults(CFactor, C1Factor);
        }

        #region Public Members

        public WeldGroupList()
		{
			mDictionary = new Dictionary<WeldGroupData, WeldGroupResults>();
		}

		/// <summary>
		/// Returns only C, but the entry it stores also holds C1 for the other overload.
		/// </summary>
		public void GetCFactors(
			   double EccentricityX,
			   double ForceAngle, 
			   Weld Weld, 
			   int WeldD, 
			   RWeldArrange Arrange,
			   out double C)
		{
			WeldGroupData WeldGroupData = new WeldGroupData(EccentricityX, ForceAngle, Weld, WeldD, Arrange);

			WeldGroupResults WeldGroupResults;
			if (mDictionary.ContainsKey(WeldGroupData))
			{
				WeldGroupResults = mDictionary[WeldGroupData];
			}
			else
			{
				WeldGroupResults = CalculateCFactors(WeldGroupData);
				mDictionary.Add(WeldGroupData, WeldGroupResults);
			}
			C = WeldGroupResults.CFactor;
		}

		/// <summary>
		/// Returns both factors of the cached entry.
		/// </summary>
		public void GetCFactors(double EccentricityX, double ForceAngle, Weld Weld, int WeldD, RWeldArrange Arrange, out double C, out double C1)
		{
			WeldGroupData WeldGroupData = new WeldGroupData(EccentricityX, ForceAngle, Weld, WeldD, Arrange);
			WeldGroupResults WeldGroupResults;
			if (!mDictionary.TryGetValue(WeldGroupData, out WeldGroupResults))
			{
				WeldGroupResults = CalculateCFactors(WeldGroupData);
				mDictionary.Add(WeldGroupData, WeldGroupResults);
			}
			C = WeldGroupResults.CFactor;
			C1 = WeldGroupResults.C1Factor;
		}

        #endregion

		#region WeldGroupData

		/// <summary>
		/// Cache key holding every input that affects the factors.
		/// </summary>
		private struct WeldGroupData
		{
			private readonly double mEccentricityX;
			private readonly double mForceAngle;
			private readonly Weld mWeld;
			private readonly int mWeldD;
			private readonly RWeldArrange mArrange;

			public WeldGroupData(double EccentricityX, double ForceAngle, Weld Weld, int WeldD, RWeldArrange Arrange)
			{
				this.mEccentricityX = EccentricityX;
				this.mForceAngle = ForceAngle;
				this.mWeld = Weld;
				this.mWeldD = WeldD;
				this.mArrange = Arrange;
			}



			public double EccentricityX
			{
				get
				{
					return this.mEccentricityX;
				}
			
			}


			public double ForceAngle
			{
				get
				{
					return this.mForceAngle;
				}
				
			}

			public Weld Weld
			{
				get
				{
					return this.mWeld;
				}
			}

			public int WeldD
			{
				get
				{
					return this.mWeldD;
				}
			}

			public RWeldArrange Arrange
			{
				get
				{
					return this.mArrange;
				}
				
			}

			/// <summary>
			/// Keys match within tolerances: eccentricity within 0.1 mm and force angle within 0.1
			/// in its own unit. The Welds must be equal by Weld's Equals or both null, WeldD must
			/// be identical, and the arrangements must be equal by RWeldArrange.Equals.
			/// </summary>
			public override bool Equals(object obj)
			{
				if (obj is WeldGroupData)
				{
					WeldGroupData Data2 = (WeldGroupData)obj;

					if (!mEccentricityX.IsEqual(Data2.mEccentricityX, 0.1 * GlobalUnitSystem.Length.mm))
					{
						return false;
					}

					if (!mForceAngle.IsEqual(Data2.mForceAngle, 0.1))
					{
						return false;
					}

					// The exclusive or rejects a pair in which just one Weld is null, so the
					// Equals call below runs only on a non-null Weld.
					if ((mWeld == null) ^ (Data2.mWeld == null))
					{
						return false;
					}

					if (mWeld != null && !mWeld.Equals(Data2.mWeld))
					{
						return false;
					}

					if (mWeldD != Data2.mWeldD)
					{
						return false;
					}

					if (!mArrange.Equals(Data2.mArrange))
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

			/// <summary>
			/// Combines the five field hashes with the multiplier 31, starting with the force
			/// angle.
			/// </summary>
			public override int GetHashCode()
			{
				return 31 * (31 * (31 * (31 * mForceAngle.GetHashCode() + mEccentricityX.GetHashCode()) + mWeld.GetHashCode())
					+ mWeldD.GetHashCode()) + mArrange.GetHashCode();
			}
		}

		#endregion
    }
}
