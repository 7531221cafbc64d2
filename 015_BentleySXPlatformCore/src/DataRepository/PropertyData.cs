using System;
using System.Linq;
using Bentley.StructAnalytics.BSProperty;
using Bentley.Structure.Dep;
using Bentley.SXPlatform.Core.TableApi;

namespace Bentley.SXPlatform.Core.DataRepository
{
    /// <summary>
    /// Implementation of IPropertyData - common data storage class
    /// </summary>
    internal abstract class PropertyData : IPropertyData
    {
        /// <summary>
        /// Implementation of IPropertyData.Name propery
        /// </summary>      
        public string Name { get; private set; }
        /// <summary>
        /// Implementation of IPropertyData.Type property
        /// </summary>
        public DataValueType Type
        {
            // Not cached: every read calls the concrete driver's GetDataType, so the reported type
            // always comes from the subclass.
            get { return GetDataType(); }
        }

        /// <summary>
        /// Get stored data type - this method is obrigatory for each driver type
        /// </summary>
        /// <returns>DataValueType type stored in concrete driver</returns>
        protected abstract DataValueType GetDataType();
        /// <summary>
        /// Get stored value idependently from type - this method is obrigatory for each driver type
        /// </summary>
        /// <returns>Data value in concrete driver</returns>
        protected abstract object GetValue();

        /// <summary>
        /// Get stored value as integer
        /// </summary>
        /// <returns>Data value as integer</returns>
        public virtual int GetAsInt() { return Convert.ToInt32(GetValue()); }

        /// <summary>
        /// Get stored value as double
        /// </summary>  
        /// <returns>Data value as double</returns>
        public virtual double GetAsDbl() { return Convert.ToDouble(GetValue()); }

        /// <summary>
        /// Get stored value as string
        /// </summary>  
        /// <returns>Data value as string</returns>
        public virtual string GetAsStr() { return Convert.ToString(GetValue()); }

        /// <summary>
        /// Get stored value as bool
        /// </summary>  
        /// <returns>Data value as bool</returns>
        public virtual bool GetAsBool() { return Convert.ToBoolean(GetValue()); }

        /// <summary>
        /// Get stored value as ITable
        /// </summary>  
        /// <returns>Data value as ITable</returns>
        public virtual ITable2 GetAsTable() { return GetValue() as ITable2; }

        /// <summary>
        /// Constructor of PropertyData
        /// </summary>
        /// <param name="Name">Porperty name</param>
        public PropertyData(string Name)
        {
            // The setter is private and this is its only assignment, so the name is fixed once the
            // object is built. A null or empty name is stored as given.
            this.Name = Name;
        }
    }
}
