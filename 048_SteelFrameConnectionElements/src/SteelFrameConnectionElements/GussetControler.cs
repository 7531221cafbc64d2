/*
 * Drives a whole gusset joint in a fixed order. The brace executer runs each of the four braces
 * through GussetBraceObjects and offers an empty virtual hook for connector positions. The
 * connector executer overrides that hook to forward each position to GussetConnectorObjects. With
 * the connector executer, each brace is followed by its beam interface and then its column
 * interface, and after all braces come the two columns and two beams.
 */
using System;

namespace SteelFrameConnectionElements
{
    public class TGussetBracesExecuter
    {
        private readonly GussetBraceObjects FExecuter;

        /// <summary>
        /// Values outside the four cases fall back to UpperRightBeam; the column mapping below
        /// falls back to UpperRightColumn the same way.
        /// </summary>
        private ConnectorPosition GetBeamInterfaceIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return ConnectorPosition.UpperRightBeam;
                case BracePosition.UpperLeft:
                    return ConnectorPosition.UpperLeftBeam;
                case BracePosition.LowerLeft:
                    return ConnectorPosition.LowerLeftBeam;
                case BracePosition.LowerRight:
                    return ConnectorPosition.LowerRightBeam;
            }
            return ConnectorPosition.UpperRightBeam;
        }

        private ConnectorPosition GetColumnInterfaceIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return ConnectorPosition.UpperRightColumn;
                case BracePosition.UpperLeft:
                    return ConnectorPosition.UpperLeftColumn;
                case BracePosition.LowerLeft:
                    return ConnectorPosition.LowerLeftColumn;
                case BracePosition.LowerRight:
                    return ConnectorPosition.LowerRightColumn;
            }
            return ConnectorPosition.UpperRightColumn;
        }

        protected void ExecuteBrace(BracePosition Index)
        {
            FExecuter.Execute(Index);
        }

        /// <summary>
        /// Does nothing here, so running this class alone executes only the braces.
        /// </summary>
        protected virtual void ExecuteConnector(ConnectorPosition Index)
        {
        }

        public TGussetBracesExecuter(GussetBraceObjects Executer)
        {
            FExecuter = Executer;
        }

        /// <summary>
        /// The joint's four brace positions are processed in order. Each brace's two interfaces are
        /// executed right after the brace itself.
        /// </summary>
        public void Execute()
        {
            // Order: UpperRight, UpperLeft, LowerLeft, LowerRight, with each brace's beam and
            // column interfaces executed right after that brace.
            foreach (BracePosition Index in new[] { BracePosition.UpperRight, BracePosition.UpperLeft, BracePosition.LowerLeft, BracePosition.LowerRight })
            {
                ExecuteBrace(Index);
                ExecuteConnector(GetBeamInterfaceIndex(Index));
                ExecuteConnector(GetColumnInterfaceIndex(Index));
            }

            // These four positions, the only ones whose Execute runs load equations, come after
            // every brace and interface.
            foreach (ConnectorPosition ColIndex in new ConnectorPosition[]
            {
                ConnectorPosition.RightColumn,
                ConnectorPosition.LeftColumn,
                ConnectorPosition.UpperBeam,
                ConnectorPosition.LowerBeam
            })
            {
                ExecuteConnector(ColIndex);
            }
        }
    }

    public class TGussetConnectorsExecuter : TGussetBracesExecuter
    {
        private readonly GussetConnectorObjects FExecuter;

        /// <summary>
        /// The base hook is empty, so the call to it only keeps any future base behaviour.
        /// </summary>
        protected override void ExecuteConnector(ConnectorPosition Index)
        {
            base.ExecuteConnector(Index);
            FExecuter.Execute(Index);
        }

        public TGussetConnectorsExecuter(GussetBraceObjects BracesExecuter, GussetConnectorObjects ConnectorsExecuter) : base(BracesExecuter)
        {
            FExecuter = ConnectorsExecuter;
        }
    }
}
