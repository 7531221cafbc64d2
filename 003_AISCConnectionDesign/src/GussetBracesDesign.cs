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
    using SteelFrameConnectionElements.Members;
    using global::AISCConnectionDesign.AISC360.Design.SplicePlates;
    using global::AISCConnectionDesign.AISC360.Design;
    using global::AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch;

    /// <summary>
    /// Clase base que dimensiona las diagonales unidas a una cartela
    /// </summary>
    public abstract class GussetBracesDesign : GussetBraceObjects
    {
        #region Fields (7) 

        /// <summary>
        /// Per-brace load sets are filled only for positions that hold a brace; positions with no
        /// brace are never written by CreateLoads.
        /// </summary>
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsAISC> m_flangeLoads = new EnumDictionary<BracePosition, AxialDesignLoadsAISC>((MissingValueOption)1);
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsAISC> m_webLoads = new EnumDictionary<BracePosition, AxialDesignLoadsAISC>((MissingValueOption)1);
        /// <summary>
        /// Whole-brace axial loads; the flange and web sets above hold the same axial load split by
        /// area share.
        /// </summary>
        private readonly EnumDictionary<BracePosition, BraceDesignLoadsAISC> m_bracesLoads = new EnumDictionary<BracePosition, BraceDesignLoadsAISC>((MissingValueOption)1);
        private readonly IGussetDesignLoadsAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAISC m_designParameters;
        private readonly JointType m_jointType;

        #endregion Fields 

        #region Constructors (1) 

        //Inicializa los datos de la clase
        public GussetBracesDesign(IGussetDesignLoadsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, EnumDictionary<BracePosition, TBraceDXF> Braces, DesignParametersAISC DesignParameters, JointType jointType) 
            : base(Braces)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designParameters = DesignParameters;
            m_jointType = jointType;
        }

        #endregion Constructors 

        #region Properties (3) 

        /// <summary>
        /// Obtiene el informe de dimensionamiento del elemento de conexión
        /// en el lado de la columna especificado.
        /// </summary>
        /// <param name="Index">Lado de la columna que se desea analizar.</param>
        /// <returns>Informe de dimensionamiento.</returns>
        public IDesign BraceReport(BracePosition Index)
        {
            // Returns null when the stored report is not an IDesign, because of the "as" cast.
            return GetBraceReport(Index) as IDesign;
        }

        /// <summary>
        /// Obtiene el informe de dimensionamiento del elemento de conexión
        /// en el lado de la columna especificado.
        /// </summary>
        /// <param name="Index">Lado de la columna que se desea analizar.</param>
        /// <returns>Informe de dimensionamiento.</returns>
        public IDesign FlangeConnectorReport(BracePosition Index)
        {
            return GetFlangeConnectorReport(Index) as IDesign;
        }

        /// <summary>
        /// Obtiene el informe de dimensionamiento del elemento de conexión
        /// en el lado de la columna especificado.
        /// </summary>
        /// <param name="Index">Lado de la columna que se desea analizar.</param>
        /// <returns>Informe de dimensionamiento.</returns>
        public IDesign WebConnectorReport(BracePosition Index)
        {
            return GetWebConnectorReport(Index) as IDesign;
        }

        #endregion Properties 

        #region Methods (17) 

        /// <summary>
        /// Obtiene la diagonal opuesta en sentido horizontal.
        /// </summary>
        /// <param name="index">Posición de la diagonal.</param>
        protected BracePosition GetOppositeHorizontalBrace(BracePosition index)
        {
            // Only the four bottom positions are mapped; any other position throws.
            switch (index)
            {
                case BracePosition.UpperRight:
                    return BracePosition.UpperLeft;
                case BracePosition.UpperLeft:
                    return BracePosition.UpperRight;
                case BracePosition.LowerRight:
                    return BracePosition.LowerLeft;
                case BracePosition.LowerLeft:
                    return BracePosition.LowerRight;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Pairs each brace with the one on the same side but on the other level, top with bottom.
        /// </summary>
        protected BracePosition GetOppositeVerticalBrace(BracePosition index)
        {
            switch (index)
            {
                case BracePosition.UpperRight:
                    return BracePosition.LowerRight;
                case BracePosition.UpperLeft:
                    return BracePosition.LowerLeft;
                case BracePosition.LowerRight:
                    return BracePosition.UpperRight;
                case BracePosition.LowerLeft:
                    return BracePosition.UpperLeft;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// A brace counts as restrained only in one-sided two-brace joints, and only when the
        /// paired brace exists and carries a non-negative axial load in the current load case.
        /// </summary>
        private bool GetRestrained(BracePosition index)
        {
            BracePosition oppositeBrace;

            // Two-sided joints never mark a brace as restrained; joint types not listed here
            // throw.
            switch (m_jointType)
            {
                case JointType.OneSideGussetTwoBracesVertical:
                    oppositeBrace = GetOppositeVerticalBrace(index);
                    break;
                case JointType.OneSideGussetTwoBracesHorizontal:
                    oppositeBrace = GetOppositeHorizontalBrace(index);
                    break;
                case JointType.TwoSidesGussetTwoBracesAlternating:
                case JointType.TwoSidesGussetTwoBracesOpposite:
                case JointType.IJoint:
                    return false;
                default:
                    throw new System.InvalidOperationException();
            }

            // Checked first so that the axial load is not read for a missing brace.
            if (this.GetBrace(oppositeBrace) == null)
                return false;

            return m_loads.BraceAxial(oppositeBrace) >= 0;
        }

        //Crea las cargas para el dimensionamiento del elemento (flange, web y angulares).
        private void CreateLoads_CreateBraceLoad_AddLoad(BracePosition index)
        {
            // Reads the load case at the designer's current cursor position, so this must run
            // inside ExecuteMethod.
            var axial = m_loads.BraceAxial(index);
            var isRestrained = GetRestrained(index);

            m_bracesLoads[index].Assign(m_loads.Description, axial, isRestrained, m_loads.LoadType);

            var brace = GetBrace(index);

            // Flange and web get the axial load in proportion to their area. For example, axial
            // 100 with flange area 6 and section area 10 gives 60 to the flanges; with web area 4
            // the web gets 40. A zero SectionArea gives an infinite or NaN share.
            m_flangeLoads[index].Assign(m_loads.Description, axial * brace.FlangeArea / brace.SectionArea, isRestrained, m_loads.LoadType);
            m_webLoads[index].Assign(m_loads.Description, axial * brace.WebArea / brace.SectionArea, isRestrained, m_loads.LoadType);
        }

        /// <summary>
        /// Create DesignLoadsAISC for Flange, Web and for a brace.
        /// </summary>
        /// <param name="Index"></param>
        private void CreateLoads_CreateBraceLoad(BracePosition Index)
        {
            // Braces that are absent get no load objects, so the getters below return whatever the
            // dictionary yields for a missing key.
            if (this.GetBrace(Index) == null)
                return;

            // The objects must exist before ExecuteMethod runs, because AddLoad calls Assign on
            // them for each load case.
            m_bracesLoads[Index] = new BraceDesignLoadsAISC(m_designer.LoadsCursor, m_designParameters.SeismicProvisionsActiveForBraces);
            m_flangeLoads[Index] = new AxialDesignLoadsAISC(m_designer.LoadsCursor, m_designParameters.SeismicProvisionsActiveForBraces);
            m_webLoads[Index] = new AxialDesignLoadsAISC(m_designer.LoadsCursor, m_designParameters.SeismicProvisionsActiveForBraces);

            // Runs AddLoad once for each load case the designer steps through, filling all three
            // load sets case by case.
            m_designer.ExecuteMethod(() => CreateLoads_CreateBraceLoad_AddLoad(Index));
        }

        //Crea la carga
        private void CreateLoads()
        {
            // Goes through every BracePosition value; positions without a brace are skipped inside
            // the call.
            foreach (BracePosition index in Enum.GetValues(typeof(BracePosition)))
            {
                CreateLoads_CreateBraceLoad(index);
            }
        }

        protected override void ExecuteInitialize(BracePosition Index)
        {
            // With no designer there is nowhere to write the title.
            if (m_designer == null)
                return;

            // A missing brace at this position gives null here.
            m_designer.ReportTitle(LanguageReport.InterfaceBetween(GetBrace(Index).Location));
        }

        /// <summary>
        /// Create load objects
        /// </summary>
        protected override void CreateObjects()
        {
            // Loads are created before base.CreateObjects, so anything the base builds can already
            // read them through the getters.
            CreateLoads();
            base.CreateObjects();
        }

        /// <summary>
        /// Gets Flange Loads for brace
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        protected AxialDesignLoadsAISC GetFlangeLoad(BracePosition Index)
        {
            return m_flangeLoads[Index];
        }

        /// <summary>
        /// Gets Web Load for brace
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        protected AxialDesignLoadsAISC GetWebLoad(BracePosition Index)
        {
            return m_webLoads[Index];
        }

        /// <summary>
        /// Gets Angle Load for brace
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        protected BraceDesignLoadsAISC GetBracesLoad(BracePosition Index)
        {
            return m_bracesLoads[Index];
        }

        /// <summary>
        /// Genera el informe del diseño
        /// </summary>
        /// <param name="Index">Lado de la columna a analizar.</param>
        public void ReportBraceHeading(BracePosition Index)
        {
            m_designer.ReportTitle(LanguageReport.GeneralChecks, ETitleType.General);
        }

        public void ReportFlangeConnectorHeading(BracePosition Index)
        {
            m_designer.ReportTitle(LanguageReport.ClawAngleConnection, ETitleType.General);
        }

        public GussetToBraceConnectors GetConnectorType(BracePosition Index)
        {
            // The first matching design type wins; SplicePlate is also the result when no type
            // matches.
            if (GetWebConnectorReport(Index) is SplicePlatesDesign)
                return GussetToBraceConnectors.SplicePlate;

            if (GetWebConnectorReport(Index) is DirectlyBoltedDesignAISC)
                return GussetToBraceConnectors.DirectlyBolted;

            if (GetWebConnectorReport(Index) is DirectlyWeldedBranchDesign)
                return GussetToBraceConnectors.DirectlyFilletWelded;

            return GussetToBraceConnectors.SplicePlate;
        }

        /// <summary>
        /// Genera el informe del diseño.
        /// </summary>
        /// <param name="Index">Lado de la columna a analizar.</param>
        public void ReportWebConnectorHeading(BracePosition Index)
        {
            m_designer.ReportTitle(LanguageReport.Description(GetConnectorType(Index)), ETitleType.General);
        }

        #endregion Methods 

    }
}
