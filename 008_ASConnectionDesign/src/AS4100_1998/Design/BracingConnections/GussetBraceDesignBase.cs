/*
 * Splits each brace's axial design load into web and flange shares by section area, and hands
 * those shares and the brace and connector design reports to derived designers. CreateObjects
 * builds the loads before calling the base, so every position that has a brace gets its brace, web
 * and flange load objects filled first. Positions without a brace are never stored, so their
 * lookups fall back on the dictionaries' ReturnDefaultValue option. The report and heading methods
 * write section titles through the shared ConnectionDesigner.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Optimization;
using System;
using ASConnectionDesign.AS4100_1998.Design.DirectlyBolted;
using ASConnectionDesign.AS4100_1998.Design.SplicePlates;
using ASConnectionDesign.AS4100_1998.Design.TrussGussetChordBranches;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Loads;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections {
    public abstract class GussetBraceDesignBase : GussetBraceObjects {

        /// <summary>
        /// Flange share of each brace's axial load, keyed by brace position.
        /// </summary>
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsAS> m_flangeLoads = new EnumDictionary<BracePosition, AxialDesignLoadsAS>(MissingValueOption.ReturnDefaultValue);

        /// <summary>
        /// Web share of each brace's axial load, keyed by brace position.
        /// </summary>
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsAS> m_webLoads = new EnumDictionary<BracePosition, AxialDesignLoadsAS>(MissingValueOption.ReturnDefaultValue);

        /// <summary>
        /// Full axial load of each brace, keyed by brace position.
        /// </summary>
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsAS> m_bracesLoads = new EnumDictionary<BracePosition, AxialDesignLoadsAS>(MissingValueOption.ReturnDefaultValue);

        private readonly IGussetDesignLoadsAS m_loads;

        private readonly ConnectionDesigner m_designer;

        private readonly SteelFrameConnectionOptimizer m_optimizer;

        public GussetBraceDesignBase(IGussetDesignLoadsAS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, EnumDictionary<BracePosition, TBraceDXF> braces) : base(braces) {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
        }

        /// <summary>
        /// Gives the web and flange each the brace axial scaled by its area over the whole section
        /// area. For example, an axial of 100 with web area 1200, flange area 1800 and section area
        /// 3000 gives a web share of 40 and a flange share of 60. All three loads take the same
        /// description and load type.
        /// </summary>
        private void CreateLoads_CreateBraceLoad_AddLoad(BracePosition index) {
            double braceAxial = m_loads.BraceAxial(index);
            m_bracesLoads[index].Assign(m_loads.Description, braceAxial, m_loads.LoadType);
            TBrace brace = GetBrace(index);
            m_webLoads[index].Assign(m_loads.Description, braceAxial * brace.WebArea / brace.SectionArea, m_loads.LoadType);
            m_flangeLoads[index].Assign(m_loads.Description, braceAxial * brace.FlangeArea / brace.SectionArea, m_loads.LoadType);
        }

        /// <summary>
        /// The three load objects are created on the designer's LoadsCursor. The assignment is then
        /// passed to ExecuteMethod as a delegate rather than called directly. A position with no
        /// brace is skipped and gets no entries.
        /// </summary>
        private void CreateLoads_CreateBraceLoad(BracePosition index) {
            if (GetBrace(index) != null) {
                m_bracesLoads[index] = new AxialDesignLoadsAS(m_designer.LoadsCursor);
                m_flangeLoads[index] = new AxialDesignLoadsAS(m_designer.LoadsCursor);
                m_webLoads[index] = new AxialDesignLoadsAS(m_designer.LoadsCursor);
                m_designer.ExecuteMethod(delegate {
                    CreateLoads_CreateBraceLoad_AddLoad(index);
                });
            }
        }

        /// <summary>
        /// Visits every BracePosition value, so each position that has a brace gets its loads.
        /// </summary>
        private void CreateLoads() {
            foreach (BracePosition value in Enum.GetValues(typeof(BracePosition))) {
                CreateLoads_CreateBraceLoad(value);
            }
        }

        /// <summary>
        /// Picks the connector type from the runtime type of the web connector report, tested in
        /// this order. Any other type, including a null report, falls back to DirectlyBolted.
        /// </summary>
        private GussetToBraceConnectors GetConnectorType(BracePosition Index) {
            if (GetWebConnectorReport(Index) is SplicePlateDesign) {
                return GussetToBraceConnectors.SplicePlate;
            }
            if (GetWebConnectorReport(Index) is DirectlyBoltedDesign) {
                return GussetToBraceConnectors.DirectlyBolted;
            }
            if (GetWebConnectorReport(Index) is DirectlyWeldedBraceDesign) {
                return GussetToBraceConnectors.DirectlyFilletWelded;
            }
            return GussetToBraceConnectors.DirectlyBolted;
        }

        /// <summary>
        /// The interface title is written only when a designer was supplied. It reads the brace's
        /// Location, so a brace must exist at this position.
        /// </summary>
        protected override void ExecuteInitialize(BracePosition Index) {
            if (m_designer != null) {
                m_designer.ReportTitle(LanguageReport.InterfaceBetween(GetBrace(Index).Location));
            }
        }

        /// <summary>
        /// Loads are built first, so they already exist when the base object creation runs.
        /// </summary>
        protected override void CreateObjects() {
            CreateLoads();
            base.CreateObjects();
        }

        protected AxialDesignLoadsAS GetWebLoad(BracePosition Index) {
            return m_webLoads[Index];
        }

        protected AxialDesignLoadsAS GetBracesLoad(BracePosition Index) {
            return m_bracesLoads[Index];
        }

        protected AxialDesignLoadsAS GetFlangeLoad(BracePosition Index) {
            return m_flangeLoads[Index];
        }

        /// <summary>
        /// Throws InvalidOperationException when the brace report is not an IDesign, which includes
        /// a null report. The two methods below follow the same rule.
        /// </summary>
        public IDesign BraceReport(BracePosition index) {
            if (!(GetBraceReport(index) is IDesign)) {
                throw new InvalidOperationException("The object BraceReport does not implement the IDesign interface");
            }
            return GetBraceReport(index) as IDesign;
        }

        public IDesign WebConnectorReport(BracePosition index) {
            if (!(GetWebConnectorReport(index) is IDesign)) {
                throw new InvalidOperationException("The object WebConnectorReport does not implement the IDesign interface");
            }
            return GetWebConnectorReport(index) as IDesign;
        }

        public IDesign FlangeConnectorReport(BracePosition index) {
            if (!(GetFlangeConnectorReport(index) is IDesign)) {
                throw new InvalidOperationException("The object FlangeConnectorReport does not implement the IDesign interface");
            }
            return GetFlangeConnectorReport(index) as IDesign;
        }

        /// <summary>
        /// Writes the same general checks section heading for every position.
        /// </summary>
        public void ReportBraceHeading(BracePosition Index) {
            m_designer.ReportTitle(LanguageReport.GeneralChecks, ETitleType.Section);
        }

        /// <summary>
        /// The heading text comes from the connector type that GetConnectorType finds for this
        /// position.
        /// </summary>
        public void ReportWebConnectorHeading(BracePosition index) {
            m_designer.ReportTitle(LanguageReport.Description(GetConnectorType(index)), ETitleType.Section);
        }

        /// <summary>
        /// The flange connector heading is always the claw angle connection title.
        /// </summary>
        public void ReportFlangeConnectorHeading(BracePosition index) {
            m_designer.ReportTitle(LanguageReport.ClawAngleConnection, ETitleType.Section);
        }
    }
}
