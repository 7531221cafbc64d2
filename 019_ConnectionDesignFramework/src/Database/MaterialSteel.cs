/*
 * Steel material that caches six values fetched in one delegate call. Each overridden getter runs
 * ValidateData, whose first call since construction or Invalidate invokes the delegate and stores
 * Fy, Fu, E, Ry, Rt and W. Fc is not overridden and always reads 0.
 */
namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Steel is a material in database
    /// </summary>
    public class MaterialSteel : Material
    {
        double mFu;
        double mFy;
        double mE;
        double mRy;
        double mRt;
        double mW;
        GetMaterialSteelDataDelegate mOnGetMaterialSteelData;
        protected override double GetFy()
        {
            ValidateData();
            return mFy;
        }

        protected override double GetFu()
        {
            ValidateData();
            return mFu;
        }

        protected override double GetE()
        {
            ValidateData();
            return mE;
        }

        protected override double GetRy()
        {
            ValidateData();
            return mRy;
        }

        protected override double GetRt()
        {
            ValidateData();
            return mRt;
        }

        protected override double GetW()
        {
            ValidateData();
            return mW;
        }

        protected override void DoGetMaterialData()
        {
            if (mOnGetMaterialSteelData != null)
            {
                // The out order puts Fy before Fu, matching the delegate and callback signatures
                // rather than the order in which the fields are declared.
                mOnGetMaterialSteelData(this, ID, Name, out mFy, out mFu, out mE, out mRy, out mRt, out mW);
            }
            else
            {
                // Without a delegate, every value is zeroed, and ValidateData still marks the data
                // valid, so no retry happens until Invalidate.
                mFu = 0;
                mFy = 0;
                mE = 0;
                mRy = 0;
                mRt = 0;
                mW = 0;
            }
        }

        protected override MaterialTypes GetMaterialType()
        {
            return MaterialTypes.Steel;
        }

        public MaterialSteel(int DataBaseIndex, int TableIndex, int ID, string Name, GetMaterialSteelDataDelegate OnGetMaterialSteelData) : base(DataBaseIndex, TableIndex, ID, Name)
        {
            mOnGetMaterialSteelData = OnGetMaterialSteelData;
        }

        /// <summary>
        /// Replacing the delegate does not clear the cache; the new source is used only after the
        /// next Invalidate.
        /// </summary>
        public GetMaterialSteelDataDelegate OnGetMaterialSteelData
        {
            get { return mOnGetMaterialSteelData; }
            set { mOnGetMaterialSteelData = value; }
        }
    }
}
