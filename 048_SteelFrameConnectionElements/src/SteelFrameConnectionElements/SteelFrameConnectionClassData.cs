using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Provides data from a steel frame connection class attribute.
    /// </summary>
    internal class SteelFrameConnectionClassData : ISteelFrameConnectionClassData
    {
        /// <summary>
        /// Reference to the connection class attribute which an instance of this class is constructed from.
        /// </summary>
        private readonly SteelFrameConnectionClassAttribute mAttribute;

        public SteelFrameConnectionClassData(SteelFrameConnectionClassAttribute Attribute)
        {
            mAttribute = Attribute;
        }

        public string ConnectorName => mAttribute.ConnectorName;

        public ConnectorType ConnectorType => mAttribute.ConnectorType;

        public JointType JointType => mAttribute.JointType;

        public string ConnectorTypeDescription => mAttribute.ConnectorTypeDescription;

        public string JointTypeDescription => mAttribute.JointTypeDescription;

        public string JointTypeAcronym => JointType.Acronym();

        public string DesignStandard => mAttribute.DesignStandard;

        public string AvailableDesignCodes => mAttribute.AvailableDesignCodes;
    }
}
