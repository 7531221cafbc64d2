/*
 * Holds, read-only after construction, one registered connection class's name, its connection
 * class attribute and its main page URL. ConnectionsCharacteristicsLoader builds one per
 * connection class, and ConnectionsCharacteristics filters them by the attribute's characteristic
 * values to answer ClassName and Html queries.
 */
namespace ConnectionDesignFramework.Registry
{
    internal class ClassData
    {
        private readonly string mClassName;
        private readonly ConnectionClassAttribute mConnectionClassAttribute;
        private readonly string mMainPageUrl;

        public ClassData(string ClassName, ConnectionClassAttribute ConnectionClassAttribute, string MainPageUrl)
        {
            mClassName = ClassName;
            mConnectionClassAttribute = ConnectionClassAttribute;
            mMainPageUrl = MainPageUrl;
        }

        public string ClassName
        {
            get
            {
                return mClassName;
            }
        }

        public ConnectionClassAttribute ConnectionClassAttribute
        {
            get
            {
                return mConnectionClassAttribute;
            }
        }

        public string MainPageUrl
        {
            get
            {
                return mMainPageUrl;
            }
        }
    }

}
