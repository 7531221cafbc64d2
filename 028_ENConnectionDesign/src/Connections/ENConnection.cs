using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using System;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Represents a base implementation of SteelFrameConnectionClassAttribute for EN connections.
    /// </summary>
    /// <seealso cref="SteelFrameConnectionElements.SteelFrameConnectionClassAttribute" />
    public class ENConnection : SteelFrameConnectionClassAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ENConnection"/> class.
        /// </summary>
        /// <param name="ConnectorType">Type of the connector used.</param>
        /// <param name="JointType">Type of the joint.</param>
        /// <param name="Connector">Connector type.</param>
        public ENConnection(string ConnectorType, string JointType, string Connector) : base(ConnectorType, JointType, Connector)
        {
        }

        /// <summary>
        /// Gets design standard to which this code complies.
        /// </summary>
        public override string DesignStandard
        {
            // This code string marks the connection as belonging to the EN standard, so it must
            // stay the same for every EN connection.
            get { return "EN"; }
        }

        /// <summary>
        /// Gets a description of the applicable design standard.
        /// </summary>
        public override string AvailableDesignCodes
        {
            // This string is the text shown as the code that applies, and it is separate from the
            // DesignStandard value.
            get { return "EN 1993-EC3"; }
        }
    }
}
