/*
 * Designs a Morris stiffener by splitting it into a diagonal plate, checked by
 * TDiagonalShearStiffenerDesignerBS, and a horizontal plate, checked by
 * TTransverseStiffenerBaseDesignBS. Both are built once in the constructor from the same stiffener
 * info. Geometry and capacity report calls are forwarded to whichever of the two handles that
 * part. The unreinforced web panel shear capacity is held here and copied into the diagonal
 * designer only when its capacities are reported, so it must be set on this object first.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;
using JalsaLia.BS5950_00.DesignCode;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Reports;
using JalsaLia.LanguageStrings;
using JalsaLia.BS5950_00.Loads;

namespace JalsaLia.BS5950_00.Design
{
    public class TMorrisStiffenerDesignerBS
    {
        readonly TDiagonalShearStiffenerDesignerBS m_diagonalDesigner;       
        readonly TTransverseStiffenerBaseDesignBS m_transverseStiffener;
        /// <summary>
        /// Pushed into m_diagonalDesigner only by ReportDiagonalStiffenersCapacities, so a value
        /// set after that call reaches the diagonal designer at the next report.
        /// </summary>
        double? m_unreinforcedColumnWebPanelShearCapacity;

        RMorrisStiffenerInfo m_morrisStiffenerInfo;

        readonly ConnectionDesigner m_designer;

        protected RCapacity ReportStiffenerWeldToColumnWebForTension()
        {
            // The horizontal plate's weld-to-web capacity is compared with TensionBtwBolts from
            // the stiffener info, at location 0.
            return m_designer.ReportCapacity(GetStiffenerWeldToColumnWebForTension, GetTension, CapacityDescriptors.MorrisStiffenerWeldTension, GetLocation());
        }

        protected double? GetStiffenerWeldToColumnWebForTension()
        {
            return m_transverseStiffener.StiffenerWeldToColumnWebTension;                       
        }

        protected double GetTension()
        {
            return m_morrisStiffenerInfo.TensionBtwBolts;
        }

        protected int GetLocation()
        {
            return 0;
        }

        public TMorrisStiffenerDesignerBS(SupportBeamDesignLoadsMomentConnectionsBS Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeBS DesignCodeBS, DesignParametersBS DesignParameters, RMorrisStiffenerInfo MorrisStiffenerInfo, RSupportInfo SupportInfo)
        {
            m_designer = Designer;
            m_morrisStiffenerInfo = MorrisStiffenerInfo;

            // The diagonal plate takes DiagonalLength and shares width, thickness and material
            // with the horizontal plate, which takes the basic plate length instead.
            RRectangularFixedPlateInfo lDiagonalPlate = new RRectangularFixedPlateInfo(m_morrisStiffenerInfo.DiagonalLength, m_morrisStiffenerInfo.BasicPlateInfo.Geometry.Width, m_morrisStiffenerInfo.BasicPlateInfo.Geometry.Thickness, m_morrisStiffenerInfo.Material);
            RRectangularFixedPlateInfo lHorizontalPlate = new RRectangularFixedPlateInfo(m_morrisStiffenerInfo.BasicPlateInfo.Geometry.Length, m_morrisStiffenerInfo.BasicPlateInfo.Geometry.Width, m_morrisStiffenerInfo.BasicPlateInfo.Geometry.Thickness, m_morrisStiffenerInfo.Material);
            // A new weld record is built from the stiffener's weld fields for the horizontal
            // plate, while the diagonal plate receives the stiffener's WeldInfo as it is.
            RWeldInfo lWeld = new RWeldInfo(m_morrisStiffenerInfo.WeldInfo.Weld, m_morrisStiffenerInfo.WeldInfo.WeldType, m_morrisStiffenerInfo.WeldInfo.WeldSize);
            RStiffenerBasicPlateInfo lBasicPlateInfo = new RStiffenerBasicPlateInfo(lHorizontalPlate, lWeld, m_morrisStiffenerInfo.CornerClipLength, m_morrisStiffenerInfo.CornerClipWidth);
            // Corner clip sizes and the Morris stiffener's SlopeAngle are passed on, so the
            // diagonal designer derives its cosine factor from that angle.
            m_diagonalDesigner = new TDiagonalShearStiffenerDesignerBS(Loads, Designer, Optimizer, DesignCodeBS, DesignParameters, new RDiagonalStiffenersInfo(lDiagonalPlate, m_morrisStiffenerInfo.WeldInfo, m_morrisStiffenerInfo.CornerClipLength, m_morrisStiffenerInfo.CornerClipWidth, m_morrisStiffenerInfo.SlopeAngle));
            // The transverse design needs only the opposite-connection flag from the design
            // parameters, plus the support info and the horizontal plate.
            m_transverseStiffener = new TTransverseStiffenerBaseDesignBS(DesignCodeBS, DesignParameters.HasOppositeConnection, SupportInfo, lBasicPlateInfo);
        }

        public void ReportGeometry()
        {
            // Unlike the diagonal geometry report, this issues one check without calling
            // ReportBegin or ReportEnd.
            m_designer.ReportCheck(LanguageReport.Width, m_transverseStiffener.CheckTransverseStiffenerWidth, DataType.Length);
        }

        public void ReportGeometryDiagonalStiffener()
        {
            m_diagonalDesigner.ReportGeometryDiagonalStiffener();     
        }

        public void ReportDiagonalStiffenersCapacities()
        {
            // This assignment must come before the report, since the diagonal designer reads the
            // capacity through .Value when computing its demand.
            m_diagonalDesigner.UnreinforcedColumnWebPanelShearCapacity = m_unreinforcedColumnWebPanelShearCapacity;
            m_diagonalDesigner.ReportDiagonalStiffenersCapacities();
        }

        public void ReportHorizontalStiffenersCapacities()
        {
            // Reports only the weld check and opens no paragraph here.
            ReportStiffenerWeldToColumnWebForTension();
        }

        public StiffenerLocation TopLocation
        {
            get
            {
                return m_morrisStiffenerInfo.TopLocation;
            }
        }

        public double Thickness
        {
            get
            {
                return m_morrisStiffenerInfo.BasicPlateInfo.Geometry.Thickness;
            }
        }

        public double WeldLeg
        {
            get
            {
                return m_morrisStiffenerInfo.WeldInfo.WeldSize;
            }
        }

        public double? MorrisTensionCapacity
        {
            get
            {
                // Forwarded, so each read recomputes area times yield strength in the diagonal
                // designer.
                return m_diagonalDesigner.DiagonalTensionCapacity;
            }
        }

        public double? MorrisCompressionCapacity
        {
            get
            {
                // Each read calls the design code's plate buckling calculation again through the
                // diagonal designer.
                return m_diagonalDesigner.DiagonalCompressionCapacity;
            }
        }

        public double? UnreinforcedColumnWebPanelShearCapacity
        {
            get
            {
                return m_unreinforcedColumnWebPanelShearCapacity;
            }
            set
            {
                m_unreinforcedColumnWebPanelShearCapacity = value;
            }
        }
    }
}
