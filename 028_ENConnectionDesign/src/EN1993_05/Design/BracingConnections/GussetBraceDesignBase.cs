/*
 * Prepares per-brace axial loads for a gusset connection and exposes each brace's design objects
 * through the IDesign interface. CreateObjects first fills three dictionaries keyed by
 * BracePosition with the total brace force and its web and flange shares, then lets
 * GussetBraceObjects build the rest. Each brace's force is read from the gusset load set and split
 * by section area inside ConnectionDesigner.ExecuteMethod. The report methods write section
 * titles, naming the web connector by the type of its design object.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.EN1993_05.Design.DirectlyBolted;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace;
using ENConnectionDesign.EN1993_05.Design.SplicePlates;
using ENConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Loads;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Optimization;

namespace ENConnectionDesign.EN1993_05.Design.BracingConnections
{
    public abstract class GussetBraceDesignBase : GussetBraceObjects
    {
        #region private methods

        /// <summary>
        /// Created with MissingValueOption.CreateNewValue, which governs lookups for positions that
        /// CreateLoads skipped because they have no brace.
        /// </summary>
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsEN> m_flangeLoads = new EnumDictionary<BracePosition, AxialDesignLoadsEN>(MissingValueOption.CreateNewValue);
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsEN> m_webLoads = new EnumDictionary<BracePosition, AxialDesignLoadsEN>(MissingValueOption.CreateNewValue);
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsEN> m_bracesLoads = new EnumDictionary<BracePosition, AxialDesignLoadsEN>(MissingValueOption.CreateNewValue);

        private readonly IGussetDesignLoadsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;


        /// <summary>
        /// Splits the brace's total axial force by area ratio. For example, 100 kN with web 2000
        /// mm², flange 3000 mm² and section 5000 mm² gives 40 kN to the web and 60 kN to the
        /// flange. All three loads share the gusset load description and load type.
        /// </summary>
        private void CreateLoads_CreateBraceLoad_AddLoad(BracePosition index)
        {
            var totalLoad =  m_loads.BraceAxial(index);

            m_bracesLoads[index].Assign(m_loads.Description, totalLoad, m_loads.LoadType);
            var brc = GetBrace(index);
            m_webLoads[index].Assign(m_loads.Description, totalLoad * brc.WebArea / brc.SectionArea, m_loads.LoadType);
            m_flangeLoads[index].Assign(m_loads.Description, totalLoad * brc.FlangeArea / brc.SectionArea, m_loads.LoadType);
        }

        private void CreateLoads_CreateBraceLoad(BracePosition Index)
        {
            // Positions without a brace get no loads. New load objects are bound to the designer's
            // load cursor before the split runs through ExecuteMethod.
            if (GetBrace(Index) == null)
                return;
            m_bracesLoads[Index] = new AxialDesignLoadsEN(m_designer.LoadsCursor);
            m_flangeLoads[Index] = new AxialDesignLoadsEN(m_designer.LoadsCursor);
            m_webLoads[Index] = new AxialDesignLoadsEN(m_designer.LoadsCursor);
            m_flangeLoads[Index] = new AxialDesignLoadsEN(m_designer.LoadsCursor);

            m_designer.ExecuteMethod(delegate { CreateLoads_CreateBraceLoad_AddLoad(Index); });
        }

        private void CreateLoads()
        {
            // Every BracePosition value is visited; positions without a brace are skipped inside.
            foreach (BracePosition index in Enum.GetValues(typeof(BracePosition)))
            {
                CreateLoads_CreateBraceLoad(index);
            }
        }


        private GussetToBraceConnectors GetConnectorType(BracePosition Index)
        {
            // Chooses the heading from the web connector's design object; anything unmatched, null
            // included, falls back to DirectlyBolted.
            if (GetWebConnectorReport(Index) is SplicePlateDesign)
                return GussetToBraceConnectors.SplicePlate;
            else if (GetWebConnectorReport(Index) is DirectlyBoltedDesign)
                return GussetToBraceConnectors.DirectlyBolted;
            else if (GetWebConnectorReport(Index) is DirectlyWeldedBraceDesign)
                return GussetToBraceConnectors.DirectlyFilletWelded;
            return GussetToBraceConnectors.DirectlyBolted;
        }

        #endregion
        #region Protected override methods

        protected override void ExecuteInitialize(BracePosition Index)
        {
            // Titles the brace interface with the brace's location, and is skipped when no
            // designer was given.
            if (m_designer != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceBetween(GetBrace(Index).Location), ETitleType.ConnectionElement);
            }
        }

        #endregion

        #region Protected methods

        protected override void CreateObjects()
        {
            // Loads are built first so that they already exist when the base class creates its
            // objects.
            CreateLoads();
            base.CreateObjects();
        }

        protected AxialDesignLoadsEN GetWebLoad(BracePosition Index)
        {
            return m_webLoads[Index];
        }

        protected AxialDesignLoadsEN GetFlangeLoad(BracePosition Index)
        {
            return m_flangeLoads[Index];
        }

        protected AxialDesignLoadsEN GetBracesLoad(BracePosition Index)
        {
            return m_bracesLoads[Index];
        }

        #endregion

        #region Public method
        
        #region Constructors

        public GussetBraceDesignBase(IGussetDesignLoadsEN loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, EnumDictionary<BracePosition, TBraceDXF> braces)
            : base(braces)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
        }

        #endregion

        #region IGussetDesign Members

        public ConnectionDesignFramework.Framework.IDesign BraceReport(BracePosition index)
        {
            // Throws InvalidOperationException when the brace report object is not an IDesign; the
            // is test is false for null, so a missing object throws too.
            if (!(GetBraceReport(index) is ConnectionDesignFramework.Framework.IDesign ))
                throw new InvalidOperationException("The object BraceReport does not implement the IDesign interface");
            return GetBraceReport(index) as ConnectionDesignFramework.Framework.IDesign;
        }

        public ConnectionDesignFramework.Framework.IDesign WebConnectorReport(BracePosition index)
        {
            if (!(GetWebConnectorReport(index) is ConnectionDesignFramework.Framework.IDesign))
                throw new InvalidOperationException("The object WebConnectorReport does not implement the IDesign interface");
            return GetWebConnectorReport(index) as ConnectionDesignFramework.Framework.IDesign;
        }

        public ConnectionDesignFramework.Framework.IDesign FlangeConnectorReport(BracePosition index)
        {
            if (!(GetFlangeConnectorReport(index) is ConnectionDesignFramework.Framework.IDesign))
                throw new InvalidOperationException("The object WebConnectorReport does not implement the IDesign interface");
            return GetFlangeConnectorReport(index) as ConnectionDesignFramework.Framework.IDesign;
        }

        #endregion

        #region Report

        public void ReportBraceHeading(BracePosition Index)
        {
            m_designer.ReportTitle(LanguageReport.GeneralChecks, ETitleType.Section);
        }

        public void ReportWebConnectorHeading(BracePosition index)
        {
            m_designer.ReportTitle(LanguageReport.Description(GetConnectorType(index)), ETitleType.Section);
        }

        public void ReportFlangeConnectorHeading(BracePosition index)
        {
            // Flange connectors are always titled as claw angle connections, whatever their type.
            m_designer.ReportTitle(LanguageReport.ClawAngleConnection, ETitleType.Section);
        }

        #endregion
        #endregion
    }
}
