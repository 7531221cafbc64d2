/*
 * Concrete material that overrides only Fc and E, each of which fills the cache through
 * ValidateData before returning; Fu, Fy, Ry, Rt and W keep the base getters and always read 0.
 */
namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Concrete is a material in database
    /// </summary>
    public class MaterialConcrete : Material
    {
        double mFc;
        double mE;
        TOnGetMaterialConcreteData mOnGetMaterialConcreteData;

        protected override double GetE()
        {
            ValidateData();
            return mE;
        }

        protected override double GetFc()
        {
            ValidateData();
            return mFc;
        }

        protected override MaterialTypes GetMaterialType()
        {
            return MaterialTypes.Concrete;
        }

        protected override void DoGetMaterialData()
        {
            if (mOnGetMaterialConcreteData != null)
            {
                // With no delegate, both values become 0, so a concrete entry without a data
                // source reads as zero strength and zero stiffness.
                mOnGetMaterialConcreteData(this, ID, Name, out mFc, out mE);
            }
            else
            {
                mFc = 0;
                mE = 0;
            }
        }

        public MaterialConcrete(int DataBaseIndex, int TableIndex, int ID, string Name, TOnGetMaterialConcreteData OnGetMaterialConcreteData) : base(DataBaseIndex, TableIndex, ID, Name)
        {
            mOnGetMaterialConcreteData = OnGetMaterialConcreteData;
        }

        /// <summary>
        /// Setting a new delegate does not invalidate the cache; values already cached stay until
        /// Invalidate is called.
        /// </summary>
        public TOnGetMaterialConcreteData OnGetMaterialConcreteData
        {
            get { return mOnGetMaterialConcreteData; }
            set { mOnGetMaterialConcreteData = value; }
        }
    }
}
