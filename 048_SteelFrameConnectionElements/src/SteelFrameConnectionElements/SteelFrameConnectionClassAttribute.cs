/*
 * An abstract attribute base for steel frame connection classes. Its constructor parses the
 * connector type and joint type from strings into enums, throwing
 * ValueDoesNotMatchWithEnumTypeException when parsing fails, and keeps the connector name as
 * given. The properties marked with ConnectionCharacteristic indices 0 to 3 expose the design
 * standard, localized descriptions of both parsed values, and the connector name. Subclasses
 * supply AvailableDesignCodes and DesignStandard.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements
{
    [StructuralTypeAttribute("LABEL_MAR_0000000D",
      typeof(SteelFrameStrings))]
    public abstract class SteelFrameConnectionClassAttribute : ConnectionClassAttribute
    {
        readonly ConnectorType mConnectorType;
        readonly JointType mJointType;
        readonly string mConnector;
        public abstract string AvailableDesignCodes { get; }

        [ConnectionCharacteristic(0, "LABEL_SCR_00000025",
      typeof(SteelFrameStrings))]
        public abstract string DesignStandard { get; }

        public SteelFrameConnectionClassAttribute(string ConnectorTypeStr, string JointTypeStr, string Connector)
        {
            // This TryParse overload is case-sensitive and also accepts numeric strings, even ones
            // that match no defined member. A null string makes it return false, so the exception
            // is thrown.
            if (!Enum.TryParse(ConnectorTypeStr, out mConnectorType))
            {
                // ConnectorType here resolves to the property, whose value TryParse has already
                // set, so GetType yields the enum type for the message.
                throw new ValueDoesNotMatchWithEnumTypeException(ConnectorTypeStr, ConnectorType.GetType());
            }
            if (!Enum.TryParse(JointTypeStr, out mJointType))
            {
                throw new ValueDoesNotMatchWithEnumTypeException(JointTypeStr, JointType.GetType());
            }
            // Stored without parsing or checks; ConnectorName returns it unchanged.
            mConnector = Connector;
        }

        public ConnectorType ConnectorType
        {
            get { return mConnectorType; }
        }

        public JointType JointType
        {
            get { return mJointType; }
        }

        /// <summary>
        /// The number in each ConnectionCharacteristic sets its position, continuing after
        /// DesignStandard at 0.
        /// </summary>
        [ConnectionCharacteristic(1, "LABEL_SCR_00000026",
       typeof(SteelFrameStrings))]
        public string ConnectorTypeDescription
        {
            get { return SteelFrameConnectionElements.LanguageStrings.LanguageReport.Description(mConnectorType); }
        }

        [ConnectionCharacteristic(2, "LABEL_SCR_00000027",
       typeof(SteelFrameStrings))]
        public string JointTypeDescription
        {
            get { return SteelFrameConnectionElements.LanguageStrings.LanguageReport.Description(mJointType); }
        }

        [ConnectionCharacteristic(3, "LABEL_SCR_00000028",
        typeof(SteelFrameStrings))]
        public string ConnectorName
        {
            get { return mConnector; }
        }
    }
}
