/*
 * Pairs one string property of a connection class attribute with its caption and ordering index,
 * so ConnectionsCharacteristics can read that property by reflection from any attribute instance
 * and show its caption as a selection criterion.
 */
using System.Reflection;

namespace ConnectionDesignFramework.Registry
{
    internal class ConnectionCharacteristicData
    {
        private readonly string mCaption;
        private readonly PropertyInfo mProperty;
        /// <summary>
        /// Sort key for ordering characteristics in ascending order; the loader fills it from the
        /// characteristic attribute's Index, which is passed in here as Priority.
        /// </summary>
        private readonly int mAttributeIndex;

        public ConnectionCharacteristicData(string Caption, int Priority, PropertyInfo PropInfo)
        {
            mCaption = Caption;
            mProperty = PropInfo;
            mAttributeIndex = Priority;
        }

        /// <summary>
        /// Leaves the caption empty.
        /// </summary>
        public ConnectionCharacteristicData(int Priority, PropertyInfo PropInfo) : this(string.Empty, Priority, PropInfo)
        {

        }

        public string Caption
        {
            get
            {
                return mCaption;
            }
        }

        public int AttributeIndex
        {
            get
            {
                return mAttributeIndex;
            }
        }

        public PropertyInfo PropertyInfo
        {
            get
            {
                return mProperty;
            }
        }
    }
}
