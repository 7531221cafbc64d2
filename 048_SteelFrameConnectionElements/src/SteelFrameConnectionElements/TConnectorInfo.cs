/*
 * Bundles a connector drawing object with its brace and two caller-supplied labels, a name and a
 * position string. All four are fixed at construction and exposed read-only. No argument is
 * checked, so null values are kept as given.
 */
using SteelFrameConnectionElements.Connector;

namespace SteelFrameConnectionElements
{
    public class TConnectorInfo
    {
        #region Private_Fields
        private readonly TConnectorDXF FConnector;
        private readonly TBraceDXF FBrace;
        private readonly string mConnectorName;
        private readonly string mPosition;
        #endregion

        #region Public_Constructors
        public TConnectorInfo(TConnectorDXF Connector, TBraceDXF Brace, string ConnectorName, string Position)
        {
            FConnector = Connector;
            FBrace = Brace;
            
            mConnectorName = ConnectorName;
            mPosition      = Position;
        }
        #endregion

        #region Public_Properties
        public TConnectorDXF Connector
        {
            get { return FConnector; }
        }
        public TBraceDXF Brace
        {
            get { return FBrace; }
        }
        public string ConnectorName
        {
            get { return mConnectorName; }
        }
        public string Position
        {
            get { return mPosition; }
        }
        #endregion
    }
}
