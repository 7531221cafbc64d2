using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using static SteelFrameConnectionElements.LanguageStrings.LanguageReport;


namespace SteelFrameConnectionElements.Framework
{
    /// <summary>
    /// Provides data from a steel truss connection class attribute.
    /// </summary>
    internal class SteelTrussConnectionClassData : ISteelTrussConnectionClassData
    {
        /// <summary>
        /// Reference to the connection class attribute which an instance of this class is constructed from.
        /// </summary>
        private readonly SteelTrussConnectionClassAttribute mAttribute;

        // ------------------

        /// <summary>
        /// Gets the connection class attribute from class data.
        /// </summary>
        /// <param name="ClassData">
        /// A reference to an instance of ClassData
        /// </param>
        /// <returns>
        /// The connection class
        /// </returns>
        private SteelTrussConnectionClassAttribute GetConnectionClassAttribute(IConnectionClassData ClassData)
        {
            // Throws when the class carries no steel truss connection attribute, so a returned
            // value is always of that type.
            ConnectionClassAttribute a = ClassData.ConnectionClass;
            if (!(a is SteelTrussConnectionClassAttribute))
                throw new MandatoryAttributeNotFoundException<SteelTrussConnectionClassAttribute>(ClassData.ClassName);

            return a as SteelTrussConnectionClassAttribute;
        }

        // -----------------

        public SteelTrussConnectionClassData(SteelTrussConnectionClassAttribute Attribute)
        {
            mAttribute = Attribute;
        }

        public TrussConnectorType ConnectorType
        {
            get
            {
                return mAttribute.ConnectorType;
            }
        }

        public TrussJointType JointType
        {
            get
            {
                return mAttribute.JointType;
            }
        }

        public string ConnectorName
        {
            get
            {
                return mAttribute.ConnectorName;
            }
        }

        public string ConnectorTypeDescription
        {
            get
            {
                // Text comes from the language report strings, not from the attribute.
                return ConnectorType.Description();
            }
        }

        public string JointTypeDescription
        {
            get
            {
                return JointType.Description();
            }
        }

        public string JointTypeAcronym
        {
            get
            {
                return JointType.Acronym();
            }
        }

        public string DesignStandard
        {
            get
            {
                return mAttribute.DesignStandard;
            }
        }
        
        public string AvailableDesignCodes
        {
            get
            {
                return mAttribute.AvailableDesignCodes;
            }
        }
    }
}
