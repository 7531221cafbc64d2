/*
 * Turns gusset interface loads into design load sets for each connector around a gusset joint.
 * CreateObjects first allocates an empty load holder for every connector that is present, choosing
 * the holder type from the connector kind; bolted end plates go in a separate dictionary.
 * CalculateConnectorLoads then lets the derived class refresh its data through UpdateData. It then
 * copies, for every load case, the description, load type, column axial and the connector's shear,
 * axial and moment into that holder. For a bolted end plate, each column side gathers three groups
 * of loads: the upper brace and the lower brace on the opposite side, and the beam on its own
 * side.
 */
namespace AISCConnectionDesign
{
    using General.Data;
    using AISCConnectionDesign.Loads;
    using ConnectionDesignFramework.Design;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Optimization;
    using ConnectionDesignFramework.Joint;
    using global::AISCConnectionDesign.LanguageStrings;
    using System;
    using SteelFrameConnectionElements;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Reports;
    using MathExtensions;
    using SteelFrameConnectionElements.Loads;

    /// <summary>
    /// Clase base que dimensiona los conectores del pórtico rígido.
    /// </summary>
    public abstract class GussetConnectorsDesign : GussetConnectorObjects
    {
        #region Fields (8) 

        /// <summary>
        /// Load holder for each clip angle, single plate or directly welded connector. It is stored
        /// as object, so readers cast it to the type that CreateConnectorLoad chose for that
        /// position.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoads = new EnumDictionary<ConnectorPosition, object>((MissingValueOption)1);
        /// <summary>
        /// Bolted end plate holders are kept only here, not in m_connectorsLoads, and are read
        /// through GetConnectorLoadEndPlate.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoadsEndPlate = new EnumDictionary<ConnectorPosition, object>((MissingValueOption)1);
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Source of the per-load-case values. Its Count sizes every array and loop below, and
        /// Shear, Axial, Moment and ColAxial take a connector position and a load number.
        /// </summary>
        private readonly TGussetInterfacesLoads m_loads;
        private readonly TConnectorLoadEquations m_connectorLoadEquations;
        private readonly DesignParametersAISC m_designParameters;

        #endregion Fields 

        #region Constructors (1) 

        //Inicializa los datos de la clase
        public GussetConnectorsDesign(TGussetInterfacesLoads Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, EnumDictionary<BracePosition, TBraceDXF> Braces, EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors, DesignParametersAISC DesignParameters)
            : base(Braces, Connectors)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designParameters = DesignParameters;
            m_connectorLoadEquations = new SteelFrameConnectionElements.TConnectorLoadEquations();
        }

        #endregion Constructors 

        #region Properties (1) 

        /// <summary>
        /// Obtiene el informe de dimensionamiento del elemento de conexión
        /// en el lado de la columna especificado.
        /// </summary>
        /// <param name="Index">Lado de la columna que se desea analizar.</param>
        /// <returns>Informe de dimensionamiento.</returns>
        public IDesign ConnectorReport(ConnectorPosition Index)
        {
            // Returns null when the stored report does not implement IDesign.
            return GetConnectorReport(Index) as IDesign;
        }

        #endregion Properties 

        #region Methods (17) 

        //Crea DesignLoads del nudo

        private void CreateConnectorLoad(ConnectorPosition Index)
        {
            // Positions with no connector get no load holder, and CalculateConnectorLoad skips
            // them by the same test.
            if (this.GetConnector(Index) == null)
                return;

            // A connector type not listed in this switch leaves both dictionaries without an entry
            // for this position.
            switch (GetConnectorType(Index))
            {
                case GussetConnectorType.ClipAngles:
                    // The three shear-type holders share the designer's load cursor and the
                    // seismic flag that is set for braces.
                    m_connectorsLoads[Index] = new SupportBeamDesignLoadsShearConnectionsAISC(m_designer.LoadsCursor, m_designParameters.SeismicProvisionsActiveForBraces);
                    break;
                    
                case GussetConnectorType.SinglePlate:
                    m_connectorsLoads[Index] = new SupportBeamDesignLoadsSinglePlateAISC(m_designer.LoadsCursor, m_designParameters.SeismicProvisionsActiveForBraces);
                    break;
                    
                case GussetConnectorType.DirectlyWelded:
                    m_connectorsLoads[Index] = new SupportBeamDesignLoadsDWPlateAISC(m_designer.LoadsCursor, m_designParameters.SeismicProvisionsActiveForBraces);
                    break;

                case GussetConnectorType.BoltedEndPlate:
                    // The end plate holder takes only the load cursor and gets no seismic flag.
                    m_connectorsLoadsEndPlate[Index] = new GussetSupportConnectionDesignLoadsAISC(m_designer.LoadsCursor);
                    break;
            }
        }

