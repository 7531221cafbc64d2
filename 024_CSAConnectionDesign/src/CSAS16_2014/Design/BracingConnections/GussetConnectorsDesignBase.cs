/*
 * Builds and fills the design load objects for each connector of a gusset connection, one load
 * case at a time. CreateObjects first makes a load object for every connector position according
 * to its connector type, and then calls the base class. Bolted end plates are kept in their own
 * dictionary, and all other types share one dictionary. CalculateConnectorLoads calls the
 * subclass's UpdateData, collects each load case's description through the designer's cursor, and
 * copies shear, axial and moment values from the interface loads into that position's load object.
 * The fill step reads objects that CreateObjects made, so CreateObjects has to run first.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;
using General.Data;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Reports;

namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
    public abstract class GussetConnectorsDesignBase : GussetConnectorObjects
    {
        /// <summary>
        /// Holds the load objects for clip angle, single plate and directly welded connectors,
        /// keyed by position. Both dictionaries use the ReturnDefaultValue option, so a position
        /// with no entry reads back as the default value.
        /// </summary>
        readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoads = new EnumDictionary<ConnectorPosition, object>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Holds the bolted end plate load objects. GetConnectorLoadEndPlate reads this dictionary,
        /// not the main one.
        /// </summary>
        readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoadsEndPlate = new EnumDictionary<ConnectorPosition, object>(MissingValueOption.ReturnDefaultValue);

        /// <summary>
        /// Supplies per-load-case shear, axial and moment for each connector position, plus the
        /// column axial and M3 values. Count sets how many load cases every fill loop assigns.
        /// </summary>
        private readonly GussetInterfaceLoads m_loads;
        /// <summary>
        /// Supplies the LoadsCursor passed to each new load object, plus ExecuteMethod and the
        /// report title calls.
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Called by CalculateConnectorLoads just before the loads are copied, so subclass data is
        /// current when the values are read.
        /// </summary>
        protected abstract void UpdateData();


        private enum GussetSideConnector
        {
            Beam,
            Column
        }

        /// <summary>
        /// The four beam corner positions map to Beam, and the four column corners plus RightColumn
        /// and LeftColumn map to Column. Any other position throws ArgumentException. A new
        /// ConnectorPosition value therefore needs a case here before it can carry a directly
        /// welded connector.
        /// </summary>
        private GussetSideConnector GetSideConnector(ConnectorPosition index)
        {
            switch (index)
            {
                case ConnectorPosition.UpperLeftBeam:
                    return GussetSideConnector.Beam;
                case ConnectorPosition.UpperRightBeam:
                    return GussetSideConnector.Beam;
                case ConnectorPosition.LowerRightBeam:
                    return GussetSideConnector.Beam;
                case ConnectorPosition.LowerLeftBeam:
                    return GussetSideConnector.Beam;
                case ConnectorPosition.UpperLeftColumn:
                    return GussetSideConnector.Column;
                case ConnectorPosition.UpperRightColumn:
                    return GussetSideConnector.Column;
                case ConnectorPosition.LowerRightColumn:
                    return GussetSideConnector.Column;
                case ConnectorPosition.LowerLeftColumn:
                    return GussetSideConnector.Column;
                case ConnectorPosition.RightColumn:
                    return GussetSideConnector.Column;
                case ConnectorPosition.LeftColumn:
                    return GussetSideConnector.Column;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The column-side object is returned through the beam load type, so
        /// SupportBeamDesignLoadsDWPlateCSA must derive from it. FillDesignLoadsForDWPlate casts
        /// back to the same side-specific type, so these two methods must stay in step.
        /// </summary>
        private BeamDesignLoadsMomentShearAxialCSA CreateDirectlyWeldedPlateLoads(ConnectorPosition index)
        {
            switch (GetSideConnector(index))
            {
                case GussetSideConnector.Beam:
                    return new BeamDesignLoadsMomentShearAxialCSA(m_designer.LoadsCursor);
                case GussetSideConnector.Column:
                    return new SupportBeamDesignLoadsDWPlateCSA(m_designer.LoadsCursor);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Positions with no connector, and connectors of type None, get no load object. Clip
        /// angles and single plates share the shear connection load class. Only bolted end plates
        /// go into the end plate dictionary.
        /// </summary>
        private void CreateConnectorLoad(ConnectorPosition index)
        {
            if (GetConnector(index) == null)
                return;
            switch (GetConnectorType(index))
            {
                case GussetConnectorType.ClipAngles:
                    m_connectorsLoads[index] = new SupportBeamDesignLoadsShearConnectionsCSA(m_designer.LoadsCursor);
                    break;
                case GussetConnectorType.SinglePlate:
                    m_connectorsLoads[index] = new SupportBeamDesignLoadsShearConnectionsCSA(m_designer.LoadsCursor);
                    break;
                case GussetConnectorType.BoltedEndPlate:
                    m_connectorsLoadsEndPlate[index] = new GussetSupportConnectionDesignLoadsCSA(m_designer.LoadsCursor);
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

        /// <summary>
        /// Walks every ConnectorPosition value, so each position that has a connector gets a load
        /// object of the type that matches its connector type.
        /// </summary>
        private void CreateLoads()
        {
            foreach (ConnectorPosition index in Enum.GetValues(typeof(ConnectorPosition)))
                CreateConnectorLoad(index);
        }

        /// <summary>
        /// For each load case i, the beam side receives shear, axial and moment. The column side
        /// also receives that case's column axial and M3, taken from the column rather than from
        /// the connector position.
        /// </summary>
        private void FillDesignLoadsForDWPlate(ConnectorPosition index, string[] description)
        {
            for (int i = 0; i < m_loads.Count; i++)
                switch (GetSideConnector(index))
                {
                    case GussetSideConnector.Beam:
                        (GetConnectorLoad(index) as BeamDesignLoadsMomentShearAxialCSA).Assign(i, description[i], m_loads.Shear(index, i), m_loads.Axial(index, i), m_loads.Moment(index, i));
                        break;
                    case GussetSideConnector.Column:
                        (GetConnectorLoad(index) as SupportBeamDesignLoadsDWPlateCSA).Assign(i, description[i], m_loads.Shear(index, i), m_loads.Axial(index, i), m_loads.Moment(index, i), m_loads.ColAxial(i), m_loads.ColM3(i));
                        break;
                    default:
                        throw new ArgumentException();
                }
        }

        /// <summary>
        /// Moment is assigned as zero. HasMoment is set once any load case's moment magnitude
        /// exceeds DesignTolerances.Moment. The loop never clears it, so a single case above the
        /// tolerance marks the whole connector.
        /// </summary>
        private void FillDesignLoadsForClipAngles(ConnectorPosition index, string[] descriptions)
        {
            SupportBeamDesignLoadsShearConnectionsCSA connectorLoad = GetConnectorLoad(index) as SupportBeamDesignLoadsShearConnectionsCSA;
            for (int i = 0; i < m_loads.Count; i++)
            {
                connectorLoad.Assign(i, descriptions[i], m_loads.Shear(index, i), m_loads.Axial(index, i), 0);

                if (Math.Abs(m_loads.Moment(index, i)) > DesignTolerances.Moment)
                    connectorLoad.HasMoment = true;
            }
        }

        /// <summary>
        /// Uses the same load class and logic as clip angles: moment is passed as zero, and
        /// HasMoment is set when any case's moment magnitude exceeds the tolerance.
        /// </summary>
        private void FillDesignLoadsForSinglePlate(ConnectorPosition index, string[] description)
        {
            SupportBeamDesignLoadsShearConnectionsCSA connectorLoad = GetConnectorLoad(index) as SupportBeamDesignLoadsShearConnectionsCSA;
            for (int i = 0; i < m_loads.Count; i++)
            {
                connectorLoad.Assign(i, description[i], m_loads.Shear(index, i), m_loads.Axial(index, i), 0);

                if (Math.Abs(m_loads.Moment(index, i)) > DesignTolerances.Moment)
                    connectorLoad.HasMoment = true;
            }
        }

        /// <summary>
        /// The right end plate takes the upper brace load from the UpperLeftColumn connector. The
        /// left end plate takes it from the UpperRightColumn connector. When that brace is
        /// missing, the contribution is zero.
        /// </summary>
        private double GetTopShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.UpperLeft) != null)
                        return m_loads.Shear(ConnectorPosition.UpperLeftColumn, load);
                    else
                        return 0;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.UpperRight) != null)
                        return m_loads.Shear(ConnectorPosition.UpperRightColumn, load);
                    else
                        return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Uses the same brace pairing and missing-brace zero as the top shear method, but reads
        /// the axial force.
        /// </summary>
        private double GetTopAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.UpperLeft) != null)
                        return m_loads.Axial(ConnectorPosition.UpperLeftColumn, load);
                    else
                        return 0;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.UpperRight) != null)
                        return m_loads.Axial(ConnectorPosition.UpperRightColumn, load);
                    else
                        return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Uses the same brace pairing as the top shear method, but reads the moment.
        /// </summary>
        private double GetTopMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.UpperLeft) != null)
                        return m_loads.Moment(ConnectorPosition.UpperLeftColumn, load);
                    else
                        return 0;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.UpperRight) != null)
                        return m_loads.Moment(ConnectorPosition.UpperRightColumn, load);
                    else
                        return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// The lower brace load comes from LowerLeftColumn for the right end plate and from
        /// LowerRightColumn for the left end plate. It is zero when that brace is missing.
        /// </summary>
        private double GetBottomShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.LowerLeft) != null)
                        return m_loads.Shear(ConnectorPosition.LowerLeftColumn, load);
                    else
                        return 0;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.LowerRight) != null)
                        return m_loads.Shear(ConnectorPosition.LowerRightColumn, load);
                    else
                        return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Uses the same lower brace pairing as the bottom shear method, but reads the axial force.
        /// </summary>
        private double GetBottomAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.LowerLeft) != null)
                        return m_loads.Axial(ConnectorPosition.LowerLeftColumn, load);
                    else
                        return 0;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.LowerRight) != null)
                        return m_loads.Axial(ConnectorPosition.LowerRightColumn, load);
                    else
                        return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Uses the same lower brace pairing as the bottom shear method, but reads the moment.
        /// </summary>
        private double GetBottomMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetBrace(BracePosition.LowerLeft) != null)
                        return m_loads.Moment(ConnectorPosition.LowerLeftColumn, load);
                    else
                        return 0;
                case ConnectorPosition.LeftColumn:
                    if (GetBrace(BracePosition.LowerRight) != null)
                        return m_loads.Moment(ConnectorPosition.LowerRightColumn, load);
                    else
                        return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// The beam force comes from the end plate's own position, not from a brace, and is zero
        /// when no connector is present there.
        /// </summary>
        private double GetBeamShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetConnector(ConnectorPosition.RightColumn) != null)
                        return m_loads.Shear(ConnectorPosition.RightColumn, load);
                    else
                        return 0;
                case ConnectorPosition.LeftColumn:
                    if (GetConnector(ConnectorPosition.LeftColumn) != null)
                        return m_loads.Shear(ConnectorPosition.LeftColumn, load);
                    else
                        return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Reads the axial force from the end plate's own position, with the same zero when no
        /// connector is present.
        /// </summary>
        private double GetBeamAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetConnector(ConnectorPosition.RightColumn) != null)
                        return m_loads.Axial(ConnectorPosition.RightColumn, load);
                    else
                        return 0;
                case ConnectorPosition.LeftColumn:
                    if (GetConnector(ConnectorPosition.LeftColumn) != null)
                        return m_loads.Axial(ConnectorPosition.LeftColumn, load);
                    else
                        return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Reads the moment from the end plate's own position, with the same zero when no connector
        /// is present.
        /// </summary>
        private double GetBeamMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (GetConnector(ConnectorPosition.RightColumn) != null)
                        return m_loads.Moment(ConnectorPosition.RightColumn, load);
                    else
                        return 0;
                case ConnectorPosition.LeftColumn:
                    if (GetConnector(ConnectorPosition.LeftColumn) != null)
                        return m_loads.Moment(ConnectorPosition.LeftColumn, load);
                    else
                        return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Each load case gets nine values: the upper brace, the lower brace and the beam, each as
        /// shear, axial and moment. For example, a RightColumn plate with an UpperLeft brace but no
        /// LowerLeft brace takes its top values from UpperLeftColumn, zeros for the bottom, and its
        /// beam values from RightColumn.
        /// </summary>
        private void FillDesignLoadsForBoltedEndPlate(ConnectorPosition index, string[] description)
        {
            GussetSupportConnectionDesignLoadsCSA connectorLoad = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsCSA;
            for (int i = 0; i < m_loads.Count; i++)
                connectorLoad.Assign(i, description[i],
                                     GetTopShearForBoltedEndPlate(index, i),
                                     GetTopAxialForBoltedEndPlate(index, i),
                                     GetTopMomentForBoltedEndPlate(index, i),
                                     GetBottomShearForBoltedEndPlate(index, i),
                                     GetBottomAxialForBoltedEndPlate(index, i),
                                     GetBottomMomentForBoltedEndPlate(index, i),
                                     GetBeamShearForBoltedEndPlate(index, i),
                                     GetBeamAxialForBoltedEndPlate(index, i),
                                     GetBeamMomentForBoltedEndPlate(index, i));
        }

        /// <summary>
        /// Positions without a connector are skipped, so this never reads a load object that
        /// CreateConnectorLoad did not make.
        /// </summary>
        private void CalculateConnectorLoad(ConnectorPosition index)
        {
            if (GetConnector(index) == null)
                return;
            // Sized to the load case count, so each fill loop can index descriptions by the same
            // case index it assigns.
            string[] description = new string[m_loads.Count];

            // Each run of the lambda stores the current load description in the slot at the
            // cursor's current index. Filling every slot relies on ExecuteMethod moving the cursor
            // through the load cases.
            m_designer.ExecuteMethod(() =>
            {
                int i = m_designer.LoadsCursor.Current;
                description[i] = m_loads.Description;
            });

            switch (GetConnectorType(index))
            {
                case GussetConnectorType.ClipAngles:
                    FillDesignLoadsForClipAngles(index, description);
                    break;

                case GussetConnectorType.SinglePlate:
                    FillDesignLoadsForSinglePlate(index, description);
                    break;
                case GussetConnectorType.BoltedEndPlate:
                    FillDesignLoadsForBoltedEndPlate(index, description);
                    break;
                case GussetConnectorType.DirectlyWelded:
                    FillDesignLoadsForDWPlate(index, description);
                    break;
                case GussetConnectorType.None:
                    break;
                default:
                    throw new ArgumentException("Index gives an unknown connector type");
            }
        }

        /// <summary>
        /// The load objects are created before the base objects are built.
        /// </summary>
        protected override void CreateObjects()
        {
            CreateLoads();
            base.CreateObjects();
        }

        /// <summary>
        /// Returns the default value for any position without an entry in the main dictionary,
        /// which includes every bolted end plate position.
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
        /// Bolted end plates take their heading location from this fixed code instead of from a
        /// connector's Location. Only RightColumn and LeftColumn are accepted, and any other
        /// position throws ArgumentException.
        /// </summary>
        protected int GetBeamEndPlateZoneLocation(ConnectorPosition columnSide)
        {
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

        /// <summary>
        /// The braces and connectors go to the base class, which serves GetBrace, GetConnector and
        /// GetConnectorType.
        /// </summary>
        public GussetConnectorsDesignBase(GussetInterfaceLoads loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, EnumDictionary<BracePosition, TBraceDXF> braces, EnumDictionary<ConnectorPosition, TConnectorDXF> connectors)
            : base(braces, connectors)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
        }

        /// <summary>
        /// A report object that is null or does not implement IDesign fails the `is` test, so the
        /// method throws InvalidOperationException.
        /// </summary>
        public IDesign ConnectorReport(ConnectorPosition index)
        {
            if (!(GetConnectorReport(index) is IDesign))
                throw new InvalidOperationException("The object ConnectorReport does not implement the IDesign interface");
            return GetConnectorReport(index) as IDesign;
        }

        /// <summary>
        /// UpdateData runs first, so the subclass refreshes its data before this position's load
        /// values are copied.
        /// </summary>
        public void CalculateConnectorLoads(ConnectorPosition index)
        {
            UpdateData();
            CalculateConnectorLoad(index);
        }

        /// <summary>
        /// Writes two titles: the connector's location as the main title, then the connector type's
        /// description as the subtitle. Bolted end plates use the fixed zone code, and every other
        /// connector uses its own Location.
        /// </summary>
        public void ReportConnectorHeading(ConnectorPosition index)
        {
            int location;
            if (GetConnector(index) is BoltedEndPlateConnector)
                location = GetBeamEndPlateZoneLocation(index);
            else
                location = GetConnector(index).Location;
            m_designer.ReportTitle(LocationDescriptors.Description(location), ETitleType.MainTitle);
            m_designer.ReportTitle(global::CSAConnectionDesign.LanguageStrings.LanguageReport.Description(GetConnectorType(index)), ETitleType.SubTitle);
        }
    }
}
