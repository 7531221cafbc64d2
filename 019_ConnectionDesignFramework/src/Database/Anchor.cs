/*
 * Represents an anchor whose dimensional data is loaded lazily. Every property getter goes through
 * ValidateData. On the first read after construction or Invalidate, ValidateData asks the supplied
 * delegate to fill all eight values in one call through out parameters. Later reads return the
 * cached fields until Invalidate clears the flag. The navigation methods narrow the base class
 * results to Anchor.
 */
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Database
{
	public class Anchor : Article
	{
		private double mDiameter;
		private double mArea;
		private double mThreadsNumber;
		private double mSquareHeadSize;
		private double mHexHeadSize;
		private double mHeavySquareHeadSize;
		private double mHeavyHexHeadSize;
		private double mPitchOfThread;
		private bool mValid;
		private readonly GetAnchorDataDelegate mOnGetAnchorData;
		
		/// <summary>
		/// Single fetch point for every cached value; the delegate receives this anchor plus its ID
		/// and Name and writes all fields at once.
		/// </summary>
		private void ValidateData()
		{
			if (mValid)
				return;
			
			if(mOnGetAnchorData != null)
			{
				mOnGetAnchorData(this,
				                 ID,
				                 Name,
				                 out mDiameter,
				                 out mArea,
				                 out mThreadsNumber,
				                 out mSquareHeadSize,
				                 out mHexHeadSize,
				                 out mHeavySquareHeadSize,
				                 out mHeavyHexHeadSize,
				                 out mPitchOfThread);
			}
			
			// Set even when no delegate was given, so every property then reads 0 and no fetch is
			// retried until Invalidate.
			mValid = true;
		}
		
		private double GetDiameter()
		{
			ValidateData();
			return mDiameter;
		}
		
		private double GetArea()
		{
			ValidateData();
			return mArea;
		}
		
		private double GetThreadsNumber()
		{
			ValidateData();
			return mThreadsNumber;
		}
		
		private double GetSquareHeadSize()
		{
			ValidateData();
			return mSquareHeadSize;
		}
		
		private double GetHexHeadSize()
		{
			ValidateData();
			return mHexHeadSize;
		}
		
		private double GetHeavySquareHeadSize()
		{
			ValidateData();
			return mHeavySquareHeadSize;
		}
		
		private double GetHeavyHexHeadSize()
		{
			ValidateData();
			return mHeavyHexHeadSize;
		}
		
		private double GetPitchOfThread()
		{
			ValidateData();
			return mPitchOfThread;
		}
		
		/// <summary>
		/// The base constructor takes these values in the order Name, ID, TableIndex,
		/// DataBaseIndex, the reverse of this parameter list.
		/// </summary>
		public Anchor(int DataBaseIndex,
		              int TableIndex,
		              int ID,
		              string Name,
		              GetAnchorDataDelegate OnGetAnchorData)
			: base(Name, ID, TableIndex, DataBaseIndex)
		{
			mOnGetAnchorData = OnGetAnchorData;
			mValid = false;
		}
		
		public override void Invalidate()
		{
			mValid = false;
		}
		
		public double Diameter
		{
			get { return GetDiameter(); }
		}
		
		public double Area
		{
			get { return GetArea(); }
		}
		
		public double ThreadsNumber
		{
			get { return GetThreadsNumber(); }
		}
		
		public double SquareHeadSize
		{
			get { return GetSquareHeadSize(); }
		}
		
		public double HexHeadSize
		{
			get { return GetHexHeadSize(); }
		}

		public double HeavySquareHeadSize
		{
			get { return GetHeavySquareHeadSize(); }
		}
		
		public double HeavyHexHeadSize
		{
			get { return GetHeavyHexHeadSize(); }
		}
		
		public double PitchOfThread
		{
			get { return GetPitchOfThread(); }
		}
		
		/// <summary>
		/// The 'as' cast yields null when the base returns null or an item that is not an Anchor;
		/// the same holds for Last, Next and Previous.
		/// </summary>
		public new Anchor First()
		{
			return base.First() as Anchor;
		}
		
		public new Anchor Last()
		{
			return base.Last() as Anchor;
		}
		
		public new Anchor Next()
		{
			return base.Next() as Anchor;
		}
		
		public new Anchor Previous()
		{
			return base.Previous() as Anchor;
		}
	}
}
