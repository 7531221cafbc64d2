using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.LanguageStrings;


namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Class providing connection class data for steel frame connections
    /// </summary>
    public class SteelFrameConnectionsClasses
    {
        /// <summary>
        /// Returns class data (especially the class name with boundaries) for the given class
        /// </summary>
        /// <param name="ConnectionClassData"></param>
        /// <returns></returns>
        public ISteelFrameConnectionClassData ClassData(IConnectionClassData ConnectionClassData)
        {
            // Throws, naming the class, when the class attribute is missing or is not a steel
            // frame attribute.
            SteelFrameConnectionClassAttribute attr = ConnectionClassData.ConnectionClass as SteelFrameConnectionClassAttribute;
            if (attr == null)
                throw new MandatoryAttributeNotFoundException<SteelFrameConnectionClassAttribute>(
                    ConnectionClassData.ClassName);

            return new SteelFrameConnectionClassData(attr);
        }
    }


}
