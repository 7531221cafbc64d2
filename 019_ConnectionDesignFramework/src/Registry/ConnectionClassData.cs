/*
 * Holds the descriptive strings of one connection class, plus the attribute instance that marked
 * it. Everything is immutable once constructed and is exposed through IConnectionClassData.
 */
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Registry
{
    internal class ConnectionClassData : IConnectionClassData
    {
        private readonly string mClassName;
        private readonly string mAcronym;
        private readonly string mMainPageUrl;
        private readonly string mModelJointTypeName;
        private readonly string mModelJointDesignParametersTypeName;
        private readonly string mModelJointAcronym;
        private readonly string mModelJointName;
        private readonly string mFeatureID;
        private readonly ConnectionClassAttribute mConnectionClassAttribute;

        /// <summary>
        /// ModelJointAttribute must be non-null, because its Name and Acronym are read here. Only
        /// those two strings are copied; the attribute itself is not kept. Later changes to its
        /// settable properties are therefore not reflected in ModelJointName or ModelJointAcronym.
        /// </summary>
        public ConnectionClassData(string ClassName, string Acronym, string MainPageUrl, string FeatureID, 
            string ModelJointTypeName, string ModelJointDesignParametersTypeName, 
            ConnectionClassAttribute ConnectionClassAttribute, ModelJointAttribute ModelJointAttribute)
        {
            mClassName = ClassName;
            mAcronym = Acronym;
            mConnectionClassAttribute = ConnectionClassAttribute;
            mMainPageUrl = MainPageUrl;
            mModelJointTypeName = ModelJointTypeName;
            mModelJointDesignParametersTypeName = ModelJointDesignParametersTypeName;
            mModelJointAcronym = ModelJointAttribute.Acronym;
            mModelJointName = ModelJointAttribute.Name;
            mFeatureID = FeatureID;
        }

        public string ClassName => mClassName;

        public string Acronym => mAcronym;

        public string ModelJointTypeName => mModelJointTypeName;

        public string ModelJointDesignParametersTypeName => mModelJointDesignParametersTypeName;

        public string MainPageUrl => mMainPageUrl;

        public ConnectionClassAttribute ConnectionClass => mConnectionClassAttribute;

        public string ModelJointName => mModelJointName;

        public string ModelJointAcronym => mModelJointAcronym;

        public string FeatureID => mFeatureID;
    }
}
