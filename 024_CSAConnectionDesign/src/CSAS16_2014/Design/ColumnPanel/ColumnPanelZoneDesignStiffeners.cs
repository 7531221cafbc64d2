/*
 * Checks a column panel-zone diagonal stiffener with the DesignCodeCSA formulas and writes the
 * results into the designer's report. ReportCapacities opens a design-capacity paragraph and
 * reports either the stiffener's compressive or its tensile resistance, then both fillet welds,
 * and closes the paragraph in a finally block. The compression-or-tension branch follows the sign
 * of the in-plane moment at the load case with the largest absolute moment. Each report pairs a
 * capacity delegate with a required-strength delegate. Required strengths take panel-zone shear
 * along the stiffener angle, and flange forces decide whether that force is compression or
 * tension.
 */
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements;
using System;
using MathExtensions;
using System.Linq;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel
{
    /// <summary>
    /// Holds no state beyond the five collaborators given to the constructor, so every check is
    /// recomputed from them each time the designer invokes a delegate.
    /// </summary>
    internal class DiagonalStiffenersDesign
    {
        private IDesignLoadsMomentConnectionsCSA m_loads;
        private ConnectionDesigner m_designer;
        private DesignCodeCSA m_designCode;
        private DiagonalStiffenersInfo m_stiffener;
        /// <summary>
        /// Both info objects are structs, so these fields hold copies taken at construction rather
        /// than references to the caller's values.
        /// </summary>
        private ColumnPanelZoneInfo m_panelZoneInfo;

        #region Capacity reporting

        /// <summary>
        /// Each report passes a capacity delegate, a required-strength delegate, a fixed numeric
        /// identifier (81 to 84 across the four checks) and the location from GetLocation.
        /// </summary>
        private RCapacity ReportDiagonalStiffenerTensileCapacity()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(DiagonalStiffenerCapacityAtTension), new SimpleFunctionDelegate(GetTensileRequiredStrength), 81, GetLocation());
        }

        private RCapacity ReportDiagonalStiffenerCompressiveCapacity()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(DiagonalStiffenerCapacityAtCompression), new SimpleFunctionDelegate(GetCompressiveRequiredStrength), 82, GetLocation());
        }

        private RCapacity ReportWeldToColumnFlangeCapacity()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(DiagonalStiffenerWeldToColumnFlangeCapacity), new SimpleFunctionDelegate(GetFilletWeldToColumnFlangeRequiredStrength), 83, GetLocation());
        }

        private RCapacity ReportWeldToColumnWebCapacity()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(DiagonalStiffenerWeldToColumnWebCapacity), new SimpleFunctionDelegate(GetFilletWeldToColumnWebRequiredStrength), 84, GetLocation());
        }
        #endregion

        #region Boolean checks
        private bool IsMomentCompressingTheTopFlange()
        {
            // A positive in-plane moment above the tolerance counts as compressing the top flange;
            // a negative moment or one within tolerance gives false.
            if (m_loads.InPlaneMoment() > DesignCodeCSA.ToleranceForMoments())
            {
                return true;
            }
            return false;
        }

        private bool IsTopFlangeInCompression()
        {
            // Starts as true, which is what the method returns if the delegate never assigns it.
            bool retVal = true;
            // Takes the index the designer finds for the largest absolute in-plane moment and
            // evaluates the moment sign at that same index, so a smaller moment of opposite sign
            // in another case does not decide the result.
            m_designer.MaximumValue(() => Math.Abs(m_loads.InPlaneMoment()), out int index);
            m_designer.ExecuteMethodAt(() => retVal = IsMomentCompressingTheTopFlange(), index);
            return retVal;
        }

        /// <summary>
        /// The other three flange states all derive from IsTopFlangeInCompression, so top
        /// compression always means bottom tension and top tension always means bottom compression.
        /// </summary>
        private bool IsTopFlangeInTension()
        {
            return (!IsTopFlangeInCompression());
        }

        private bool IsBottomFlangeInTension()
        {
            return (IsTopFlangeInCompression());
        }

        private bool IsBottomFlangeInCompression()
        {
            return (IsTopFlangeInTension());
        }
        #endregion

        /// <summary>
        /// Fixed location 0, shared by all four capacity reports in this class.
        /// </summary>
        private int GetLocation()
        {            
            return 0;            
        }

        private double GetStiffenerFy()
        {
            return m_stiffener.fy;
        }

        private double GetStiffenerFlangeGrossArea()
        {
            // Width less the corner snipe, times thickness, doubled: width 150, snipe 20 and
            // thickness 10 give 130 * 10 * 2 = 2600.
            return (m_stiffener.Width - m_stiffener.CornerSnipe) * m_stiffener.Thickness * 2.0;
        }

        private double GetStiffenerSlendernessFactor()
        {
            // Fb is fixed at 1.0. The Euler stress uses the column material's E (exposed as
            // ColumnSectionModulus), the stiffener length and the column RcTop, and
            // PlateSlenderness combines it with the stiffener Fy.
            double Fb = 1.0;
            double FE = m_designCode.PlateEulerBucklingStress(m_panelZoneInfo.ColumnSectionModulus, Fb, m_stiffener.Length, m_panelZoneInfo.RcTop);
            return m_designCode.PlateSlenderness(GetStiffenerFy(), FE);
        }

        private double GetColumnFlangeInteriorClearWidth()
        {
            // Half of the column top flange width outside the web: BfcTop 300 and Twc 12 give 144,
            // and a 10 thick doubler reduces that to 134.
            double w = (m_panelZoneInfo.BfcTop - m_panelZoneInfo.Twc) / 2.0;
            if (m_panelZoneInfo.ColumnWebHasDoublerPlate)
            {
                return w - m_panelZoneInfo.WebDoublerThickness;
            }
            return w;
        }

        private double WeldLongitudinalReductionFactor()
        {
            // Always called with the arguments 0 and 90, so the factor is the same for every
            // stiffener.
            return m_designCode.WeldStrengthReductionFactor(0.0, 90.0);
        }

        private bool IsDiagonalInCompression()
        {
            // With an opposite member, the test compares PufTop against PufTopLeft and
            // PufBottomLeft against PufBottom. Otherwise it checks only the signs of PufBottom and
            // PufTop against MathEx.ZERO. The result switches which of the two required-strength
            // methods below is nonzero.
            if (m_panelZoneInfo.OppositeMember)
            {
                return ((m_loads.PufTop() - m_loads.PufTopLeft()) > MathExtensions.MathEx.ZERO) || ((m_loads.PufBottomLeft() - m_loads.PufBottom()) > MathExtensions.MathEx.ZERO);
            }
            else
            {
                return (m_loads.PufBottom() < MathExtensions.MathEx.ZERO) || (m_loads.PufTop() > MathExtensions.MathEx.ZERO);
            }
        }

        private double GetCompressiveRequiredStrength()
        {
            double Cr = 0.0;
            if (!IsDiagonalInCompression()) return Cr;
            // Shear of -500 at Angle 60 gives 500 / 0.5 = 1000. The cosine divisor shrinks as
            // Angle nears 90 degrees, so the required force grows.
            Cr = Math.Max(Math.Abs(m_loads.PanelZoneShear()), 0.0) / MathEx.CosDeg(m_stiffener.Angle);
            return Cr;
        }

        private double GetTensileRequiredStrength()
        {
            double Tr = 0.0;
            // Mirror of the compressive case, so for a given state of the loads at most one of the
            // two methods returns a nonzero value.
            if (IsDiagonalInCompression()) return Tr;
            Tr = Math.Max(Math.Abs(m_loads.PanelZoneShear()), 0.0) / MathEx.CosDeg(m_stiffener.Angle);
            return Tr;
        }

        private double GetFilletWeldToColumnFlangeRequiredStrength()
        {
            // Because at most one of the two is nonzero, the maximum is simply the stiffener force
            // in whichever sense it acts.
            return Math.Max(GetCompressiveRequiredStrength(), GetTensileRequiredStrength());
        }

        private double GetFilletWeldToColumnWebRequiredStrength()
        {
            // Same force as the flange weld; both welds carry the full stiffener force.
            return Math.Max(GetCompressiveRequiredStrength(), GetTensileRequiredStrength());
        }

        #region Capacity check methods

        private double? DiagonalStiffenerCapacityAtTension()
        {
            double Ag = GetStiffenerFlangeGrossArea();
            return m_designCode.TensionYielding(Ag, GetStiffenerFy());
        }

        private double? DiagonalStiffenerCapacityAtCompression()
        {            
            double ky = 1.34; // maximum value.
            // The gross area and Fy are the same ones the tensile check uses, so the two
            // resistances differ only through the slenderness and ky.
            return m_designCode.PlateCompressiveResitance(GetStiffenerFlangeGrossArea(), GetStiffenerFy(), GetStiffenerSlendernessFactor(), ky);
        }

        private double? DiagonalStiffenerWeldToColumnFlangeCapacity()
        {
            // With no weld type selected, null is returned instead of a resistance.
            if (m_stiffener.WeldType == WeldTypeDraw.None)
            {
                return null;
            }
            // The flange weld runs the stiffener width less one corner snipe, e.g. 150 - 20 = 130.
            // The last argument is 4 here against 2 for the web weld.
            double s = m_stiffener.Width - m_stiffener.CornerSnipe;
            return m_designCode.WeldCapacityForFillets(m_stiffener.WeldSize, s, m_stiffener.WeldStrength, 90.0, WeldLongitudinalReductionFactor(), 4);                    
        }

        private double? DiagonalStiffenerWeldToColumnWebCapacity()
        {
            // Snipes at both ends shorten the web weld: Length 500 with a 20 snipe gives 500 - 40
            // = 460.
            double s = m_stiffener.Length - 2.0 * m_stiffener.CornerSnipe;            
            return m_designCode.WeldCapacityForFillets(m_stiffener.WeldSize, s, m_stiffener.WeldStrength, 90.0, WeldLongitudinalReductionFactor(), 2);            
        }
        #endregion

        public DiagonalStiffenersDesign(IDesignLoadsMomentConnectionsCSA loads, ConnectionDesigner designer, DesignCodeCSA designCode, DiagonalStiffenersInfo stiffener, ColumnPanelZoneInfo panelZoneInfo)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_stiffener = stiffener;
            m_panelZoneInfo = panelZoneInfo;
        }

        #region Reporting functionality
        // -------------------
        // Geometrical Details
        // -------------------                        
        public void ReportGeometry()
        {
            
        }

        // -------------------
        // Component Capacity
        // -------------------       
        public void ReportCapacities()
        {
            // ReportEnd sits in the finally block, so the paragraph opened here is closed even
            // when a check throws.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DiagonalStiffeners);
            try
            {
                // The branch comes from the moment sign via IsBottomFlangeInCompression, while the
                // paired required strength is decided separately by IsDiagonalInCompression from
                // the flange forces.
                if (IsBottomFlangeInCompression())
                {
                    ReportDiagonalStiffenerCompressiveCapacity();
                }
                else
                {
                    ReportDiagonalStiffenerTensileCapacity();
                }
                ReportWeldToColumnFlangeCapacity();
                ReportWeldToColumnWebCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void CollectWarnings(object owner)
        {   
        }

        #endregion        
    }

    /// <summary>
    /// Immutable description of the diagonal stiffener plate: geometry, yield stress, weld data and
    /// its inclination Angle, which MathEx.CosDeg reads in degrees.
    /// </summary>
    internal struct DiagonalStiffenersInfo
    {
        private readonly double m_thickness;
        private readonly double m_width;
        private readonly double m_length;
        private readonly double m_weldSize;
        private readonly double m_fy;
        private readonly double m_cornerSnipe;
        private readonly double m_angle;
        private readonly double m_weldStrength;
        private readonly WeldTypeDraw m_weldType;
        private readonly bool m_fullWeldLength;
        private readonly double m_weldLength;
        /// <summary>
        /// Stores each argument as given. The design formulas receive these values directly, so
        /// zero or negative dimensions reach them unchanged.
        /// </summary>
        public DiagonalStiffenersInfo(double thickness, double width, double length, double weldSize, double fy, double cornerSnipe, double angle, double weldStrength, WeldTypeDraw weldType, bool fullWeldLength, double weldLength)
        {
            m_thickness = thickness;
            m_width = width;
            m_length = length;
            m_weldSize = weldSize;
            m_fy = fy;
            m_cornerSnipe = cornerSnipe;
            m_angle = angle;
            m_weldStrength = weldStrength;
            m_weldType = weldType;
            m_fullWeldLength = fullWeldLength;
            m_weldLength = weldLength;            
        }

        public double Width { get { return m_width; } }
        public double Thickness { get { return m_thickness; } }
        public double fy { get { return m_fy; } }
        public double Angle { get { return m_angle; } }
        public double CornerSnipe { get { return m_cornerSnipe; } }
        public double Length { get { return m_length; } }
        public double WeldStrength { get { return m_weldStrength; } }
        public double WeldSize { get { return m_weldSize; } }
        public WeldTypeDraw WeldType { get { return m_weldType; } }
        public bool FullWeldLength { get { return m_fullWeldLength; } }
        public double WeldLength { get { return m_weldLength; } }
    }
}
