using System;
using System.Collections.Generic;


//-----------------------------------------------------------------------------------------------------------------


namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// The class is used as an attribute to specify parameters of connection characteristics.
    /// The class should be used as an attribute for the properties of <see cref="ConnectionDesignFramework.Framework.ConnectionGlueCode"/> derived classes.
    /// <example><code>
    /// [ConnectionCharacteristic(0, "LabelRowsCountCaption", typeof(ConnectionDesignFramework.TestResources.TestConnectionCharasteristics))]
    /// public uint LabelRowsCount
    /// </code></example>
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ConnectionCharacteristicAttribute : Attribute
    {
        #region Fields  

        private readonly int mIndex;
        private readonly string mCaption;

        #endregion Fields

        #region Plib


        /// <summary>
        /// Reads the caption from a static property named CaptionResourceID on the Resource type,
        /// such as a generated resources class. A null or empty ID, or a missing property, gives an
        /// empty caption instead of an error.
        /// </summary>
        private string GetCaption(string CaptionResourceID, Type Resource)
        {
            if (string.IsNullOrEmpty(CaptionResourceID)) return string.Empty;

            // GetProperty finds public properties only, so the resource class must expose the
            // caption as a public property.
            System.Reflection.PropertyInfo schPropertyInfo = Resource.GetProperty(CaptionResourceID);

            if (schPropertyInfo == null) return string.Empty;

            // The Type object is passed as the instance, so only a static property can be read
            // this way. A null property value would throw here.
            return schPropertyInfo.GetValue(Resource, null).ToString();
        }


        #endregion

        #region Constructors


        /// <summary>
        /// Creates the attribute and reads its caption from the resources.
        /// </summary>
        /// <param name="Index">Index provides ordering in a combobox.</param>            
        /// <param name="CaptionResourceID">Name of the string resource, which contains the caption for the display on the dialogs.</param>
        /// <param name="Resource">Resources type.</param>
        public ConnectionCharacteristicAttribute(int Index, string CaptionResourceID, Type Resource)
        {
            mIndex = Index;
            // The caption is resolved once, when the attribute is built, so the attribute holds
            // fixed text and does not follow a later culture change.
            mCaption = GetCaption(CaptionResourceID, Resource);
        }


        #endregion Constructors


        /// <summary>
        /// Gets the key of the attribute. It provides ordering in a combobox.
        /// </summary>
        public int Index
        {
            get { return mIndex; }
        }

        /// <summary>
        /// Gets the caption of the characteristic. It is taken from the resource file with the
        /// Resource type <see cref="ConnectionDesignFramework.Framework.ConnectionGlueCodeAttribute.Resource"/> and identifier <see cref="CaptionResourceID"/>.
        /// </summary>
        public string Caption
        {
            get { return mCaption; }
        }
    }


    //-----------------------------------------------------------------------------------------------------------------


    /// <summary>
    /// Dictionary of all values of Connection characteristics.
    /// The dictionary would be defined for the specific connection class (derived from Connection glue code).
    /// Key is the type of connection class and value is array of connection characteristics.
    /// </summary>
    internal class TypesByConnectionsClassType : Dictionary<Type, ConnectionCharacteristicData[]>
    {
        private readonly Type mDefaultType;

        public TypesByConnectionsClassType(Type DefaultType)
        {
            mDefaultType = DefaultType;
        }

        public Type DefaultType
        {
            get { return mDefaultType; }
        }
    }
}
