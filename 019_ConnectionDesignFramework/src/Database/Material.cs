/*
 * Base for database materials that load their values lazily. ValidateData runs the subclass's
 * DoGetMaterialData once and then keeps the result until Invalidate clears the flag. The public
 * properties all go through virtual getters that return 0 here. A subclass exposes a value only by
 * overriding the matching getter, and any property it leaves alone reads 0 without triggering a
 * fetch.
 */
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Material in database
    /// </summary>
    public abstract class Material : Article
    {
        /// <summary>
        /// Shared validity flag; subclasses reach it only through ValidateData and Invalidate.
        /// </summary>
        bool FValid;

        protected abstract void DoGetMaterialData();
        protected abstract MaterialTypes GetMaterialType();
        protected virtual double GetFu()
        {
            return 0;
        }
        protected virtual double GetFy()
        {
            return 0;
        }
        protected virtual double GetFc()
        {
            return 0;
        }
        protected virtual double GetRt()
        {
            return 0;
        }
        protected virtual double GetW()
        {
            return 0;
        }
        protected virtual double GetRy()
        {
            return 0;
        }

        /// <summary>
        /// Subclass getters must call this before reading their fields. The flag is set only after
        /// DoGetMaterialData returns, so if that call throws, the next read tries again.
        /// </summary>
        protected void ValidateData()
        {
            if (FValid) { return; }
            DoGetMaterialData();
            FValid = true;
        }

        protected virtual double GetE()
        {
            return 0;
        }

        public Material(int DataBaseIndex, int TableIndex, int ID, string Name) : base(Name, ID, TableIndex, DataBaseIndex)
        {
            FValid = false;
        }

        public double Fu
        {
            get { return GetFu(); }
        }

        public double Fy
        {
            get { return GetFy(); }
        }

        public double Fc
        {
            get { return GetFc(); }
        }

        public double E
        {
            get { return GetE(); }
        }

        public double Ry
        {
            get { return GetRy(); }
        }

        public double Rt
        {
            get { return GetRt(); }
        }

        public double W
        {
            get { return GetW(); }
        }

        /// <summary>
        /// Does not call ValidateData, because the type is fixed by the subclass and needs no
        /// fetch.
        /// </summary>
        public MaterialTypes MaterialType
        {
            get { return GetMaterialType(); }
        }

        public override void Invalidate()
        {
            FValid = false;
        }
    }
}