        //Crea las cargas para el dimensionamiento del nudo
        private void CreateLoads()
        {
            // Visits every ConnectorPosition value, including positions without a connector, which
            // CreateConnectorLoad filters out.
            foreach (ConnectorPosition Index in Enum.GetValues(typeof(ConnectorPosition)))
            {
                CreateConnectorLoad(Index);
            }
        }

        //Calcula las cargas para el dimensionamiento del nudo
        private void CalculateConnectorLoad(ConnectorPosition Index)
        {
            // Uses the same presence test as CreateConnectorLoad, so a holder exists for every
            // connector that reaches the fill methods, provided CreateObjects ran first.
            if (this.GetConnector(Index) == null)
                return;

            // One slot per load case; m_loads.Count has to match the load numbers the cursor
            // reports as Current.
            var description = new string[m_loads.Count];
            var colAxials = new double[m_loads.Count];
            var loadTypes = new DesignLoadType[m_loads.Count];

            // Each call of the lambda writes only the slot of the cursor's current load, read
            // while the cursor points at that case. A slot the cursor never reaches keeps null or
            // 0.
            m_designer.ExecuteMethod(() =>
                {
                    var current = m_designer.LoadsCursor.Current;
                    description[current] = m_loads.Description;
                    colAxials[current] = m_loads.ColAxial(Index, current);
                    loadTypes[current] = m_loads.LoadType;
                });

            // The fill methods read each load case again by index, taking description, type and
            // column axial from the arrays gathered above.
            switch (GetConnectorType(Index))
            {
                case GussetConnectorType.ClipAngles:
                    // Clip angles receive no column axial.
                    FillDesignLoadsForClipAngle(Index, description, loadTypes);
                    break;
                case GussetConnectorType.SinglePlate:
                    FillDesignLoadsForSinglePlate(Index, description, colAxials, loadTypes);
                    break;
                case GussetConnectorType.DirectlyWelded:
                    FillDesignLoadsForDWPlate(Index, description, colAxials, loadTypes);
                    break;
                case GussetConnectorType.BoltedEndPlate:
                    FillDesignLoadsForBoltedEndPlate(Index, description);
                    break;
            }
        }

        private void FillDesignLoadsForClipAngle(ConnectorPosition Index, string[] description, DesignLoadType[] loadTypes)
        {
            // The as cast gives null if the holder at this position is of another type, so the
            // connector type must not change between CreateObjects and this call.
            var endPlateConnectionLoadsAISC_INSDAG = GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsAISC;

            for (var current = 0; current < m_loads.Count; current++)
            {
                endPlateConnectionLoadsAISC_INSDAG.Assign(current, description[current], m_loads.Shear(Index, current), m_loads.Axial(Index, current), loadTypes[current]);

                // The moment value itself is not stored in clip angle loads. Any load case with a
                // nonzero moment only sets HasMoment, and nothing here sets it back to false.
                if (!MathEx.IsZero(m_loads.Moment(Index, current)))
                    endPlateConnectionLoadsAISC_INSDAG.HasMoment = true;
            }
        }

        private void FillDesignLoadsForSinglePlate(ConnectorPosition Index, string[] description, double[] colAxials, DesignLoadType[] loadTypes)
        {
            var endPlateConnectionLoadsAISC_SBSPAISC = GetConnectorLoad(Index) as SupportBeamDesignLoadsSinglePlateAISC;

            for (var current = 0; current < m_loads.Count; current++)
            {
                // Single plate loads get shear, axial and the gathered column axial; the next two
                // arguments are always passed as 0.
                endPlateConnectionLoadsAISC_SBSPAISC.Assign(current, description[current], m_loads.Shear(Index, current), m_loads.Axial(Index, current), colAxials[current], 0, 0, loadTypes[current]);

                // Same flag rule as for clip angles: a nonzero moment in any load case marks the
                // whole set.
                if (!MathEx.IsZero(m_loads.Moment(Index, current)))
                    endPlateConnectionLoadsAISC_SBSPAISC.HasMoment = true;
            }
        }

        private void FillDesignLoadsForDWPlate(ConnectorPosition Index, string[] description, double[] colAxials, DesignLoadType[] loadTypes)
        {
            // Unlike the other two types, directly welded plates receive the moment value itself
            // for each load case.
            for (var current = 0; current < m_loads.Count; current++)
            {
                (GetConnectorLoad(Index) as SupportBeamDesignLoadsDWPlateAISC).Assign(current, description[current], m_loads.Shear(Index, current), m_loads.Axial(Index, current),
                                                                                     m_loads.Moment(Index, current), colAxials[current], 0, 0, loadTypes[current]);
            }
        }

