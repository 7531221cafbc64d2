/*
 * Builds and fills the design load objects for the connectors that tie a gusset to its beam and
 * column, one object per connector position, from the gusset interface loads. CreateObjects first
 * stores an empty load object for each position that has a connector, and the connector type
 * decides which class it is and which of two dictionaries holds it; bolted end plates go to their
 * own dictionary. CalculateConnectorLoads later lets the subclass refresh its data through
 * UpdateData, gathers the description and type of each load case through the designer, and copies
 * shear, axial and moment values for each load case into the stored object. The two steps must run
 * in that order, because the filling step casts and uses the objects that the first step created.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Data;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;
using System;

namespace ISConnectionDesign.IS800_07.Design.BracingConnections
{
    public abstract class GussetConnectorsDesignBase : GussetConnectorObjects
    {
        /// <summary>
        /// Source of all forces copied into the connector loads: shear, axial and moment per
        /// position for each load case index, plus column axial and moment per load case. Its Count
        /// sets how many load cases are filled.
        /// </summary>
        private readonly Loads.GussetInterfaceLoads m_loads;
        /// <summary>
        /// Load objects for clip angle, single plate and directly welded connectors, keyed by
        /// position. They are stored as object, so each fill method casts to the type it expects.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoads = new EnumDictionary<ConnectorPosition, object>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Load objects for bolted end plate connectors only. They are kept apart from the other
        /// dictionary and read through GetConnectorLoadEndPlate.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoadsEndPlate = new EnumDictionary<ConnectorPosition, object>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Supplies the loads cursor handed to each load object created here, runs the delegate
        /// that gathers load descriptions, and writes report titles.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
  
        /// <summary>
        /// Runs at the start of each CalculateConnectorLoads call, before any loads are copied, so
        /// a subclass can bring its state up to date.
        /// </summary>
        protected abstract void UpdateData();

        /// <summary>
        /// Tells which member a connector position sits on. This picks the beam or the support
        /// variant of the directly welded plate loads.
        /// </summary>
        private enum GussetSideConnector
        {
            Beam, Column
        }

        /// <summary>
        /// The four beam positions sit on the beam. The four column positions, and the right and
        /// left column positions, sit on the column. Any other position throws.
        /// </summary>
        private GussetSideConnector GetSideConnector(ConnectorPosition index)
        {
            switch (index)
            {
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerLeftBeam:
                    return GussetSideConnector.Beam;
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.RightColumn:
                case ConnectorPosition.LeftColumn:
                    return GussetSideConnector.Column;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// A beam position gets the beam class. A column position gets the support class, returned
        /// through the beam type, and later also receives column forces. A position on neither side
        /// throws from GetSideConnector.
        /// </summary>
        private Loads.BeamDesignLoadsDWPlateIS CreateDirectlyWeldedPlateLoads(ConnectorPosition index)
        {
            switch (GetSideConnector(index))
            {
                case GussetSideConnector.Beam:
                    return new Loads.BeamDesignLoadsDWPlateIS(m_designer.LoadsCursor);
                case GussetSideConnector.Column:
                    return new Loads.SupportBeamDesignLoadsDWPlateIS(m_designer.LoadsCursor);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// A position without a connector gets no load object, so later lookups for it find nothing
        /// stored.
        /// </summary>
        private void CreateConnectorLoad(ConnectorPosition index)
        {
            if (GetConnector(index) == null)
                return;

            // Clip angles and single plates share one shear connection load class, and bolted end
            // plates go to the separate end plate dictionary. A connector of type None is skipped,
            // and any other type throws.
            switch (GetConnectorType(index))
            {
                case GussetConnectorType.ClipAngles:
                case GussetConnectorType.SinglePlate:
                    m_connectorsLoads[index] = new Loads.SupportBeamDesignLoadsShearConnectionsIS(m_designer.LoadsCursor);
                    break;
                case GussetConnectorType.BoltedEndPlate:
                    m_connectorsLoadsEndPlate[index] = new Loads.GussetSupportConnectionDesignLoadsIS(m_designer.LoadsCursor);
                    break;
                case GussetConnectorType.DirectlyWelded:
                    m_connectorsLoads[index] = CreateDirectlyWeldedPlateLoads(index);
                    break;
                case GussetConnectorType.None:
                    break;
                default:
                    throw new ArgumentException("Index gives an unknown connector type");
            }
        }

        private void CreateLoads()
        {
            // Each defined position is visited, but only positions holding a connector reach the
            // type switch in CreateConnectorLoad.
            foreach (ConnectorPosition index in Enum.GetValues(typeof(ConnectorPosition)))
            {
                CreateConnectorLoad(index);
            }
        }

        /// <summary>
        /// Fills the directly welded plate loads for each load case. It relies on the stored object
        /// being the class that CreateDirectlyWeldedPlateLoads chose, which holds because both
        /// methods switch on the same GetSideConnector result.
        /// </summary>
        private void FillDesignLoadsForDWPlate(ConnectorPosition index, string[] description, DesignLoadType[] loadTypes)
        {
            for (int loadIndex = 0; loadIndex < m_loads.Count; loadIndex++)
            {
                switch (GetSideConnector(index))
                {
                    case GussetSideConnector.Beam:
                        (GetConnectorLoad(index) as Loads.BeamDesignLoadsDWPlateIS).Assign(
                            loadIndex, description[loadIndex], m_loads.Shear(index, loadIndex), m_loads.Axial(index, loadIndex),
                            m_loads.Moment(index, loadIndex), loadTypes[loadIndex]);
                        break;
                    // Column side loads also take the column axial force and ColM3 for the load
                    // case, and these two values do not depend on the position.
                    case GussetSideConnector.Column:
                        (GetConnectorLoad(index) as Loads.SupportBeamDesignLoadsDWPlateIS).Assign(
                            loadIndex, description[loadIndex], m_loads.Shear(index, loadIndex), m_loads.Axial(index, loadIndex),
                            m_loads.Moment(index, loadIndex), m_loads.ColAxial(loadIndex), m_loads.ColM3(loadIndex), loadTypes[loadIndex]);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        private void FillDesignLoadsForClipAngles(ConnectorPosition index, string[] description, DesignLoadType[] loadTypes)
        {
            var connectorLoads = GetConnectorLoad(index) as Loads.SupportBeamDesignLoadsShearConnectionsIS;
            for (int loadIndex = 0; loadIndex < m_loads.Count; loadIndex++)
            {
                // The value 0 sits between axial and moment, and loadTypes is not passed on.
                connectorLoads.Assign(loadIndex, description[loadIndex], m_loads.Shear(index, loadIndex), m_loads.Axial(index, loadIndex), 0, m_loads.Moment(index, loadIndex));
            }
        }

        /// <summary>
        /// Serves both clip angles and single plates. The object is cast once and then assigned per
        /// load case, with 0 passed between axial and moment and no load type.
        /// </summary>
        private void FillDesignLoadsForShearAxialConnectors(ConnectorPosition index, string[] description, DesignLoadType[] loadTypes)
        {
            var connectorLoads = GetConnectorLoad(index) as Loads.SupportBeamDesignLoadsShearConnectionsIS;

            for (int loadIndex = 0; loadIndex < m_loads.Count; loadIndex++)
            {
                connectorLoads.Assign(loadIndex, description[loadIndex], m_loads.Shear(index, loadIndex), m_loads.Axial(index, loadIndex), 0, m_loads.Moment(index, loadIndex));
            }
        }

        /// <summary>
        /// A right column end plate takes its top load from the UpperLeft brace, and a left column
        /// plate from UpperRight. If that brace is absent the component is 0. Only the right and
        /// left column positions are valid here.
        /// </summary>
        private double GetTopShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            // Example: for RightColumn and load 2 with an UpperLeft brace, the result is the
            // UpperLeftColumn shear of load case 2; without that brace it is 0. Any position other
            // than the two column sides throws.
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.UpperLeft) != null)
                        return m_loads.Shear(ConnectorPosition.UpperLeftColumn, load);
                    break;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.UpperRight) != null)
                        return m_loads.Shear(ConnectorPosition.UpperRightColumn, load);
                    break;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
            return 0;
        }

        /// <summary>
        /// Uses the same brace test as the top shear lookup, but returns the axial force.
        /// </summary>
        private double GetTopAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.UpperLeft) != null)
                        return m_loads.Axial(ConnectorPosition.UpperLeftColumn, load);
                    break;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.UpperRight) != null)
                        return m_loads.Axial(ConnectorPosition.UpperRightColumn, load);
                    break;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
            return 0;
        }

        /// <summary>
        /// Uses the same brace test as the top shear lookup, but returns the moment.
        /// </summary>
        private double GetTopMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.UpperLeft) != null)
                        return m_loads.Moment(ConnectorPosition.UpperLeftColumn, load);
                    break;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.UpperRight) != null)
                        return m_loads.Moment(ConnectorPosition.UpperRightColumn, load);
                    break;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
            return 0;
        }

        /// <summary>
        /// Mirrors the top lookup, using the LowerLeft and LowerRight braces.
        /// </summary>
        private double GetBottomShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            // Example: LeftColumn with a LowerRight brace returns the LowerRightColumn shear for
            // the load case; without that brace it returns 0.
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.LowerLeft) != null)
                        return m_loads.Shear(ConnectorPosition.LowerLeftColumn, load);
                    break;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.LowerRight) != null)
                        return m_loads.Shear(ConnectorPosition.LowerRightColumn, load);
                    break;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
            return 0;
        }

        /// <summary>
        /// Uses the same lower brace test as the bottom shear lookup, but returns the axial force.
        /// </summary>
        private double GetBottomAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.LowerLeft) != null)
                        return m_loads.Axial(ConnectorPosition.LowerLeftColumn, load);
                    break;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.LowerRight) != null)
                        return m_loads.Axial(ConnectorPosition.LowerRightColumn, load);
                    break;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
            return 0;
        }

        /// <summary>
        /// Uses the same lower brace test as the bottom shear lookup, but returns the moment.
        /// </summary>
        private double GetBottomMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.LowerLeft) != null)
                        return m_loads.Moment(ConnectorPosition.LowerLeftColumn, load);
                    break;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.LowerRight) != null)
                        return m_loads.Moment(ConnectorPosition.LowerRightColumn, load);
                    break;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
            return 0;
        }

        /// <summary>
        /// Unlike the top and bottom lookups, this tests the connector at the queried position
        /// itself and reads that position's own shear. For LeftColumn with a connector and load 1
        /// it returns Shear(LeftColumn, 1); otherwise it returns 0.
        /// </summary>
        private double GetBeamShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetConnector(ConnectorPosition.RightColumn) != null)
                        return m_loads.Shear(ConnectorPosition.RightColumn, load);
                    break;
                case ConnectorPosition.LeftColumn:
                    if (GetConnector(ConnectorPosition.LeftColumn) != null)
                        return m_loads.Shear(ConnectorPosition.LeftColumn, load);
                    break;
                default:
                    throw new ArgumentException("Invalid brace position");

            }
            return 0;
        }

        /// <summary>
        /// Uses the same connector test as the beam shear lookup, but returns the axial force.
        /// </summary>
        private double GetBeamAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetConnector(ConnectorPosition.RightColumn) != null)
                        return m_loads.Axial(ConnectorPosition.RightColumn, load);
                    break;
                case ConnectorPosition.LeftColumn:
                    if (GetConnector(ConnectorPosition.LeftColumn) != null)
                        return m_loads.Axial(ConnectorPosition.LeftColumn, load);
                    break;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
            return 0;
        }

        /// <summary>
        /// Uses the same connector test as the beam shear lookup, but returns the moment.
        /// </summary>
        private double GetBeamMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetConnector(ConnectorPosition.RightColumn) != null)
                        return m_loads.Moment(ConnectorPosition.RightColumn, load);
                    break;
                case ConnectorPosition.LeftColumn:
                    if (GetConnector(ConnectorPosition.LeftColumn) != null)
                        return m_loads.Moment(ConnectorPosition.LeftColumn, load);
                    break;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
            return 0;
        }

        /// <summary>
        /// Each load case gets nine values in three groups of shear, axial and moment: top from the
        /// paired upper brace, bottom from the paired lower brace, and beam from the position's own
        /// loads. Only RightColumn and LeftColumn work here; a bolted end plate at any other
        /// position makes the lookups throw ArgumentException.
        /// </summary>
        private void FillDesignLoadsForBoltedEndPlate(ConnectorPosition index, string[] description, DesignLoadType[] loadTypes)
        {
            Loads.GussetSupportConnectionDesignLoadsIS loads = GetConnectorLoadEndPlate(index) as Loads.GussetSupportConnectionDesignLoadsIS;

            for (int loadIndex = 0; loadIndex < m_loads.Count; loadIndex++)
            {
                loads.Assign(loadIndex, description[loadIndex],
                            GetTopShearForBoltedEndPlate(index, loadIndex), GetTopAxialForBoltedEndPlate(index, loadIndex), GetTopMomentForBoltedEndPlate(index, loadIndex),
                            GetBottomShearForBoltedEndPlate(index, loadIndex), GetBottomAxialForBoltedEndPlate(index, loadIndex), GetBottomMomentForBoltedEndPlate(index, loadIndex),
                            GetBeamShearForBoltedEndPlate(index, loadIndex), GetBeamAxialForBoltedEndPlate(index, loadIndex), GetBeamMomentForBoltedEndPlate(index, loadIndex),
                            loadTypes[loadIndex]);
            }
        }

        /// <summary>
        /// Returns early for an empty position, so no arrays are built and nothing is assigned.
        /// </summary>
        private void CalculateConnectorLoad(ConnectorPosition index)
        {
            if (GetConnector(index) == null)
                return;

            // Both arrays have one slot per load case and are indexed by the cursor's current
            // position. Each time the delegate runs, it fills the slot of the load case the cursor
            // points at. Slots it never reaches stay null or keep the default load type.
            string[] description = new string[m_loads.Count];
            DesignLoadType[] loadTypes = new DesignLoadType[m_loads.Count];
            
            m_designer.ExecuteMethod(delegate()
            {
                var i = m_designer.LoadsCursor.Current;
                description[i] = m_loads.Description; loadTypes[i] = m_loads.LoadType;
            });
                        
            // This switch mirrors CreateConnectorLoad, so each fill method finds the object
            // created for the same connector type.
            switch (GetConnectorType(index))
            {
                case GussetConnectorType.ClipAngles:
                case GussetConnectorType.SinglePlate:
                    FillDesignLoadsForShearAxialConnectors(index, description, loadTypes);
                    break;
                case GussetConnectorType.BoltedEndPlate:
                    FillDesignLoadsForBoltedEndPlate(index, description, loadTypes);
                    break;
                case GussetConnectorType.DirectlyWelded:
                    FillDesignLoadsForDWPlate(index, description, loadTypes);
                    break;
                case GussetConnectorType.None:
                    break;
                default:
                    throw new ArgumentException("Index gives an unknown connector type");
            }
        }

        /// <summary>
        /// Stores the connector load objects before the base objects are created.
        /// CalculateConnectorLoads depends on this having run, because its fill methods use the
        /// stored objects.
        /// </summary>
        protected override void CreateObjects()
        {
            CreateLoads();
            base.CreateObjects();
        }
        
        /// <summary>
        /// Only keeps references; no load objects exist until CreateObjects runs.
        /// </summary>
        public GussetConnectorsDesignBase(Loads.GussetInterfaceLoads loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
                                    EnumDictionary<BracePosition, TBraceDXF> braces, EnumDictionary<ConnectorPosition, TConnectorDXF> connectors)
            : base(braces, connectors)
        {
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
        }

        /// <summary>
        /// A null report also fails the is test, so an empty position throws
        /// InvalidOperationException too.
        /// </summary>
        public IDesign ConnectorReport(ConnectorPosition index)
        {
            if (!(GetConnectorReport(index) is IDesign))
                throw new InvalidOperationException("The object ConnectorReport does not implement the IDesign interface");

            return GetConnectorReport(index) as IDesign;
        }

        /// <summary>
        /// Holds nothing for bolted end plate positions, whose objects live in the end plate
        /// dictionary.
        /// </summary>
        protected object GetConnectorLoad(ConnectorPosition Index)
        {
            return m_connectorsLoads[Index];
        }

        protected object GetConnectorLoadEndPlate(ConnectorPosition Index)
        {
            return m_connectorsLoadsEndPlate[Index];
        }

        /// <summary>
        /// Public entry point. UpdateData runs before the loads are gathered, so each call works on
        /// refreshed data.
        /// </summary>
        public void CalculateConnectorLoads(ConnectorPosition index)
        {
            UpdateData();
            CalculateConnectorLoad(index);
        }

        /// <summary>
        /// Bolted end plate connectors take their heading location from
        /// GetBeamEndPlateZoneLocation, which accepts only the two column sides. Other connectors
        /// use their own Location, so a position with no connector reaches that property read on
        /// null.
        /// </summary>
        public void ReportConnectorHeading(ConnectorPosition index)
        {
            int beamEndPlateZone;
            if (GetConnector(index) is BoltedEndPlateConnector)
                beamEndPlateZone = GetBeamEndPlateZoneLocation(index);
            else
                beamEndPlateZone = GetConnector(index).Location;
            
            // The location title is written at level two, before the connector type title at level
            // three.
            m_designer.ReportTitle(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(beamEndPlateZone), ETitleType.Ititle2);
            m_designer.ReportTitle(LanguageReport.Description(GetConnectorType(index)), ETitleType.Ititle3);
        }

        /// <summary>
        /// Gets the support/beam connection zone that does no correspond to the selected location.
        /// In this case is the center of the selected column
        /// </summary>
        protected int GetBeamEndPlateZoneLocation(ConnectorPosition columnSide)
        {
            // Returns a fixed zone number for each column side and throws ArgumentException for
            // any other position.
            switch (columnSide)
            {
                case ConnectorPosition.RightColumn:
                    return 19;
                case ConnectorPosition.LeftColumn:
                    return 20;
                default:
                    throw new ArgumentException();
            }
        }
    }
}
