using SteelFrameConnectionElements.Framework;
using ConnectionDesignFramework.Registry;
using System;
using ConnectionDesignFramework.Database;
using System.ComponentModel;
using SteelFrameConnectionElements.LanguageStrings;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Class providing connection class data for steel truss connections
    /// </summary>
    public class SteelTrussConnectionsClasses
    {
        /// <summary>
        /// Returns class data (especially the class name with boundaries) for the given class
        /// </summary>
        /// <param name="connectionClassData"></param>
        /// <returns></returns>
        public ISteelTrussConnectionClassData ClassData(IConnectionClassData connectionClassData)
        {
            // Fails when the registered class attribute is missing or is not a truss attribute,
            // and the exception names the class.
            SteelTrussConnectionClassAttribute attr = connectionClassData.ConnectionClass as SteelTrussConnectionClassAttribute;
            if (attr == null)
                throw new MandatoryAttributeNotFoundException<SteelTrussConnectionClassAttribute>(connectionClassData.ClassName);

            return new SteelTrussConnectionClassData(attr);
        }
    }

    /// <summary>
    /// Attribute defining a connection class
    /// </summary>
    [StructuralTypeAttribute("LABEL_MAR_0000000D", typeof(SteelFrameStrings))]
    public abstract class SteelTrussConnectionClassAttribute : ConnectionClassAttribute
    {   
        /// <summary>
        /// Connector type
        /// </summary>
        private readonly TrussConnectorType mConnectorType;

        /// <summary>
        /// Joint type
        /// </summary>
        private readonly TrussJointType mJointType;

        /// <summary>
        /// Connector part name
        /// </summary>
        private readonly string mConnector;

        /// <summary>
        /// Returns the available design standards for this connection type
        /// </summary>
        public abstract string AvailableDesignCodes { get; }


        /// <summary>
        /// Returns the design standard for this connection type
        /// </summary>
        [ConnectionCharacteristicAttribute(0, "LABEL_SCR_00000025", typeof(SteelFrameStrings))]
        public abstract string DesignStandard { get; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ConnectorTypeStr"></param>
        /// <param name="JointTypeStr"></param>
        /// <param name="Connector"></param>
        public SteelTrussConnectionClassAttribute(string ConnectorTypeStr, string JointTypeStr, string Connector)
        {
            // Both enum strings are parsed here; a value that does not match throws, so a mistyped
            // attribute fails as soon as the attribute is constructed.
            if (!Enum.TryParse(ConnectorTypeStr, out mConnectorType))
            {
                // GetType on the property reads the field's default value, which is still an enum
                // of the right type, so the exception reports the expected enum type.
                throw new ValueDoesNotMatchWithEnumTypeException(ConnectorTypeStr, ConnectorType.GetType());
            }

            if (!Enum.TryParse(JointTypeStr, out mJointType))
            {
                throw new ValueDoesNotMatchWithEnumTypeException(JointTypeStr, JointType.GetType());
            }

            // The connector name is stored as given, without validation, and is exposed as the
            // fourth characteristic.
            mConnector = Connector;
        }

        /// <summary>
        /// Connector type
        /// </summary>
        public TrussConnectorType ConnectorType
        {
            get { return mConnectorType; }
        }

        /// <summary>
        /// Joint type
        /// </summary>
        public TrussJointType JointType
        {
            get { return mJointType; }
        }

        /// <summary>
        /// Gives the connector type as characteristics
        /// </summary>
        [ConnectionCharacteristicAttribute(1, "LABEL_SCR_00000026", typeof(SteelFrameStrings))]
        public string ConnectorTypeDescription
        {
            get { return LanguageReport.Description(mConnectorType); }
        }

        /// <summary>
        /// Gives the joint type as characteristics
        /// </summary>
        [ConnectionCharacteristicAttribute(2, "LABEL_SCR_00000027", typeof(SteelFrameStrings))]
        public string JointTypeDescription
        {
            get { return LanguageReport.Description(mJointType); }
        }

        /// <summary>
        /// Gives connector as characteristics
        /// </summary>
        [ConnectionCharacteristicAttribute(3, "LABEL_SCR_00000028", typeof(SteelFrameStrings))]
        public string ConnectorName
        {
            get { return mConnector; }
        }
    }
}
