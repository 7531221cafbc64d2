/*
 * Shared base for gusseted brace designs. It turns the gusset's axial load for each brace position
 * into three load objects: the whole brace, the web share and the flange share. Each share is
 * split by that part's fraction of the brace section area. CreateObjects builds these loads before
 * the parent builds its sub-models, and protected getters expose them by position. The reporting
 * methods check that each brace, web-connector and flange-connector report implements IDesign,
 * throwing otherwise. They also write section headings, and the web heading depends on whether the
 * web connector is bolted or welded.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Data;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Optimization;
using System;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.IS800_07.Design.DirectlyBolted;
using ISConnectionDesign.IS800_07.Design.DirectlyWeldedBrace;

namespace ISConnectionDesign.IS800_07.Design.BracingConnections
{
    /// <summary>Shared parent design for gusseted brace connections to the IS800_07 code.</summary>
    public abstract class GussetBraceDesignBase : GussetBraceObjects
    {
        #region Fields
        private readonly IGussetDesignLoadsIS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Built with MissingValueOption.ReturnDefaultValue, so reading a position that was never
        /// filled gives the default value instead of failing. The same holds for the web and
        /// whole-brace dictionaries.
        /// </summary>
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsIS> m_flangeLoads = new EnumDictionary<BracePosition, AxialDesignLoadsIS>(MissingValueOption.ReturnDefaultValue);
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsIS> m_webLoads = new EnumDictionary<BracePosition, AxialDesignLoadsIS>(MissingValueOption.ReturnDefaultValue);
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsIS> m_bracesLoads = new EnumDictionary<BracePosition, AxialDesignLoadsIS>(MissingValueOption.ReturnDefaultValue);
        #endregion

        #region Constructors
        /// <summary>Constructor</summary>
        public GussetBraceDesignBase(IGussetDesignLoadsIS loads,
                                     ConnectionDesigner designer,
                                     SteelFrameConnectionOptimizer optimizer,
                                     EnumDictionary<BracePosition, TBraceDXF> braces)
            : base(braces)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
        }
        #endregion

        #region Methods
        #region Designer

        /// <summary>
        /// Takes one brace's axial load and stores it as-is for the whole brace, then splits it by
        /// area. For example, with an axial load of 100, web area 30, flange area 60 and section
        /// area 100, the web gets 30 and the flanges get 60. The shares add up to the full load
        /// only when the web and flange areas together equal the section area.
        /// </summary>
        private void CreateLoads_CreateBraceLoad_AddLoad(BracePosition index)
        {
            double axial = m_loads.BraceAxial(index);
            m_bracesLoads[index].Assign(m_loads.Description, axial, m_loads.LoadType);
            TBrace brace = GetBrace(index);

            // The split divides by SectionArea, so a brace whose section area is zero yields a
            // non-finite share.
            m_webLoads[index].Assign(m_loads.Description, axial * brace.WebArea / brace.SectionArea, m_loads.LoadType);
            m_flangeLoads[index].Assign(m_loads.Description, axial * brace.FlangeArea / brace.SectionArea, m_loads.LoadType);
        }

        /// <summary>
        /// Positions with no brace are skipped, so their dictionary entries stay unset and the
        /// getters return the default value.
        /// </summary>
        private void CreateLoads_CreateBraceLoad(BracePosition index)
        {
            if (GetBrace(index) == null) return;
            // Fresh load objects are created on the designer's current LoadsCursor before any
            // values are assigned to them.
            m_bracesLoads[index] = new AxialDesignLoadsIS(m_designer.LoadsCursor);
            m_flangeLoads[index] = new AxialDesignLoadsIS(m_designer.LoadsCursor);
            m_webLoads[index] = new AxialDesignLoadsIS(m_designer.LoadsCursor);
            // The assignment is handed to m_designer.ExecuteMethod as a delegate that captures
            // index, rather than being called directly.
            m_designer.ExecuteMethod(delegate () { CreateLoads_CreateBraceLoad_AddLoad(index); });
        }

        private void CreateLoads()
        {
            // Visits every BracePosition value, relying on CreateLoads_CreateBraceLoad to skip
            // positions that have no brace.
            foreach (BracePosition index in Enum.GetValues(typeof(BracePosition)))
                CreateLoads_CreateBraceLoad(index);
        }
        #endregion


        /// <summary>
        /// Maps the web connector's design type to the connector kind used for the heading: a
        /// bolted design becomes BoltedAngle and a welded-brace design becomes WeldedBraceMember.
        /// </summary>
        private GussetToBraceConnectors GetConnectorType(BracePosition Index)
        {
            // Any other report type, including a null one, throws before a kind is chosen.
            if ((!(GetWebConnectorReport(Index) is DirectlyBoltedDesign)) && (!(GetWebConnectorReport(Index) is DirectlyWeldedBraceDesign)))
                throw new InvalidOperationException("The object web connector should be either Directly bolted or Directly welded brace");
            if (GetWebConnectorReport(Index) is DirectlyBoltedDesign) return GussetToBraceConnectors.BoltedAngle;
            if (GetWebConnectorReport(Index) is DirectlyWeldedBraceDesign) return GussetToBraceConnectors.WeldedBraceMember;
            return GussetToBraceConnectors.BoltedAngle;
        }

        protected override void ExecuteInitialize(BracePosition Index)
        {
            // The title is written only when a designer exists. GetBrace(Index) is expected to
            // return a brace here, because its Location is read.
            if (m_designer != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceBetween(GetBrace(Index).Location), ETitleType.Normal);
            }
        }

        /// <summary> Creates the Loads, and sub models </summary>
        protected override void CreateObjects()
        {
            // Loads are filled first, so they are in place before base.CreateObjects builds the
            // sub-models.
            CreateLoads();
            base.CreateObjects();
        }

        /// <summary>
        /// For a position without a brace, this returns the dictionary's default value rather than
        /// a load.
        /// </summary>
        protected AxialDesignLoadsIS GetWebLoad(BracePosition Index)
        {
            return m_webLoads[Index];
        }

        protected AxialDesignLoadsIS GetBracesLoad(BracePosition Index)
        {
            return m_bracesLoads[Index];
        }

        protected AxialDesignLoadsIS GetFlangeLoad(BracePosition Index)
        {
            return m_flangeLoads[Index];
        }

        #region Reporting
        public IDesign BraceReport(BracePosition index)
        {
            // A null or non-IDesign brace report throws InvalidOperationException instead of
            // returning null.
            if (!(GetBraceReport(index) is IDesign))
                throw new InvalidOperationException("The object BraceReport does not implement the IDesign interface");
            return GetBraceReport(index) as IDesign;
        }

        /// <summary>
        /// Web connector report cast to IDesign; a null or non-IDesign report throws.
        /// </summary>
        public IDesign WebConnectorReport(BracePosition index)
        {
            if (!(GetWebConnectorReport(index) is IDesign))
                throw new InvalidOperationException("The object WebConnectorReport does not implement the IDesign interface");
            return GetWebConnectorReport(index) as IDesign;
        }

        public IDesign FlangeConnectorReport(BracePosition index)
        {
            if (!(GetFlangeConnectorReport(index) is IDesign))
                throw new InvalidOperationException("The object WebConnectorReport does not implement the IDesign interface");
            return GetFlangeConnectorReport(index) as IDesign;
        }

        public void ReportBraceHeading(BracePosition Index)
        {
            m_designer.ReportTitle(LanguageReport.GeneralChecks, ETitleType.Section);
        }

        /// <summary>
        /// The heading text depends on GetConnectorType, so an unsupported web connector makes this
        /// throw.
        /// </summary>
        public void ReportWebConnectorHeading(BracePosition index)
        {
            m_designer.ReportTitle(LanguageReport.Description(GetConnectorType(index)), ETitleType.Section);
        }

        /// <summary>
        /// Flange connector heading is always the cover-plate title, whatever the position.
        /// </summary>
        public void ReportFlangeConnectorHeading(BracePosition index)
        {
            m_designer.ReportTitle(LanguageReport.FlangeCoverPlate, ETitleType.Section);
        }

        #endregion
        #endregion
    }
}
