/*
 * Builds report objects for each brace position of a gusset joint: one for the brace itself, one
 * for the flange-side connector and one for the web-side connector. It then runs those reports
 * through optional callbacks. The CreateObjects override fills the connector dictionaries first
 * and the brace dictionary second. Each pass walks every BracePosition value and skips positions
 * where GetBrace returns null. Which factory method is called depends on the runtime type of the
 * brace and of its connector, and the concrete factories are left to subclasses. Execute later
 * reads the dictionaries back and treats a null report as "nothing to run" for that step.
 */
using System;
using General.Data;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements
{
    public abstract class GussetBraceObjects : GussetObjects<BracePosition>
    {
        /// <summary>
        /// Filled only with claw angle reports, so a flange step runs only for clawed or spliced
        /// braces that actually carry claw angles.
        /// </summary>
        private readonly EnumDictionary<BracePosition, object> FFlangeConnectorReports = new EnumDictionary<BracePosition, object>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Holds splice plate, directly bolted or fillet weld reports, with at most one per
        /// position.
        /// </summary>
        private readonly EnumDictionary<BracePosition, object> FWebConnectorReports = new EnumDictionary<BracePosition, object>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Gets one entry per position whose brace is non-null, whatever the brace type; Execute
        /// uses this entry to decide whether the position runs at all.
        /// </summary>
        private readonly EnumDictionary<BracePosition, object> FBracesReports = new EnumDictionary<BracePosition, object>(MissingValueOption.ReturnDefaultValue);
        private readonly EnumDictionary<BracePosition, object> FBoltedBracesSpecialReports = new EnumDictionary<BracePosition, object>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Each callback stays null until assigned through its property, and a null callback is
        /// silently skipped at execution.
        /// </summary>
        private TOnExecuteGussetObject FOnExecuteFlangeConnector;
        private TOnExecuteGussetObject FOnExecuteWebConnector;
        private TOnExecuteGussetObject FOnExecuteBrace;
        private TOnExecuteGussetObject FOnExecuteLoadEquations;

        protected abstract object CreateClawAngleReport(BracePosition Index, TClawAngleConnector Connector);
        protected abstract object CreateSplicePlateReport(BracePosition Index, TSplicePlateConnector Connector);
        protected abstract object CreateDirectlyBoltedReport(BracePosition Index, TDirectlyBoltedConnector Connector);
        protected abstract object CreateFilletWeldReport(BracePosition Index, TFilletWeldConnector Connector);
        /// <summary>
        /// The connector argument can be null, either for brace types without a known connector or
        /// for a clawed brace that has neither claw angles nor splice plates.
        /// </summary>
        protected abstract object CreateBraceReport(BracePosition Index, TBrace Brace, TConnector Connector);

        public GussetBraceObjects(EnumDictionary<BracePosition, TBraceDXF> Braces)
            : base(Braces) { }

        /// <summary>
        /// Fills every report dictionary from the current braces, connectors first and braces
        /// second.
        /// </summary>
        protected override void CreateObjects()
        {
            CreateConnectorsDesigners();
            CreateBracesDesigners();
        }

        /// <summary>
        /// Like the other three DoExecute helpers, it invokes its callback only when one has been
        /// assigned and otherwise does nothing.
        /// </summary>
        private void DoExecuteFlangeConnector(BracePosition Index)
        {
            if (FOnExecuteFlangeConnector != null)
            {
                FOnExecuteFlangeConnector(Index);
            }
        }

        private void DoExecuteWebConnector(BracePosition Index)
        {
            if (FOnExecuteWebConnector != null)
            {
                FOnExecuteWebConnector(Index);
            }
        }

        private void DoExecuteBrace(BracePosition Index)
        {
            if (FOnExecuteBrace != null)
            {
                FOnExecuteBrace(Index);
            }
        }
        
        private void DoExecuteLoadEquations(BracePosition Index)
        {
            if (FOnExecuteLoadEquations != null)
            {
                FOnExecuteLoadEquations(Index);
            }
        }

        /// <summary>
        /// Claw angles take priority: a brace flagged for both claw angles and splice plates yields
        /// ClawAngles. Splice plates are returned only when claw angles are off, and null when both
        /// flags are off.
        /// </summary>
        private TConnector GetClawedBraceConnector(TClawedSplicedBrace brace)
        {
            if (brace.WithClawAngles)
            {
                return brace.ClawAngles;
            }
            else if (!brace.WithClawAngles && brace.WithSplicePlates)
            {
                return brace.SplicePlates;
            }

            return null;
        }

        /// <summary>
        /// Every present brace gets a report; only the connector handed to CreateBraceReport varies
        /// with the brace type.
        /// </summary>
        private void CreateBracesDesigners()
        {
            foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition)))
            {
                if (GetBrace(Index) != null)
                {
                    TDirectlyConnectedBrace directbrace = null;
                    TClawedSplicedBrace claweddbrace = null;

                    // For clawed or spliced braces, the connector comes from
                    // GetClawedBraceConnector, so only one of the two connectors reaches the brace
                    // report even when both exist.
                    if (GetBrace(Index) is TClawedSplicedBrace)
                    {
                        claweddbrace = GetBrace(Index) as TClawedSplicedBrace;
                        FBracesReports[Index] = CreateBraceReport(Index, GetBrace(Index), GetClawedBraceConnector(claweddbrace));
                    }
                    else if (GetBrace(Index) is TDirectlyConnectedBrace || GetBrace(Index) is TDirectBraceT)
                    {
                        directbrace = GetBrace(Index) as TDirectlyConnectedBrace;
                        FBracesReports[Index] = CreateBraceReport(Index, GetBrace(Index), directbrace.DirectlyConnector);
                    }
                    else
                    {
                        // Brace types matching neither test still get a report, with no connector.
                        FBracesReports[Index] = CreateBraceReport(Index, GetBrace(Index), null);
                    }
                }
            }
        }

        /// <summary>
        /// A clawed or spliced brace can produce both a flange report from its claw angles and a
        /// web report from its splice plates, each only when that connector is non-null. A directly
        /// connected brace produces only a web report, and only for bolted or fillet weld
        /// connectors. Other connector subtypes and brace types get no connector report, so Execute
        /// skips their flange and web steps.
        /// </summary>
        private void CreateConnectorsDesigners()
        {
            foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition)))
            {
                if (GetBrace(Index) != null)
                {
                    if (GetBrace(Index) is TClawedSplicedBrace)
                    {
                        TClawAngleConnector ClawCon = (GetBrace(Index) as TClawedSplicedBrace).ClawAngles;
                        TSplicePlateConnector SpliceCon = (GetBrace(Index) as TClawedSplicedBrace).SplicePlates;

                        if (ClawCon != null)
                        {
                            FFlangeConnectorReports[Index] = CreateClawAngleReport(Index, ClawCon);
                        }
                        if (SpliceCon != null)
                        {
                            FWebConnectorReports[Index] = CreateSplicePlateReport(Index, SpliceCon);
                        }
                    }
                    else if (GetBrace(Index) is TDirectlyConnectedBrace)
                    {
                        TDirectlyConnector Conn = (GetBrace(Index) as TDirectlyConnectedBrace).DirectlyConnector;
                        if (Conn != null)
                        {
                            if (Conn is TDirectlyBoltedConnector)
                            {
                                FWebConnectorReports[Index] = CreateDirectlyBoltedReport(Index, (TDirectlyBoltedConnector)Conn);
                            }
                            else if (Conn is TFilletWeldConnector)
                            {
                                FWebConnectorReports[Index] = CreateFilletWeldReport(Index, (TFilletWeldConnector)Conn);
                            }
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// These three getters read dictionaries built with MissingValueOption.ReturnDefaultValue;
        /// Execute relies on a null result for positions that were never filled.
        /// </summary>
        protected object GetBraceReport(BracePosition Index)
        {
            return FBracesReports[Index];
        }

        protected object GetFlangeConnectorReport(BracePosition Index)
        {
            return FFlangeConnectorReports[Index];
        }

        protected object GetWebConnectorReport(BracePosition Index)
        {
            return FWebConnectorReports[Index];
        }

        /// <summary>
        /// Maps each of the four brace positions to the matching property of the seismic data; any
        /// other enum value yields 0.0.
        /// </summary>
        protected override double GetBraceUnbracedLength(BracePosition Index)
        {
            switch (Index)
            {
                case BracePosition.UpperRight:
                    return GetGussetSeismicData().UpperRightBracesUnbracedLength;
                case BracePosition.UpperLeft:
                    return GetGussetSeismicData().UpperLeftBracesUnbracedLength;
                case BracePosition.LowerLeft:
                    return GetGussetSeismicData().LowerLeftBracesUnbracedLength;
                case BracePosition.LowerRight:
                    return GetGussetSeismicData().LowerRightBracesUnbracedLength;
            }
            return 0.0;
        }

        /// <summary>
        /// For one position, runs the flange connector, then the web connector, then the brace,
        /// then the load equations, skipping each step whose report or callback is absent.
        /// </summary>
        public void Execute(BracePosition BraceIndex)
        {
            // Without a brace report the position is skipped entirely, and ExecuteInitialize is
            // not called either.
            if (GetBraceReport(BraceIndex) == null) return;
            ExecuteInitialize(BraceIndex);
            if (GetFlangeConnectorReport(BraceIndex) != null)
            {
                DoExecuteFlangeConnector(BraceIndex);
            }
            if (GetWebConnectorReport(BraceIndex) != null)
            {
                DoExecuteWebConnector(BraceIndex);
            }
            if (GetBraceReport(BraceIndex) != null)
            {
                DoExecuteBrace(BraceIndex);
                // Load equations run only after the brace callback and share the brace report's
                // presence check.
                DoExecuteLoadEquations(BraceIndex);
            }
        }

        /// <summary>
        /// Assign these before calling Execute; a callback set afterwards affects only later runs.
        /// </summary>
        public TOnExecuteGussetObject OnExecuteFlangeConnector { get => FOnExecuteFlangeConnector; set => FOnExecuteFlangeConnector = value; }
        public TOnExecuteGussetObject OnExecuteWebConnector { get => FOnExecuteWebConnector; set => FOnExecuteWebConnector = value; }
        public TOnExecuteGussetObject OnExecuteBrace { get => FOnExecuteBrace; set => FOnExecuteBrace = value; }
        public TOnExecuteGussetObject OnExecuteLoadEquations { get => FOnExecuteLoadEquations; set => FOnExecuteLoadEquations = value; }
    }
}
