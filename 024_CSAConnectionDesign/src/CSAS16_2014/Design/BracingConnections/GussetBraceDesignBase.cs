using CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedBrace;
using CSAConnectionDesign.CSAS16_2014.Design.SplicePlate;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.LanguageStrings;
using General.Data;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections {
    /// <summary>
    /// Holds the brace, web and flange axial loads per brace position and writes the report
    /// headings for each connection check.
    /// </summary>
    public abstract class GussetBraceDesignBase : GussetBraceObjects {

        /// <summary>
        /// Reference to the loads for the gusset
        /// </summary>
        private readonly Loads.IGussetDesignLoadsCSA m_loads;

        # region "Implementation Fields"

        /// <summary>
        /// Reference to the connection designer
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Reference to the steel frame connection optimizer
        /// </summary>
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;

        #endregion

        #region "Load Fields"

        /// <summary>
        /// Missing positions return the default value instead of throwing, which lets lookups for
        /// absent braces proceed.
        /// </summary>
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsCSA> m_flangeLoads = new EnumDictionary<BracePosition, AxialDesignLoadsCSA>(MissingValueOption.ReturnDefaultValue);

        private readonly EnumDictionary<BracePosition, AxialDesignLoadsCSA> m_webLoads = new EnumDictionary<BracePosition, AxialDesignLoadsCSA>(MissingValueOption.ReturnDefaultValue);

        private readonly EnumDictionary<BracePosition, AxialDesignLoadsCSA> m_bracesLoads = new EnumDictionary<BracePosition, AxialDesignLoadsCSA>(MissingValueOption.ReturnDefaultValue);

        #endregion

        #region "Load Methods"

        /// <summary>
        /// Runs through the designer's ExecuteMethod, so it relies on the load objects for this
        /// position having been created first by CreateLoads_CreateBraceLoad.
        /// </summary>
        private void CreateLoads_CreateBraceLoad_AddLoad(BracePosition index) {
            //Extract the load
            double load = m_loads.BraceAxial(index);

            //Assign the load directly to the brace load
            m_bracesLoads[index].Assign(m_loads.Description, load);

            //Add a slice of the load to the each flange and one for the web
            TBrace brace = GetBrace(index);

            //Assign the connection type loads
            m_webLoads[index].Assign(m_loads.Description, load * brace.WebArea / brace.SectionArea);
            // The brace load is split in proportion to area, so web and flange shares sum to the
            // full load only when WebArea plus FlangeArea equals SectionArea; e.g. a load of 100
            // with web area 20 and flange area 80 out of 100 gives 20 to the web and 80 to the
            // flange.
            m_flangeLoads[index].Assign(m_loads.Description, load * brace.FlangeArea / brace.SectionArea);
        }

        private void CreateLoads_CreateBraceLoad(BracePosition Index) {
            //Check whether the Brace Index exists
            if (GetBrace(Index) == null) {
                // A position with no brace gets no load objects, so its entries keep the
                // dictionary's default and the getters for that position return that default
                // rather than a load.
                return;
            }

            //Create the load
            m_bracesLoads[Index] = new AxialDesignLoadsCSA(m_designer.LoadsCursor);
            // The three load objects are recreated on every call, so values from an earlier
            // CreateObjects pass are discarded before the new slices are assigned.
            m_flangeLoads[Index] = new AxialDesignLoadsCSA(m_designer.LoadsCursor);
            m_webLoads[Index] = new AxialDesignLoadsCSA(m_designer.LoadsCursor);

            //Add the elements of the load
            m_designer.ExecuteMethod(() => CreateLoads_CreateBraceLoad_AddLoad(Index));
        }

        /// <summary>
        /// Create the appropriate loads for the two flanges and the web connectors
        /// </summary>
        private void CreateLoads() {
            //Create the loads for each of the braces
            foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition))) {
                // Every enum position is visited; absent braces are skipped inside the call.
                CreateLoads_CreateBraceLoad(Index);
            }
        }

        /// <summary>
        /// Read the type of connector being used
        /// </summary>
        private GussetToBraceConnectors GetConnectorType(BracePosition Index) {
            //Check which of the designs are being used in order to report the appropriate subbolt connection
            if (GetWebConnectorReport(Index) is SplicePlateDesign) return GussetToBraceConnectors.DirectlyBoltedThroughSplicePlate;

            //Check if the design is a directly bolted design
            if (GetWebConnectorReport(Index) is DirectlyBoltedDesign) return GussetToBraceConnectors.DirectlyBolted;

            //Check if the design is a directly welded design
            if (GetWebConnectorReport(Index) is DirectlyWeldedBraceDesign) return GussetToBraceConnectors.DirectlyFilletWelded;

            //Unknown bolting method of error
            return GussetToBraceConnectors.DirectlyBolted;
        }


        #endregion

        #region "Load Method Overrides"

        protected override void ExecuteInitialize(BracePosition Index) {

            //Report on the section
            if (m_designer != null) {
                // Only writes the title when a designer was supplied; the brace for this position
                // is assumed present here, since its Location is read without a null check.
                m_designer.ReportTitle(LanguageReport.InterfaceBetween(GetBrace(Index).Location), ETitleType.Title);
            }
        }

        /// <summary>
        /// Create all the objects for use in the class
        /// </summary>
        protected override void CreateObjects() {
            //Create the loads
            CreateLoads();

            //Pass through to the base method
            base.CreateObjects();
        }

        #endregion

        /// <summary>
        /// Construct the object
        /// </summary>
        public GussetBraceDesignBase(IGussetDesignLoadsCSA loads, ConnectionDesigner designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer, EnumDictionary<BracePosition, TBraceDXF> braces) : base(braces) {
            //Store the loads object
            m_loads = loads;

            //Set the members
            m_designer = designer;
            // The optimizer is stored but not read anywhere in this class.
            m_optimizer = optimizer;
        }

        /// <summary>
        /// Return the web load for the appropriate design index
        /// </summary>
        protected AxialDesignLoadsCSA GetWebLoad(BracePosition Index) {
            // Valid only after CreateObjects has run; before that the lookup returns the
            // dictionary default.
            return m_webLoads[Index];
        }

        /// <summary>
        /// Holds the full axial load of the brace, before any split between web and flanges.
        /// </summary>
        protected AxialDesignLoadsCSA GetBracesLoad(BracePosition Index) {
            return m_bracesLoads[Index];
        }

        /// <summary>
        /// Holds the flange share of the brace load, taken as FlangeArea over SectionArea, as one
        /// value for the flanges together.
        /// </summary>
        protected AxialDesignLoadsCSA GetFlangeLoad(BracePosition Index) {
            return m_flangeLoads[Index];
        }

        #region "Report Methods"

        /// <summary>
        /// Return the brace design report
        /// </summary>
        public IDesign BraceReport(BracePosition index) {
            // Fails early with a clear message rather than returning null when the brace design
            // does not implement IDesign.
            if (!(GetBraceReport(index) is IDesign)) throw new InvalidOperationException("The object BraceReport does not implement the IDesign interface");
            return GetBraceReport(index) as IDesign;
        }

        /// <summary>
        /// Return the web connector design
        /// </summary>
        public IDesign WebConnectorReport(BracePosition index) {
            if (!(GetWebConnectorReport(index) is IDesign)) throw new InvalidOperationException("The object WebConnectorReport does not implement the IDesign interface");
            return GetWebConnectorReport(index) as IDesign;
        }

        /// <summary>
        /// Return the flange connector design
        /// </summary>
        public IDesign FlangeConnectorReport(BracePosition index) {
            // The message names WebConnectorReport although this check is on the flange connector
            // design.
            if (!(GetFlangeConnectorReport(index) is IDesign)) throw new InvalidOperationException("The object WebConnectorReport does not implement the IDesign interface");
            return GetFlangeConnectorReport(index) as IDesign;
        }

        public void ReportBraceHeading(BracePosition Index) {
            m_designer.ReportTitle(LanguageReport.GeneralChecks, ETitleType.Title);
        }

        public void ReportWebConnectorHeading(BracePosition index) {
            // The heading text follows the connector type found from the web connector design, so
            // a splice plate, bolted or welded design each get their own heading.
            m_designer.ReportTitle(LanguageReport.Description(GetConnectorType(index)), ETitleType.Title);
        }

        public void ReportFlangeConnectorHeading(BracePosition index) {
            // The flange heading is always the claw angle connection, whatever the position.
            m_designer.ReportTitle(LanguageReport.ClawAngleConnection, ETitleType.Title);
        }

        #endregion

    }

}
