using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// This class is used to represent configuration of CSAConnection Design Connection like:
    /// code of design, Joint Type and Connection Type with Additional Parameters.
    /// </summary>
    public class CSAConnection : SteelFrameConnectionClassAttribute
    {
        public CSAConnection(string connectorType, string jointType, string connector)
                    : base(connectorType, jointType, connector)
        { }
        /// <summary>
        /// Gets the names of available design standards for the connection.
        /// </summary>
        /// <value>
        /// The design standards for connection.
        /// </value>
        public override string DesignStandard => "CSA";
        /// <summary>
        /// Gets the names of available design codes for the connection.
        /// </summary>
        /// <value>
        /// The design codes for connection.
        /// </value>
        public override string AvailableDesignCodes => "CSA S16-14";

    }
}