        /// <summary>
        /// The right column side takes the upper left brace's column interface loads and the left
        /// side the upper right brace's; 0 is returned when that brace is absent. Only the two
        /// column sides are accepted.
        /// </summary>
        private double GetTopShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            // Example: for RightColumn and load 3 with an upper-left brace present, this returns
            // m_loads.Shear(UpperLeftColumn, 3); without that brace it returns 0.
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if(this.GetBrace(BracePosition.UpperLeft) != null)
                        return m_loads.Shear(ConnectorPosition.UpperLeftColumn, load);

                    return 0;
                case ConnectorPosition.LeftColumn:
                    if (this.GetBrace(BracePosition.UpperRight) != null)
                        return m_loads.Shear(ConnectorPosition.UpperRightColumn, load);

                    return 0;
                default:
                    // Any connector position other than the two column sides throws
                    // ArgumentException.
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Follows the same side crossing and absent-brace rule as GetTopShearForBoltedEndPlate,
        /// but reads the axial force.
        /// </summary>
        private double GetTopAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (this.GetBrace(BracePosition.UpperLeft) != null)
                        return m_loads.Axial(ConnectorPosition.UpperLeftColumn, load);

                    return 0;
                case ConnectorPosition.LeftColumn:
                    if (this.GetBrace(BracePosition.UpperRight) != null)
                        return m_loads.Axial(ConnectorPosition.UpperRightColumn, load);

                    return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Moment counterpart for the upper brace pair, with the same crossing and the same 0 for
        /// an absent brace.
        /// </summary>
        private double GetTopMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (this.GetBrace(BracePosition.UpperLeft) != null)
                        return m_loads.Moment(ConnectorPosition.UpperLeftColumn, load);

                    return 0;
                case ConnectorPosition.LeftColumn:
                    if (this.GetBrace(BracePosition.UpperRight) != null)
                        return m_loads.Moment(ConnectorPosition.UpperRightColumn, load);

                    return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// The lower braces' column interface loads, crossed over the sides as the upper ones.
        /// </summary>
        private double GetBottomShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            // The right column reads LowerLeftColumn loads and the left column reads
            // LowerRightColumn loads; the result is 0 when that lower brace is absent.
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (this.GetBrace(BracePosition.LowerLeft) != null)
                        return m_loads.Shear(ConnectorPosition.LowerLeftColumn, load);

                    return 0;
                case ConnectorPosition.LeftColumn:
                    if (this.GetBrace(BracePosition.LowerRight) != null)
                        return m_loads.Shear(ConnectorPosition.LowerRightColumn, load);

                    return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Axial counterpart of GetBottomShearForBoltedEndPlate.
        /// </summary>
        private double GetBottomAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (this.GetBrace(BracePosition.LowerLeft) != null)
                        return m_loads.Axial(ConnectorPosition.LowerLeftColumn, load);

                    return 0;
                case ConnectorPosition.LeftColumn:
                    if (this.GetBrace(BracePosition.LowerRight) != null)
                        return m_loads.Axial(ConnectorPosition.LowerRightColumn, load);

                    return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Moment counterpart of GetBottomShearForBoltedEndPlate.
        /// </summary>
        private double GetBottomMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (this.GetBrace(BracePosition.LowerLeft) != null)
                        return m_loads.Moment(ConnectorPosition.LowerLeftColumn, load);

                    return 0;
                case ConnectorPosition.LeftColumn:
                    if (this.GetBrace(BracePosition.LowerRight) != null)
                        return m_loads.Moment(ConnectorPosition.LowerRightColumn, load);

                    return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Unlike the brace helpers, beam loads are read at the column side itself. They are
        /// guarded by that side's own connector rather than by a brace.
        /// </summary>
        private double GetBeamShearForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    // When reached from CalculateConnectorLoad, this connector already exists, so
                    // the 0 branch is not taken on that path.
                    if (this.GetConnector(ConnectorPosition.RightColumn) != null)
                        return m_loads.Shear(ConnectorPosition.RightColumn, load);

                    return 0;
                case ConnectorPosition.LeftColumn:
                    if (this.GetConnector(ConnectorPosition.LeftColumn) != null)
                        return m_loads.Shear(ConnectorPosition.LeftColumn, load);

