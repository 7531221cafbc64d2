/*
 * Builds and fills the design load objects for each connector of a gusset connection, taking the
 * forces from a GussetInterfaceLoads source. CreateObjects first makes an empty load container for
 * every position that has a connector, choosing its class by connector type, and keeps bolted end
 * plates in a separate dictionary. CalculateConnectorLoads then calls UpdateData and fills each
 * load case of that position, casting the stored container back to the class it was made as. A
 * bolted end plate gathers three groups of forces from other positions, and each group counts only
 * when the matching brace or connector is there. The class also gives access to the connector's
 * report and writes its report headings.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Data;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Reports;

namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    public abstract class GussetConnectorsDesignBase : GussetConnectorObjects
    {
        /// <summary>
        /// Load containers for clip angle, single plate and directly welded connectors, keyed by
        /// position and stored as object; readers cast them back to the class made in
        /// CreateConnectorLoad.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoads = new EnumDictionary<ConnectorPosition, object>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Bolted end plate containers sit apart from the others, so each position has an entry in
        /// only one of the two dictionaries.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoadsEndPlate = new EnumDictionary<ConnectorPosition, object>(MissingValueOption.ReturnDefaultValue);
        /// <summary>
        /// Source of forces: Count is the number of load cases, and Shear, Axial and Moment are
        /// read per position and load case index.
        /// </summary>
        private readonly Loads.GussetInterfaceLoads m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        #region Properties

        /// <summary>
        /// Run by CalculateConnectorLoads just before a connector's loads are filled, so each fill
        /// reads the data as it stands after this call.
        /// </summary>
        protected abstract void UpdateData();

        #endregion

        /// <summary>
        /// Beam positions sit on the beam side, and column and end plate (right and left column)
        /// positions sit on the column side; any other position throws.
        /// </summary>
        private GussetSideConnector GetSideConnector(ConnectorPosition index)
        {
            switch (index)
            {
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.UpperRightBeam:
                    return GussetSideConnector.Beam;
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.RightColumn:
                case ConnectorPosition.LeftColumn:
                    return GussetSideConnector.Column;
                default:
                    throw new ArgumentException();
            }
        }

        //Sets up the connector load properties for a directly welded plate connector
        //(the data will be entered later)
        private Loads.BeamDesignLoadsDWPlateNZS CreateDirectlyWeldedPlateLoads(ConnectorPosition index)
        {
            // The column side gets the support subclass, which FillDesignLoadsForDWPlate casts
            // back to when it adds the column axial and M3 forces.
            switch (GetSideConnector(index))
            {
                case GussetSideConnector.Beam:
                    return new Loads.BeamDesignLoadsDWPlateNZS(m_designer.LoadsCursor);
                case GussetSideConnector.Column:
                    return new Loads.SupportBeamDesignLoadsDWPlateNZS(m_designer.LoadsCursor);
                default:
                    throw new ArgumentException();
            }
        }

        //Sets up the connector load properties for any type of connector
        //(the data will be entered later)
        private void CreateConnectorLoad(ConnectorPosition index)
        {
            // A position with no connector gets no container, and CalculateConnectorLoad skips it
            // by the same check, so the two stay in step.
            if (GetConnector(index) == null)
            {
                return;
            }
            switch (GetConnectorType(index))
            {
                case GussetConnectorType.ClipAngles:
                case GussetConnectorType.SinglePlate:
                    //Apply to both shear and moment connectors
                    m_connectorsLoads[index] = new Loads.SupportBeamDesignLoadsShearConnectionsNZS(m_designer.LoadsCursor);
                    break;
                case GussetConnectorType.BoltedEndPlate:
                    // End plates go only into the end plate dictionary, which
                    // FillDesignLoadsForBoltedEndPlate reads through GetConnectorLoadEndPlate.
                    m_connectorsLoadsEndPlate[index] = new Loads.GussetSupportConnectionDesignLoadsNZS(m_designer.LoadsCursor);
                    break;
                case GussetConnectorType.DirectlyWelded:
                    m_connectorsLoads[index] = CreateDirectlyWeldedPlateLoads(index);
                    break;
                // No connector type: nothing is stored and nothing will be filled.
                case GussetConnectorType.None:
                    return;
                default:
                    throw new ArgumentException("Index gives an unknown connector type");
            }
        }

        //Os the same as above, but for all loads at once
        private void CreateLoads()
        {
            // Visits every ConnectorPosition value, so a connector added later at any position
            // gets its container as long as CreateObjects runs again.
            foreach (ConnectorPosition index in Enum.GetValues(typeof(ConnectorPosition)))
            {
                CreateConnectorLoad(index);
            }
        }

        //Fills the design loads for the welded plate idea in the above subroutines
        private void FillDesignLoadsForDWPlate(ConnectorPosition index, string[] description,
            DesignLoadType[] loadTypes)
        {
            // Each load case index from 0 to Count - 1 is assigned, so description and loadTypes
            // must hold at least Count entries, as CalculateConnectorLoad sizes them.
            for (int load = 0; load < m_loads.Count; load++)
            {
                switch (GetSideConnector(index))
                {
                    case GussetSideConnector.Beam:
                        (GetConnectorLoad(index) as Loads.BeamDesignLoadsDWPlateNZS).Assign(load,
                            description[load], m_loads.Shear(index,load), m_loads.Axial(index, load), m_loads.Moment(index,load), loadTypes[load]);
                        break;
                    case GussetSideConnector.Column:
                        (GetConnectorLoad(index) as Loads.SupportBeamDesignLoadsDWPlateNZS).Assign(
                        load, description[load], m_loads.Shear(index, load), m_loads.Axial(index, load), m_loads.Moment(index, load), m_loads.ColAxial(load), m_loads.ColM3(load), loadTypes[load]);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        //Fills the design loads for the shear/axial force connection idea in the above subroutines
        private void FillDesignLoadsForShearAxialConnectors(ConnectorPosition index, string[] description,
            DesignLoadType[] loadTypes)
        {
            // The container was made as this class for both clip angles and single plates.
            var loads = GetConnectorLoad(index) as Loads.SupportBeamDesignLoadsShearConnectionsNZS;
            for (int load = 0; load < m_loads.Count; load++)
            {
                // The moment goes in as 0: these connectors take shear and axial force only, and a
                // moment shows up only through HasMoment.
                loads.Assign(load, description[load], m_loads.Shear(index, load), m_loads.Axial(index, load), 0, loadTypes[load]);
                // HasMoment is set once any load case passes the tolerance and is never cleared in
                // this loop; for example, moments of 0 then a value above DesignTolerances.Moment
                // leave it true.
                if (Math.Abs(m_loads.Moment(index, load)) > ConnectionDesignFramework.Design.DesignTolerances.Moment)
                {
                    //Checks if the moment is present significantly
                    loads.HasMoment = true;
                }
            }
        }
        /// <summary>
        /// The top of an end plate takes its force from the upper column connector on the opposite
        /// side (RightColumn from UpperLeftColumn, LeftColumn from UpperRightColumn), and only when
        /// the lower brace on that side exists; otherwise the force is zero.
        /// </summary>
        private double GetTopShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            // Any position other than RightColumn or LeftColumn throws, so only end plate
            // positions may reach these getters.
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    return GetBrace(BracePosition.LowerLeft) != null ? m_loads.Shear(ConnectorPosition.UpperLeftColumn, load) : 0.0;
                case ConnectorPosition.LeftColumn:
                    return GetBrace(BracePosition.LowerRight) != null ? m_loads.Shear(ConnectorPosition.UpperRightColumn, load) : 0.0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Axial force for the top of the end plate, with the same opposite-side source and
        /// lower-brace check as the top shear.
        /// </summary>
        private double GetTopAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    return GetBrace(BracePosition.LowerLeft) != null ? m_loads.Axial(ConnectorPosition.UpperLeftColumn, load) : 0.0;
                case ConnectorPosition.LeftColumn:
                    return GetBrace(BracePosition.LowerRight) != null ? m_loads.Axial(ConnectorPosition.UpperRightColumn, load) : 0.0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Moment for the top of the end plate, with the same opposite-side source and lower-brace
        /// check as the top shear.
        /// </summary>
        private double GetTopMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    return GetBrace(BracePosition.LowerLeft) != null ? m_loads.Moment(ConnectorPosition.UpperLeftColumn, load) : 0.0;
                case ConnectorPosition.LeftColumn:
                    return GetBrace(BracePosition.LowerRight) != null ? m_loads.Moment(ConnectorPosition.UpperRightColumn, load) : 0.0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// The bottom of an end plate takes its force from the lower column connector, and only when
        /// the upper brace exists, which mirrors the top getters.
        /// </summary>
        private double GetBottomShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    return GetBrace(BracePosition.UpperLeft) != null ? m_loads.Shear(ConnectorPosition.LowerLeftColumn, load) : 0.0;
                case ConnectorPosition.LeftColumn:
                    return GetBrace(BracePosition.UpperRight) != null ? m_loads.Shear(ConnectorPosition.LowerRightColumn, load) : 0.0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Axial force for the bottom of the end plate, with the same source and upper-brace check
        /// as the bottom shear.
        /// </summary>
        private double GetBottomAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    return GetBrace(BracePosition.UpperLeft) != null ? m_loads.Axial(ConnectorPosition.LowerLeftColumn, load) : 0.0;
                case ConnectorPosition.LeftColumn:
                    return GetBrace(BracePosition.UpperRight) != null ? m_loads.Axial(ConnectorPosition.LowerRightColumn, load) : 0.0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Moment for the bottom of the end plate, with the same source and upper-brace check as
        /// the bottom shear.
        /// </summary>
        private double GetBottomMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    return GetBrace(BracePosition.UpperLeft) != null ? m_loads.Moment(ConnectorPosition.LowerLeftColumn, load) : 0.0;
                case ConnectorPosition.LeftColumn:
                    return GetBrace(BracePosition.UpperRight) != null ? m_loads.Moment(ConnectorPosition.LowerRightColumn, load) : 0.0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// The beam part reads the end plate's own position, and depends on a connector being there
        /// rather than on a brace.
        /// </summary>
        private double GetBeamShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    return GetConnector(ConnectorPosition.RightColumn) != null ? m_loads.Shear(ConnectorPosition.RightColumn, load) : 0.0;
                case ConnectorPosition.LeftColumn:
                    return GetConnector(ConnectorPosition.LeftColumn) != null ? m_loads.Shear(ConnectorPosition.LeftColumn, load) : 0.0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Axial force for the beam part, read from the end plate's own position when a connector
        /// is there.
        /// </summary>
        private double GetBeamAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    return GetConnector(ConnectorPosition.RightColumn) != null ? m_loads.Axial(ConnectorPosition.RightColumn, load) : 0.0;
                case ConnectorPosition.LeftColumn:
                    return GetConnector(ConnectorPosition.LeftColumn) != null ? m_loads.Axial(ConnectorPosition.LeftColumn, load) : 0.0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Moment for the beam part, read from the end plate's own position when a connector is
        /// there.
        /// </summary>
        private double GetBeamMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    return GetConnector(ConnectorPosition.RightColumn) != null ? m_loads.Moment(ConnectorPosition.RightColumn, load) : 0.0;
                case ConnectorPosition.LeftColumn:
                    return GetConnector(ConnectorPosition.LeftColumn) != null ? m_loads.Moment(ConnectorPosition.LeftColumn, load) : 0.0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        //Fills the design loads for the generalized idea of bolted endplge connections
        private void FillDesignLoadsForBoltedEndPlate(ConnectorPosition index, string[] description,
            DesignLoadType[] loadTypes)
        {
            // The container is read from the end plate dictionary, where CreateConnectorLoad
            // stored it as this class.
            var loads = GetConnectorLoadEndPlate(index) as Loads.GussetSupportConnectionDesignLoadsNZS;
            for (int load = 0; load < m_loads.Count; load++)
            {
                // Nine forces go in, in the order top, bottom, beam, each as shear, axial, moment.
                // For example, at RightColumn with only the LowerLeft brace present, the top takes
                // the UpperLeftColumn forces, the bottom is all zero, and the beam part takes the
                // RightColumn forces.
                loads.Assign(load, description[load],
                    GetTopShearForBoltedEndPlate(index, load), GetTopAxialForBoltedEndPlate(index, load), GetTopMomentForBoltedEndPlate(index, load),
                    GetBottomShearForBoltedEndPlate(index, load), GetBottomAxialForBoltedEndPlate(index, load), GetBottomMomentForBoltedEndPlate(index, load),
                    GetBeamShearForBoltedEndPlate(index, load), GetBeamAxialForBoltedEndPlate(index, load), GetBeamMomentForBoltedEndPlate(index, load), loadTypes[load]);
            }
        }

        //Fills all of the design loads for the above subroutines
        private void CalculateConnectorLoad(ConnectorPosition index)
        {
            if (GetConnector(index) == null)
            {
                return;
            }
            // Both arrays have one slot per load case and are filled by the callback below.
            string[] description = new string[m_loads.Count];
            DesignLoadType[] loadTypes = new DesignLoadType[m_loads.Count];
            // The callback stores the description and type at the cursor's current index, so a
            // slot is filled only for the load cases ExecuteMethod visits with the cursor set on
            // them.
            m_designer.ExecuteMethod(new ConnectionDesignFramework.SimpleMethodDelegate(() =>
            {
                int currentLoad = m_designer.LoadsCursor.Current;
                description[currentLoad] = m_loads.Description;
                loadTypes[currentLoad] = m_loads.LoadType;
            }));
            // This choice must match the one in CreateConnectorLoad, since each fill method casts
            // the stored container to the class made there.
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
                    return;
                default:
                    throw new ArgumentException("Index gives an unknown connector type");
            }
        }

        protected override void CreateObjects()
        {
            // The load containers are created first, then the base class's objects.
            CreateLoads();
            base.CreateObjects();
        }

        //Gets the loads of a connector given its index
        protected object GetConnectorLoad(ConnectorPosition Index)
        {
            // Returns the object stored by CreateConnectorLoad; callers cast it to the class made
            // for that connector type.
            return m_connectorsLoads[Index];
        }

        //Gets the end plate loads of a connector given its index
        protected object GetConnectorLoadEndPlate(ConnectorPosition Index)
        {
            return m_connectorsLoadsEndPlate[Index];
        }


        //Gets the column end plate zone conditions based on the location in the gusset design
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
        /// Braces and connectors go to the base class; the load containers are made later, in
        /// CreateObjects, not here.
        /// </summary>
        public GussetConnectorsDesignBase(Loads.GussetInterfaceLoads loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, EnumDictionary<BracePosition, TBraceDXF> braces,
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors) : base(braces, connectors)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
        }

        /// <summary>
        /// The two sides of the gusset that GetSideConnector sorts positions into.
        /// </summary>
        private enum GussetSideConnector
        {
            Beam,
            Column
        }

        public IDesign ConnectorReport(ConnectorPosition index)
        {
            // A missing report fails this type test too, so null also ends in
            // InvalidOperationException.
            if (!(GetConnectorReport(index) is IDesign))
            {
                throw new InvalidOperationException(
                    "The object ConnectorReport does not implement the IDesign interface");
            }
            return GetConnectorReport(index) as IDesign;
        }

        public void CalculateConnectorLoads(ConnectorPosition index)
        {
            // UpdateData runs before every fill, so a fill never uses data left over from the
            // previous call.
            UpdateData();
            CalculateConnectorLoad(index);
        }

        public void ReportConnectorHeading(ConnectorPosition index)
        {
            int location;
            // This tests the connector object's class, while the load code goes by
            // GetConnectorType; a BoltedEndPlateConnector outside RightColumn or LeftColumn makes
            // GetBeamEndPlateZoneLocation throw.
            if (GetConnector(index) is BoltedEndPlateConnector)
            {
                location = GetBeamEndPlateZoneLocation(index);
            }
            else
            {
                // This needs a connector at index, since reading Location on a missing one throws
                // NullReferenceException.
                location = GetConnector(index).Location;
            }

            // Writes the location as a level-2 title, then the connector type as a level-3 title
            // under it.
            m_designer.ReportTitle(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(location), ETitleType.Ititle2);
            m_designer.ReportTitle(LanguageReport.Description(GetConnectorType(index)), ETitleType.Ititle3);
        }
    }
}
