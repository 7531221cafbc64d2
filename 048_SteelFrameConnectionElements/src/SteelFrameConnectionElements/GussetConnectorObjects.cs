/*
 * Builds one report per connector position from a caller-supplied dictionary of connectors and
 * runs each report through two optional callbacks. The report kind is picked from the connector's
 * runtime type by GetConnectorType. For directly welded plates, CreateConnectorsDesigners first
 * sets the plate's BraceConcentricToPlate flag from the brace at the related brace position, then
 * creates the report. Positions map to brace positions through GetBracePosition. Execute skips
 * positions without a report, calls ExecuteInitialize, runs load equations only for the two column
 * and two beam positions, and then runs the connector callback.
 */
using System;
using System.Collections;
using General.Data;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements
{
    public abstract class GussetConnectorObjects : GussetObjects<ConnectorPosition>
    {
        /// <summary>
        /// Supplied by the constructor; GetConnectorType, GetConnector and the report factories all
        /// read from it by position.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, TConnectorDXF> FConnectors;
        /// <summary>
        /// Left without an entry for positions whose connector type is None, so Execute skips those
        /// positions.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, object> FConnectorReports = new EnumDictionary<ConnectorPosition, object>(MissingValueOption.ReturnDefaultValue);
        private TOnExecuteConnectorObject FOnExecuteConnector;
        private TOnExecuteConnectorObject FOnExecuteLoadEquations;

        protected abstract object CreateClipAngleReport(ConnectorPosition Index, TClipAngleConnector Connector);
        protected abstract object CreateSinglePlateReport(ConnectorPosition Index, TSinglePlateConnector Connector);
        protected abstract object CreateDirectlyWeldedPlateReport(ConnectorPosition Index, TDirectlyWeldedPlateConnector Connector, TBrace Brace);
        protected abstract object CreateBoltedEndPlateReport(ConnectorPosition Index, BoltedEndPlateConnector Connector);

        public GussetConnectorObjects(EnumDictionary<BracePosition, TBraceDXF> Braces, EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors)
            : base(Braces)
        {
            FConnectors = Connectors;
        }

        /// <summary>
        /// Maps a connector position to the brace it serves: UpperBeam belongs to UpperRight and
        /// LowerBeam to LowerLeft. Any position without a case, such as RightColumn or LeftColumn,
        /// throws ArgumentException, so a directly welded connector at such a position makes
        /// CreateConnectorsDesigners throw.
        /// </summary>
        private BracePosition GetBracePosition(ConnectorPosition connectorPosition)
        {
            switch (connectorPosition)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperBeam:
                    return BracePosition.UpperRight;
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                    return BracePosition.UpperLeft;
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerBeam:
                    return BracePosition.LowerLeft;
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerRightColumn:
                    return BracePosition.LowerRight;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// True only when the brace is a TBraceHSSCirc and its section shape is also HSS_CIRC; the
        /// rectangular check below follows the same pattern.
        /// </summary>
        private bool BraceIsDirectlyConnectedRoundHSS(ConnectorPosition Index)
        {
            return GetBrace(GetBracePosition(Index)) is TBraceHSSCirc && (GetBrace(GetBracePosition(Index)) as TBraceHSSCirc).Section.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC;
        }
        private bool BraceIsDirectlyConnectedRectangularHSS(ConnectorPosition Index)
        {
            return GetBrace(GetBracePosition(Index)) is TBraceHSSRect && (GetBrace(GetBracePosition(Index)) as TBraceHSSRect).Section.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT;
        }

        /// <summary>
        /// Sets BraceConcentricToPlate on a directly welded plate only when the related brace is a
        /// round or rectangular HSS. A bolted round plate connector sets the flag from its
        /// connection type, and a fillet weld connector always sets it true. Any other connector
        /// leaves the flag as it was.
        /// </summary>
        private void UpdateGussetPlateAdditionalData(ConnectorPosition Index)
        {
            if (GetConnector(Index) is TDirectlyWeldedPlateConnector)
            {
                TDirectlyWeldedPlateConnector connector = GetConnector(Index) as TDirectlyWeldedPlateConnector;

                if (connector is null)
                {
                    return;
                }
                else if (BraceIsDirectlyConnectedRoundHSS(Index) || BraceIsDirectlyConnectedRectangularHSS(Index))
                {
                    TDirectlyConnectedBrace HSSbrace = (GetBrace(GetBracePosition(Index)) as TDirectlyConnectedBrace);
                    if (HSSbrace.DirectlyConnector is BoltedRoundPlateConnector)
                    {
                        var Type = (HSSbrace.DirectlyConnector as BoltedRoundPlateConnector).ConnectionType;
                        // The four listed bolted-round-plate connection types mark the brace as
                        // concentric (the fork and cover plate ends, whose two plates put the gusset on the brace axis, as
                        // BoltedRoundPlateConnector draws them); every other type marks it eccentric.
                        if (Type == HollowSectionEndConnectionType.TeeWithForkPlates
                            || Type == HollowSectionEndConnectionType.SlottedWithForkPlates
                            || Type == HollowSectionEndConnectionType.TeeWithCoverPlates
                            || Type == HollowSectionEndConnectionType.SlottedWithCoverPlates)
                        {
                            (GetConnector(Index) as TDirectlyWeldedPlateConnector).BraceConcentricToPlate = true;
                        }
                        else
                        {
                            (GetConnector(Index) as TDirectlyWeldedPlateConnector).BraceConcentricToPlate = false;
                        }
                    }
                    else if (HSSbrace.DirectlyConnector is TFilletWeldConnector)
                    {
                        (GetConnector(Index) as TDirectlyWeldedPlateConnector).BraceConcentricToPlate = true;
                    }
                }
            }
        }

        /// <summary>
        /// Walks every ConnectorPosition value and creates a report of the kind GetConnectorType
        /// reports; None leaves the position without a report.
        /// </summary>
        private void CreateConnectorsDesigners()
        {
            foreach (ConnectorPosition Index in Enum.GetValues(typeof(ConnectorPosition)))
            {
                switch (GetConnectorType(Index))
                {
                    case GussetConnectorType.ClipAngles:
                        FConnectorReports[Index] = CreateClipAngleReport(Index, (FConnectors[Index] as TClipAngleConnector));
                        break;
                    case GussetConnectorType.SinglePlate:
                        FConnectorReports[Index] = CreateSinglePlateReport(Index, (FConnectors[Index] as TSinglePlateConnector));                        
                        break;
                    case GussetConnectorType.DirectlyWelded:
                        // Runs before the report is created, so the directly welded report sees
                        // the updated BraceConcentricToPlate flag.
                        UpdateGussetPlateAdditionalData(Index);
                        FConnectorReports[Index] = CreateDirectlyWeldedPlateReport(Index, (FConnectors[Index] as TDirectlyWeldedPlateConnector), GetBrace(GetBracePosition(Index)));
                        break;
                    case GussetConnectorType.BoltedEndPlate:
                        FConnectorReports[Index] = CreateBoltedEndPlateReport(Index, (FConnectors[Index] as BoltedEndPlateConnector));
                        break;
                    case GussetConnectorType.None:
                        //do nothing
                        break;
                }
            }
        }

        /// <summary>
        /// Tests the connector types in a fixed order and returns the first match; a null or
        /// unrecognised connector gives None.
        /// </summary>
        protected GussetConnectorType GetConnectorType(ConnectorPosition Index)
        {
            if (FConnectors[Index] is TClipAngleConnector)
            {
                return GussetConnectorType.ClipAngles;
            }
            else if (FConnectors[Index] is TSinglePlateConnector)
            {
                return GussetConnectorType.SinglePlate;
            }
            else if (FConnectors[Index] is TDirectlyWeldedPlateConnector)
            {
                return GussetConnectorType.DirectlyWelded;
            }
            else if (FConnectors[Index] is BoltedEndPlateConnector)
            {
                return GussetConnectorType.BoltedEndPlate;
            }

            return GussetConnectorType.None;
        }

        /// <summary>
        /// Checks the field and invokes through the property, which returns the same delegate.
        /// </summary>
        protected void DoExecuteConnector(ConnectorPosition Index)
        {
            if (FOnExecuteConnector != null)
            {
                OnExecuteConnector(Index);
            }
        }

        protected void DoExecuteLoadEquations(ConnectorPosition Index)
        {
            if (FOnExecuteLoadEquations != null)
            {
                OnExecuteLoadEquations(Index);
            }
        }

        protected TConnector GetConnector(ConnectorPosition Index)
        {
            return FConnectors[Index];
        }

        protected object GetConnectorReport(ConnectorPosition Index)
        {
            return FConnectorReports[Index];
        }

        /// <summary>
        /// Only connector reports are built here; the braces passed to the constructor are read
        /// only through GetBrace.
        /// </summary>
        protected override void CreateObjects()
        {
            CreateConnectorsDesigners();
        }

        /// <summary>
        /// For example, UpperRightBeam runs only the connector callback, while UpperBeam runs the
        /// load equations first and then the connector callback.
        /// </summary>
        public void Execute(ConnectorPosition ConnectorIndex)
        {
            if (GetConnectorReport(ConnectorIndex) == null) return;
            ExecuteInitialize(ConnectorIndex);
            // Only these four positions run load equations, and they do so before the connector
            // callback.
            if (new ArrayList() { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn, ConnectorPosition.UpperBeam, ConnectorPosition.LowerBeam }.Contains(ConnectorIndex))
            {
                DoExecuteLoadEquations(ConnectorIndex);
            }
            DoExecuteConnector(ConnectorIndex);
        }
        /// <summary>
        /// Both callbacks may stay null, in which case Execute does nothing beyond
        /// ExecuteInitialize for that position.
        /// </summary>
        public TOnExecuteConnectorObject OnExecuteConnector { get => FOnExecuteConnector; set => FOnExecuteConnector = value; }
        public TOnExecuteConnectorObject OnExecuteLoadEquations { get => FOnExecuteLoadEquations; set => FOnExecuteLoadEquations = value; }
    }
}