                    return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Axial counterpart of GetBeamShearForBoltedEndPlate, with the same own-side guard.
        /// </summary>
        private double GetBeamAxialForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (this.GetConnector(ConnectorPosition.RightColumn) != null)
                        return m_loads.Axial(ConnectorPosition.RightColumn, load);

                    return 0;
                case ConnectorPosition.LeftColumn:
                    if (this.GetConnector(ConnectorPosition.LeftColumn) != null)
                        return m_loads.Axial(ConnectorPosition.LeftColumn, load);

                    return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        /// <summary>
        /// Moment counterpart of GetBeamShearForBoltedEndPlate.
        /// </summary>
        private double GetBeamMomentForBoltedEndPlate(ConnectorPosition index, int load)
        {
            switch (index)
            {
                case ConnectorPosition.RightColumn:
                    if (this.GetConnector(ConnectorPosition.RightColumn) != null)
                        return m_loads.Moment(ConnectorPosition.RightColumn, load);

                    return 0;
                case ConnectorPosition.LeftColumn:
                    if (this.GetConnector(ConnectorPosition.LeftColumn) != null)
                        return m_loads.Moment(ConnectorPosition.LeftColumn, load);

                    return 0;
                default:
                    throw new ArgumentException("Invalid brace position");
            }
        }

        private void FillDesignLoadsForBoltedEndPlate(ConnectorPosition index, string[] description)
        {
            // Reads the holder from m_connectorsLoadsEndPlate. The description is the only
            // gathered array used here; load type and column axial are not passed.
            var endPlateConnectionLoadsAISC_LUGSAISC = GetConnectorLoadEndPlate(index) as GussetSupportConnectionDesignLoadsAISC;

            for (var current = 0; current < m_loads.Count; current++)
            {
                // Passes nine values per load case in this order: top brace shear, axial and
                // moment; bottom brace shear, axial and moment; then beam shear, axial and moment.
                endPlateConnectionLoadsAISC_LUGSAISC.Assign(current, description[current], GetTopShearForBoltedEndPlate(index, current), GetTopAxialForBoltedEndPlate(index, current), GetTopMomentForBoltedEndPlate(index, current),
                                                            GetBottomShearForBoltedEndPlate(index, current), GetBottomAxialForBoltedEndPlate(index, current), GetBottomMomentForBoltedEndPlate(index, current),
                                                            GetBeamShearForBoltedEndPlate(index, current), GetBeamAxialForBoltedEndPlate(index, current), GetBeamMomentForBoltedEndPlate(index, current));
            }
        }

        /// <summary>
        /// Create load objects.
        /// </summary>
        protected override void CreateObjects()
        {
            // Load holders are created before the base class builds its objects. Calling
            // CalculateConnectorLoads before this finds no holders to fill.
            CreateLoads();
            base.CreateObjects();
        }

        //Implementa el cálculo de TopShear, TopAxial, TopMoment, BottomShear,
        //BottomAxial, BottomMoment y VCol
        protected abstract void UpdateData();

        /// <summary>
        /// Obtine la carga del conector.
        /// </summary>
        protected object GetConnectorLoad(ConnectorPosition Index)
        {
            // Returns the holder as object; callers cast it to the type chosen in
            // CreateConnectorLoad.
            return m_connectorsLoads[Index];
        }

        protected object GetConnectorLoadEndPlate(ConnectorPosition Index)
        {
            return m_connectorsLoadsEndPlate[Index];
        }

        /// <summary>
        /// Gets Beam End Plate Zone Location from left or right side of column.
        /// </summary>
        /// <param name="columnSide"></param>
        /// <returns></returns>
        protected int GetBeamEndPlateZoneLocation(ConnectorPosition columnSide)
        {
            // Each column side maps to a fixed code, 19 for right and 20 for left; any other
            // position throws ArgumentException.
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
        /// Informe del dimensionamiento del elemento conectado.
        /// </summary>
        /// <param name="Index">Lado de la columna a analizar</param>
        public void ReportConnectorHeading(ConnectorPosition Index)
        {
            // Adds two titles in order: first the connector's location, then the connector type
            // description as a general title. A connector must exist at Index.
            m_designer.ReportTitle(SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(GetConnector(Index).Location));
            m_designer.ReportTitle(LanguageReport.Description(GetConnectorType(Index)), ETitleType.General);
        }

        public void CalculateConnectorLoads(ConnectorPosition Index)
        {
            // UpdateData runs first so the derived class has its values current before the loads
            // are read and copied into the holder.
            UpdateData();
            CalculateConnectorLoad(Index);
        }

        #endregion Methods 
    }
}
