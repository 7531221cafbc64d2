/*
 * Builds and fills per-connector design load containers for a gusset connection, keyed by
 * ConnectorPosition. CreateObjects first runs CreateLoads, which picks a container type for each
 * position from its connector type. For directly welded plates, the choice also depends on whether
 * the position is on the beam side or the column side, and bolted end plate containers go into a
 * separate dictionary. CalculateConnectorLoads then calls the subclass's UpdateData and copies
 * each load case from the shared GussetInterfaceLoads into that position's container. Every
 * container is built on the same designer LoadsCursor, and report headings and the IDesign report
 * object are then obtained per position.
 */
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;
using System;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
    public abstract class GussetConnectorsDesignBase : GussetConnectorObjects
    {
        #region private attributes

        /// <summary>
        /// Interface forces per load case and position; its Count sets how many cases each Fill
        /// method copies and how long the description and load type arrays are.
        /// </summary>
        private readonly GussetInterfaceLoads m_loads;
        /// <summary>
        /// Containers for clip angle, single plate and directly welded connectors, one per position
        /// holding such a connector; created with the ReturnDefaultValue option for absent keys.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoads =
            new EnumDictionary<ConnectorPosition, object>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Bolted end plate containers are kept apart from the others, so GetConnectorLoad does not
        /// return them and GetConnectorLoadEndPlate must be used instead.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoadsEndPlate = 
            new EnumDictionary<ConnectorPosition, object>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Supplies the LoadsCursor that every container is built on, plus the ExecuteMethod and
        /// ReportTitle calls used below.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        #endregion

        #region private methods

        /// <summary>
        /// Side of the gusset a connector position sits on; it decides between beam and column load
        /// containers and which fields they receive.
        /// </summary>
        private enum GussetSideConnector
        {
            Beam,
            Column
        }

        /// <summary>
        /// The four beam positions map to Beam, and the six column positions map to Column,
        /// including the end plate positions RightColumn and LeftColumn; any other position throws
        /// ArgumentException.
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
        /// Column side plates get the SupportBeam subtype, and FillDesignLoadsForDWPlate later
        /// casts back to it so it can add the column axial force and M3.
        /// </summary>
        private BeamDesignLoadsDWPlateAS CreateDirectlyWeldedPlateLoads(ConnectorPosition index)
        {
            switch (GetSideConnector(index))
            {
                case GussetSideConnector.Beam:
                    return new BeamDesignLoadsDWPlateAS(m_designer.LoadsCursor);
                case GussetSideConnector.Column:
                    return new SupportBeamDesignLoadsDWPlateAS(m_designer.LoadsCursor);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Does nothing for positions without a connector. The default label placed before None
        /// throws only for types not listed; None just breaks and gets no container.
        /// </summary>
        private void CreateConnectorLoad(ConnectorPosition index)
        {
            if (GetConnector(index) == null) return;
            switch (GetConnectorType(index))
            {
                case GussetConnectorType.ClipAngles:
                case GussetConnectorType.SinglePlate:
                    m_connectorsLoads[index] = new SupportBeamDesignLoadsShearConnectionsAS(m_designer.LoadsCursor);
                    break;
                case GussetConnectorType.BoltedEndPlate:
                    m_connectorsLoadsEndPlate[index] = new GussetSupportConnectionDesignLoadsAS(m_designer.LoadsCursor);
                    break;
                case GussetConnectorType.DirectlyWelded:
                    m_connectorsLoads[index] = CreateDirectlyWeldedPlateLoads(index);
                    break;
                default:
                    throw new ArgumentException("Index gives an unknown connector type");
                case GussetConnectorType.None:
                    break;
            }
        }

        /// <summary>
        /// Visits every ConnectorPosition value, so each position with a connector gets a fresh
        /// container; a DirectlyWelded connector at a position GetSideConnector does not list would
        /// throw here.
        /// </summary>
        private void CreateLoads()
        {
            foreach (ConnectorPosition index in Enum.GetValues(typeof(ConnectorPosition)))
                CreateConnectorLoad(index);
        }

        /// <summary>
        /// UpdateData, defined by the subclass, runs before the loads are copied, so the copy reads
        /// the data as it stands at this call; positions without a connector are skipped inside.
        /// </summary>
        public void CalculateConnectorLoads(ConnectorPosition index)
        {
            UpdateData();
            this.CalculateConnectorLoad(index);
        }

        /// <summary>
        /// For each load case i, copies the shear, axial force and moment at this position; column
        /// side plates also get that case's column axial force and M3, which do not depend on
        /// position. It relies on CreateConnectorLoad having stored the matching subtype for this
        /// side.
        /// </summary>
        private void FillDesignLoadsForDWPlate(ConnectorPosition index, string[] description, DesignLoadType[] loadTypes)
        {
            for (int i = 0; i < m_loads.Count; i++)
            {
                switch (GetSideConnector(index))
                {
                    case GussetSideConnector.Beam:
                        (this.GetConnectorLoad(index) as BeamDesignLoadsDWPlateAS).Assign(i, description[i], m_loads.Shear(index, i), m_loads.Axial(index, i), m_loads.Moment(index, i), loadTypes[i]);
                        break;
                    case GussetSideConnector.Column:
                        (this.GetConnectorLoad(index) as SupportBeamDesignLoadsDWPlateAS).Assign(i, description[i], m_loads.Shear(index, i), m_loads.Axial(index, i), m_loads.Moment(index, i), m_loads.ColAxial(i), m_loads.ColM3(i), loadTypes[i]);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
        }
        
        private void FillDesignLoadsForClipAngles(ConnectorPosition index, string[] description, DesignLoadType[] loadTypes)
        {
            SupportBeamDesignLoadsShearConnectionsAS loadsForConnectors = this.GetConnectorLoad(index) as SupportBeamDesignLoadsShearConnectionsAS;
            for (int i = 0; i < m_loads.Count; i++)
            {
                loadsForConnectors.Assign(i, description[i], this.m_loads.Shear(index, i), this.m_loads.Axial(index, i), 0.0, loadTypes[i]);
                if (Math.Abs(this.m_loads.Moment(index, i)) <= DesignTolerances.Moment)
                    continue;
                loadsForConnectors.HasMoment = true;
            }
        }

        /// <summary>
        /// Every case is assigned a moment of 0.0; a moment above DesignTolerances.Moment in any
        /// case only sets HasMoment, which this loop never clears. Example: moments within the
        /// tolerance in cases 0 and 1 and above it in case 2 give three assigned moments of 0.0 and
        /// HasMoment true.
        /// </summary>
        private void FillDesignLoadsForShearAxialConnectors(ConnectorPosition index, string[] description, DesignLoadType[] loadTypes)
        {
            SupportBeamDesignLoadsShearConnectionsAS loadsForConnectors = GetConnectorLoad(index) as SupportBeamDesignLoadsShearConnectionsAS;
            for (int i = 0; i < m_loads.Count; i++)
            {
                loadsForConnectors.Assign(i, description[i], m_loads.Shear(index, i), m_loads.Axial(index, i), 0.0, loadTypes[i]);
                if (Math.Abs(m_loads.Moment(index, i)) > DesignTolerances.Moment)
                    loadsForConnectors.HasMoment = true;
            }
        }

        /// <summary>
        /// The right end plate takes the upper-left brace through UpperLeftColumn; the left end plate
        /// takes the upper-right brace through UpperRightColumn. With no brace in that place it returns
        /// zero. Only the two end plate positions are accepted.
        /// </summary>
        private double GetTopShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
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
            return 0.0;
        }


        /// <summary>
        /// Same brace pairing and zero rule as GetTopShearForBoltedEndPlate, applied to axial
        /// force.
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
            return 0.0;
        }


        /// <summary>
        /// Same brace pairing and zero rule as GetTopShearForBoltedEndPlate, applied to moment.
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
            return 0.0;
        }

        /// <summary>
        /// Bottom loads pair LowerLeft with LowerLeftColumn and LowerRight with
        /// LowerRightColumn. An absent brace contributes zero.
        /// </summary>
        private double GetBottomShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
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
            return 0.0;
        }

        /// <summary>
        /// Axial counterpart of the bottom shear pairing, with the same zero for an absent brace.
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
            return 0.0;
        }

        /// <summary>
        /// Moment counterpart of the bottom shear pairing, with the same zero for an absent brace.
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
            return 0.0;
        }

        /// <summary>
        /// Beam forces come from the end plate's own position, or zero when no connector is there;
        /// any other position throws.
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
            return 0.0;
        }

        /// <summary>
        /// Axial counterpart of GetBeamShearForBoltedEndPlate.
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
            return 0.0;
        }

        /// <summary>
        /// Moment counterpart of GetBeamShearForBoltedEndPlate.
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
            return 0.0;
        }

        /// <summary>
        /// Per load case, packs nine forces in the order top brace, bottom brace, beam, each given
        /// as shear, axial force, moment. Example: a right end plate with an upper-left brace, no
        /// lower-left brace and a connector at RightColumn gets the UpperLeftColumn forces, three
        /// zeros, then the RightColumn forces.
        /// </summary>
        private void FillDesignLoadsForBoltedEndPlate(ConnectorPosition index, string[] description, DesignLoadType[] loadTypes)
        {
            GussetSupportConnectionDesignLoadsAS loadsForEndPlate = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsAS;
            for (int i = 0; i < m_loads.Count; i++)
            {
                loadsForEndPlate.Assign(i, description[i],
                    GetTopShearForBoltedEndPlate(index, i), GetTopAxialForBoltedEndPlate(index, i), GetTopMomentForBoltedEndPlate(index, i),
                    GetBottomShearForBoltedEndPlate(index, i), GetBottomAxialForBoltedEndPlate(index, i), GetBottomMomentForBoltedEndPlate(index, i),
                    GetBeamShearForBoltedEndPlate(index, i), GetBeamAxialForBoltedEndPlate(index, i), GetBeamMomentForBoltedEndPlate(index, i),
                    loadTypes[i]);
            }
        }

        /// <summary>
        /// Collects each case's description and load type through the designer, then dispatches to
        /// the Fill method for this connector type. The arrays are sized to m_loads.Count, so every
        /// index the cursor reports must be below that count.
        /// </summary>
        private void CalculateConnectorLoad(ConnectorPosition index)
        {
            if (GetConnector(index) == null) return;
            string[] description = new string[m_loads.Count];
            DesignLoadType[] loadTypes = new DesignLoadType[m_loads.Count];
            // The delegate stores whatever m_loads reports at the cursor's current index; any slot
            // it never reaches stays null or default.
            m_designer.ExecuteMethod(delegate()
            {
                int current = m_designer.LoadsCursor.Current;
                description[current] = m_loads.Description;
                loadTypes[current] = m_loads.LoadType;
            });
            // ClipAngles and SinglePlate share the shear and axial fill, matching the single
            // container type CreateConnectorLoad builds for both.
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
                default:
                    throw new ArgumentException("Index gives an unknown connector type");
                case GussetConnectorType.None:
                    break;
            }
        }

        #endregion

        #region protected methods

        protected abstract void UpdateData();
        /// <summary>
        /// Load containers are created before the base builds its objects; CreateLoads reads
        /// GetConnector and m_designer.LoadsCursor, so both must be ready when this runs.
        /// </summary>
        protected override void CreateObjects()
        {
             CreateLoads();
             base.CreateObjects();
        }

        protected object GetConnectorLoad(ConnectorPosition Index)
        {
            return this.m_connectorsLoads[Index];
        }

        protected object GetConnectorLoadEndPlate(ConnectorPosition Index)
        {
            return this.m_connectorsLoadsEndPlate[Index];
        }

        /// <summary>
        /// Gives the location code used in a bolted end plate's report heading in place of a
        /// connector Location; only the two end plate positions are accepted.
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

        #endregion

        #region constructor

        /// <summary>
        /// Keeps the loads, designer and optimizer here; braces and connectors are handed to the
        /// base.
        /// </summary>
        public GussetConnectorsDesignBase(GussetInterfaceLoads loads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            EnumDictionary<BracePosition, SteelFrameConnectionElements.Connector.TBraceDXF> braces, EnumDictionary<ConnectorPosition, SteelFrameConnectionElements.Connector.TConnectorDXF> connectors)
            : base(braces, connectors)
        {
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Fetches the report object twice; anything that is not an IDesign, null included, raises
        /// InvalidOperationException.
        /// </summary>
        public IDesign ConnectorReport(ConnectorPosition index)
        {
            if (!(GetConnectorReport(index) is IDesign))
                throw new InvalidOperationException("The object ConnectorReport does not implement the IDesign interface");
            return (GetConnectorReport(index) as IDesign);
        }

        #endregion

        #region public methods

        /// <summary>
        /// Writes a level 2 title for the connector's location and a level 3 title for its
        /// connector type. Bolted end plates take their location from GetBeamEndPlateZoneLocation,
        /// so they must sit at RightColumn or LeftColumn; any other connector must be non-null,
        /// since its Location is read.
        /// </summary>
        public void ReportConnectorHeading(ConnectorPosition index)
        {
            int location;
            if (this.GetConnector(index) is SteelFrameConnectionElements.Connector.BoltedEndPlateConnector)
                location = this.GetBeamEndPlateZoneLocation(index);
            else
                location = this.GetConnector(index).Location;
            m_designer.ReportTitle(LocationDescriptors.Description(location), ETitleType.Ititle2);
            m_designer.ReportTitle(ASConnectionDesign.LanguageStrings.LanguageReport.Description(this.GetConnectorType(index)), ETitleType.Ititle3);
        }
        #endregion
    }
}
