/*
 * Keeps one design load object per connector position and fills it from the gusset's interface
 * loads for every load case. CreateObjects first creates the load objects by connector type and
 * only then runs the inherited object creation. An extended bolted end plate gets a main and an
 * extended object, a directly welded plate gets one, and a cantilever gusset gets none.
 * CalculateConnectorLoads refreshes data through the subclass's UpdateData, then copies shear,
 * axial and moment for each case. The extended object also receives the shear and axial of the
 * braces meeting above and below the middle positions.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using LanguageReport = ENConnectionDesign.LanguageStrings.LanguageReport;
using System;

namespace ENConnectionDesign.EN1993_05.Design.BracingConnections {
    public abstract class GussetConnectorsDesignBase : GussetConnectorObjects {
        private readonly GussetInterfaceLoads m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Maps from position to main and extended load objects. A position with no connector, or
        /// with a cantilever gusset, never gets an entry, and reading one follows the
        /// ThrowException option; only Extended connectors fill the second map.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoads = new EnumDictionary<ConnectorPosition, object>( MissingValueOption.ThrowException );
        private readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoadsExtended = new EnumDictionary<ConnectorPosition, object>( MissingValueOption.ThrowException );

        protected abstract void UpdateData();

        /// <summary>
        /// Leaves the position without an entry when no connector is placed there; an unrecognised
        /// connector type throws ArgumentException.
        /// </summary>
        private void CreateConnectorLoad( ConnectorPosition Index ) {
            if ( GetConnector( Index ) == null )
                return;

            switch ( GetConnectorType( Index ) ) {
                case GussetConnectorType.Extended:
                    m_connectorsLoads[Index] = new SupportBeamDesignLoadsMomentConnectionsEN( m_designer.LoadsCursor );
                    m_connectorsLoadsExtended[Index] = new SupportBeamDesignLoadsMomentExtendedConnectionEN( m_designer.LoadsCursor );
                    break;
                case GussetConnectorType.DirectlyWeldedPlate:
                    m_connectorsLoads[Index] = new SupportBeamDesignLoadsDWPlateEN( m_designer.LoadsCursor );
                    break;
                case GussetConnectorType.CantileverGusset:
                    break;
                default:
                    throw new ArgumentException( "Index gives an unknown connector type" );
            }
        }

        private void CreateLoads() {
            // Visits every ConnectorPosition value whether or not a connector is placed there;
            // CreateConnectorLoad skips the empty ones.
            foreach ( ConnectorPosition index in Enum.GetValues( typeof( ConnectorPosition ) ) )
                CreateConnectorLoad( index );
        }

        /// <summary>
        /// For TopMiddle the top shear is the LeftTop connector's shear when a TopLeft brace
        /// exists, and for BottomMiddle it is RightTop's when a TopRight brace exists. A missing
        /// brace gives 0, and any other position throws.
        /// </summary>
        private double GetTopShearForBoltedEndPlate( ConnectorPosition index, int load ) {
            switch ( index ) {
                case ConnectorPosition.TopMiddle: {
                        return ( GetBrace( BracePosition.TopLeft ) != null
                            ? m_loads.Shear( ConnectorPosition.LeftTop, load ) : 0);
                    }
                case ConnectorPosition.BottomMiddle: {
                        return ( GetBrace( BracePosition.TopRight ) != null
                            ? m_loads.Shear( ConnectorPosition.RightTop, load ) : 0);
                    }
            }
            throw new ArgumentException( "Invalid brace position" );
        }

        /// <summary>
        /// Same brace check and connector choice as the top shear, reading the axial force instead.
        /// </summary>
        private double GetTopAxialForBoltedEndPlate( ConnectorPosition index, int load ) {
            switch ( index ) {
                case ConnectorPosition.TopMiddle: {
                        return ( GetBrace( BracePosition.TopLeft ) != null
                             ? m_loads.Axial( ConnectorPosition.LeftTop, load ) : 0);
                    }
                case ConnectorPosition.BottomMiddle: {
                        return ( GetBrace( BracePosition.TopRight ) != null
                             ? m_loads.Axial( ConnectorPosition.RightTop, load ) : 0);
                    }
            }
            throw new ArgumentException( "Invalid brace position" );
        }

        /// <summary>
        /// TopMiddle takes LeftBottom's shear if a BottomLeft brace exists, and BottomMiddle takes
        /// RightBottom's if a BottomRight brace exists; otherwise the value is 0. Other positions
        /// throw.
        /// </summary>
        private double GetBottomShearForBoltedEndPlate( ConnectorPosition index, int load ) {
            switch ( index ) {
                case ConnectorPosition.TopMiddle: {
                        return ( GetBrace( BracePosition.BottomLeft ) != null
                             ? m_loads.Shear( ConnectorPosition.LeftBottom, load ) : 0);
                    }
                case ConnectorPosition.BottomMiddle: {
                        return ( GetBrace( BracePosition.BottomRight ) != null
                             ? m_loads.Shear( ConnectorPosition.RightBottom, load ) : 0);
                    }
            }
            throw new ArgumentException( "Invalid brace position" );
        }

        /// <summary>
        /// Axial counterpart of the bottom shear lookup, with the same brace checks.
        /// </summary>
        private double GetBottomAxialForBoltedEndPlate( ConnectorPosition index, int load ) {
            switch ( index ) {
                case ConnectorPosition.TopMiddle: {
                        return ( GetBrace( BracePosition.BottomLeft ) != null
                             ? m_loads.Axial( ConnectorPosition.LeftBottom, load ) : 0);
                    }
                case ConnectorPosition.BottomMiddle: {
                        return ( GetBrace( BracePosition.BottomRight ) != null
                             ? m_loads.Axial( ConnectorPosition.RightBottom, load ) : 0);
                    }
            }
            throw new ArgumentException( "Invalid brace position" );
        }

        private void FillDesignLoadsForDWPlate( ConnectorPosition index, string[] description,
                                               DesignLoadType[] loadTypes ) {
            // Makes one Assign per load case from 0 to m_loads.Count-1 with the connector's own
            // forces, so description and loadTypes must hold at least that many entries.
            for ( var i = 0; i < m_loads.Count; i++ )
                ( GetConnectorLoad( index ) as SupportBeamDesignLoadsDWPlateEN )
                    .Assign(
                            i,
                            description[i],
                            m_loads.Shear( index, i ),
                            m_loads.Axial( index, i ),
                            m_loads.Moment( index, i ),
                            loadTypes[i] );
        }

        private void FillDesignLoadsForBoltedEndPlate( ConnectorPosition index, string[] description,
                                                      DesignLoadType[] loadTypes ) {
            var loads = GetConnectorLoad( index ) as SupportBeamDesignLoadsMomentConnectionsEN;

            for ( var i = 0; i < m_loads.Count; i++ ) {
                // The main object gets the connector's own shear, axial and moment; the six
                // trailing arguments are zero and no load type is passed.
                loads.Assign(
                            i,
                            description[i],
                            m_loads.Shear( index, i ),
                            m_loads.Axial( index, i ),
                            m_loads.Moment( index, i ),
                            0,
                            0,
                            0,
                            0,
                            0,
                            0 );
            }

            var loadsExtended = GetConnectorLoadExtended( index ) as SupportBeamDesignLoadsMomentExtendedConnectionEN;

            // A second pass fills the extended object with the forces of the braces above and
            // below. Those helpers throw unless index is TopMiddle or BottomMiddle.
            for ( var i = 0; i < m_loads.Count; i++ ) {
                loadsExtended.Assign(
                                     i,
                                     description[i],
                                     GetTopShearForBoltedEndPlate( index, i ),
                                     GetTopAxialForBoltedEndPlate( index, i ),
                                     GetBottomShearForBoltedEndPlate( index, i ),
                                     GetBottomAxialForBoltedEndPlate( index, i ) );
            }
        }

        private void CalculateConnectorLoad( ConnectorPosition index ) {
            if ( GetConnector( index ) == null )
                return;

            //
            // Variables for store the information of interface forces
            //
            var description = new string[m_loads.Count];
            var loadTypes = new DesignLoadType[m_loads.Count];

            //
            // Execute the method that fill the interface forces information
            // 
            m_designer.ExecuteMethod( delegate {
                // The cursor's current position is used as the load case number for both arrays,
                // so a position outside 0 to m_loads.Count-1 throws IndexOutOfRangeException.
                var i = m_designer.LoadsCursor.Current;

                description[i] = m_loads.Description;
                loadTypes[i] = m_loads.LoadType;
            } );

            //
            // Switch the connector type, fill the design loads to pass for the connector design execution
            //
            switch ( GetConnectorType( index ) ) {
                case GussetConnectorType.Extended:
                    FillDesignLoadsForBoltedEndPlate( index, description, loadTypes );
                    break;
                case GussetConnectorType.DirectlyWeldedPlate:
                    FillDesignLoadsForDWPlate( index, description, loadTypes );
                    break;
                case GussetConnectorType.CantileverGusset:
                    break;
                default:
                    throw new ArgumentException( "Index gives an unknown connector type" );
            }
        }

        /// <summary>
        /// Loads are created before the inherited objects, so anything base.CreateObjects builds
        /// can already find its load entries.
        /// </summary>
        protected override void CreateObjects() {
            CreateLoads();
            base.CreateObjects();
        }

        protected object GetConnectorLoad( ConnectorPosition Index ) {
            return m_connectorsLoads[Index];
        }

        protected object GetConnectorLoadExtended( ConnectorPosition Index ) {
            return m_connectorsLoadsExtended[Index];
        }

        public GussetConnectorsDesignBase( GussetInterfaceLoads loads, ConnectionDesigner designer,
                                          SteelFrameConnectionOptimizer optimizer, EnumDictionary<BracePosition, TBraceDXF> braces,
                                          EnumDictionary<ConnectorPosition, TConnectorDXF> connectors )
            : base( braces, connectors ) {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
        }

        /// <summary>
        /// Throws InvalidOperationException when the report object is not an IDesign, and null
        /// counts as not an IDesign.
        /// </summary>
        public IDesign ConnectorReport( ConnectorPosition index ) {
            if ( !( GetConnectorReport( index ) is IDesign ) )
                throw new InvalidOperationException(
                    "The object ConnectorReport does not implement the IDesign interface" );

            return GetConnectorReport( index ) as IDesign;
        }

        /// <summary>
        /// UpdateData runs first, so the values copied from the interface loads come after the
        /// subclass's refresh.
        /// </summary>
        public void CalculateConnectorLoads( ConnectorPosition index ) {
            UpdateData();
            CalculateConnectorLoad( index );
        }

        /// <summary>
        /// Needs a connector at index, since its Location supplies the main title; the subtitle
        /// names the connector type.
        /// </summary>
        public void ReportConnectorHeading( ConnectorPosition index ) {
            m_designer.ReportTitle( LocationDescriptors.Description( GetConnector( index ).Location ),
                                    ETitleType.MainTitle );
            m_designer.ReportTitle( LanguageReport.Description( GetConnectorType( index ) ), ETitleType.SubTitle );
        }
    }
}
