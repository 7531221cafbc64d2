/*
 * Computes and reports the strength checks for a column web panel zone where a beam frames in with
 * a moment connection: web panel shear, column flange bending, web tension, web crushing and web
 * buckling. Each check pairs a capacity getter with a load getter read from the panel zone loads,
 * and passes both to the connection designer's ReportCapacity. When transverse, doubler, diagonal
 * or Morris stiffener designers are attached through the properties, the capacity getters switch
 * to the stiffened formulas or to those designers' own values. Stiffener designers, opposite-side
 * data, bolt row forces, the distance to the column end and the flange effective width are all set
 * after construction. They must be in place before the report and warning methods run, and the
 * stiffener properties read straight through to the attached designer.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using System;

namespace JalsaLia.BS5950_00.Design
{
    /// <summary>
    /// A class for design checks of the column panel zone (web)
    /// </summary>
    public class TColumnPanelZoneDesignerBS
    {
        /// <summary>
        /// Supplies every code formula used here: bearing length, design strength, crushing,
        /// buckling, panel shear, flange bending and web tension.
        /// </summary>
        private readonly BS5950_00.DesignCode.TDesignCodeBS m_designCode;
        private readonly DesignParametersBS m_designParameters;
        /// <summary>
        /// Supplies the panel zone shear and the signed top and bottom flange forces, where a
        /// negative value means compression.
        /// </summary>
        private readonly BS5950_00.Loads.SupportBeamDesignLoadsMomentConnectionsBS m_columnPanelZoneLoads;
        /// <summary>
        /// The stiffener designers are null until they are assigned through the properties below.
        /// The report and warning methods skip any that are still null.
        /// </summary>
        private TDoublerStiffenerDesignerBS m_doublerStiffenerDesigner;
        private TTransverseStiffenerDesignBS m_transverseStiffenerDesign;
        private TRibStiffenerDesignBS m_ribStiffenerDesign;
        private TDiagonalShearStiffenerDesignerBS m_diagonalStiffenersDesigner;
        private TMorrisStiffenerDesignerBS m_morrisStiffenersDesigner;

        private RBeamIInfo m_beamMemberInfo;
        private RSupportInfo m_supportMemberInfo;
        private RColumnPanelZoneInfo m_columnPanelZoneInfo;
        /// <summary>
        /// Both opposite-side fields are filled only by AssignOppositeData.
        /// </summary>
        private RBeamIInfo m_oppositeBeamMemberInfo;
        private RBeamToColumnConnectorInfo m_oppositeConnectorInfo;

        /// <summary>
        /// Holds the result of the last ReportColumnWebPanelShear call. It is filled only by
        /// ReportHorizontalShearZoneCapacities and exposed as ColumnWebPanelShearCapacity.
        /// </summary>
        private RCapacity m_columnWebPanelShear;
        /// <summary>
        /// Bolt row forces that are handed to the rib stiffener designer just before its tension
        /// zone report.
        /// </summary>
        private double[] m_tensionBoltRows;

        private readonly MomentConnectorTypes m_momentConnectorType;
        /// <summary>
        /// Set from outside through DistanceToColumnEnd. It feeds the bearing length used by the
        /// web tension, crushing and buckling checks.
        /// </summary>
        private double m_distanceToColumnEnd;
        /// <summary>
        /// Set from outside through BeamFlangeBendingEffectiveWidth. It feeds the flange bending
        /// capacity and the minimum effective width warning.
        /// </summary>
        private double m_beamFlangeBendingEffectiveWidth;
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;

        /// <summary>
        /// Report column web panel zone in shear capacity
        /// </summary>
        protected RCapacity ReportColumnWebPanelShear()
        {
            // Passes the capacity and load methods as delegates, together with a fixed number and
            // location 0. ReportHorizontalShearZoneCapacities keeps the returned RCapacity.
            return m_designer.ReportCapacity(GetColumnWebPanelShear, GetPanelZoneShearForce, 48, GetLocation());
        }

        /// <summary>
        /// Report column flange bending capacity
        /// </summary>
        protected RCapacity ReportColumnFlangeBending()
        {
            // Flange bending here and web tension below are both checked against the largest
            // tension flange force.
            return m_designer.ReportCapacity(GetColumnFlangeBending, GetMaxPufTension, 82, GetLocation());
        }

        /// <summary>
        /// Report column web tension capacity
        /// </summary>
        protected RCapacity ReportColumnWebTension()
        {
            return m_designer.ReportCapacity(GetColumnWebTension, GetMaxPufTension, 133, GetLocation());
        }
        /// <summary>
        /// Report column web crushing capacity
        /// </summary>
        protected RCapacity ReportColumnWebCrushing()
        {
            // Crushing here and buckling below share the largest compression flange force as their
            // load.
            return m_designer.ReportCapacity(GetColumnWebCrushing, GetMaxPufCompression, 17, GetLocation());
        }
        /// <summary>
        /// Report column web buckling capacity
        /// </summary>
        protected RCapacity ReportColumnWebBuckling()
        {
            return m_designer.ReportCapacity(GetColumnWebBuckling, GetMaxPufCompression, 89, GetLocation());
        }
        private bool IsTopFlangeInCompression()
        {
            // The -ZERO margin means a value within tolerance of zero does not count as
            // compression. For example, -50 counts as compression, while 0 and 1e-12 do not.
            return m_columnPanelZoneLoads.PufTopCompression() < -MathEx.ZERO;
        }
        private bool IsBottomFlangeInCompression()
        {
            return m_columnPanelZoneLoads.PufBottomCompression() < -MathEx.ZERO;
        }
        /// <summary>
        /// Doublers width (unloaded edge to unloaded edge)
        /// </summary>
        private double GetDoublersWidth()
        {
            // Gives the clear depth between root radii on both sides. For example, depth 300,
            // connected thickness 15 and root radius 12 give 300 - 2*(15+12) = 246.
            return m_supportMemberInfo.ConnectedDepth - 2 * (m_supportMemberInfo.ConnectedThickness + m_supportMemberInfo.SectionR);
        }

        /// <summary>
        /// Doublers thickness factor for very thin columns webs
        /// </summary>

        private double GetDoublerThicknessFactor()
        {
            // Defaults to 1 when the panel info does not name a doubler. When it does, the factor
            // is read from the doubler designer, so that designer must already be assigned.
            double lReturnValue = 1;
            if (HasDoublerStiffener)
            {
                lReturnValue = m_doublerStiffenerDesigner.ThicknessFactor;
            }
            return lReturnValue;
        }

        private bool GetIsDoublerStiffenerExist()
        {
            // Decided by the panel info's web stiffener type, not by whether a doubler designer
            // has been assigned.
            return m_columnPanelZoneInfo.WebStiffenerType == WebStiffenerType.Doubler;
        }

        /// <summary>
        /// Length of web failure perimeter in transverse tension (column web yielding and web tension failure)
        /// </summary>
        private double GetColumnWebTensionLength()
        {
            // The bearing length uses the beam top flange thickness, two zero arguments, the
            // connected thickness, the root radius, the end distance and the IsColumnEnd flag.
            // DistanceToColumnEnd must therefore be set before any web check runs.
            return m_designCode.GetBearingLengthCrushing(m_beamMemberInfo.tftop, 0,
                0, m_supportMemberInfo.ConnectedThickness,
                m_supportMemberInfo.SectionR, m_distanceToColumnEnd, m_designParameters.IsColumnEnd);
        }

        private double GetDistanceFromFlangeLoadToNearColumnEnd()
        {
            // Away from a column end the distance is INFINITE, so end effects drop out of the
            // buckling formula. At an end it is the beam depth less half the bottom flange; for
            // example, d 400 and tfbot 16 give 392.
            double lDistance = MathEx.INFINITE;
            if (!m_designParameters.IsColumnEnd) { return lDistance; }

            lDistance = m_beamMemberInfo.d - m_beamMemberInfo.tfbot / 2;
            return lDistance;
        }

        private int? CheckFlangeMinimumEffectiveWitdhAdequate()
        {
            int? lReturnValue = null;
            // Returns warning 7 unless the effective width strictly exceeds the code minimum for
            // the top flange width. Because the comparison is negated, a NaN on either side also
            // yields the warning, and equal widths do too.
            if (!(m_beamFlangeBendingEffectiveWidth > m_designCode.GetMinimumFlangeBendingEffectiveWidth(m_beamMemberInfo.bftop)))
            {
                lReturnValue = 7;
            }
            return lReturnValue;
        }

        private double? GetUnstiffenedColumnWebPanelInShear()
        {
            // Passing 0 in the doubler width slot gives the bare web capacity. The supplementary
            // plate variant below passes the clear doubler width in that slot instead.
            return m_designCode.ColumnWebPanelShear(m_supportMemberInfo.ConnectedDepth,
                m_supportMemberInfo.SectionTw, m_supportMemberInfo.ConnectedThickness, 0,
                m_supportMemberInfo.MaterialFy);
        }

        private double? GetColumnWebPanelInShearWithSupplementaryPlates()
        {
            return m_designCode.ColumnWebPanelShear(m_supportMemberInfo.ConnectedDepth, m_supportMemberInfo.SectionTw,
                                                    m_supportMemberInfo.ConnectedThickness, GetDoublersWidth(),
                                                    m_supportMemberInfo.MaterialFy);
        }

        private double? GetColumnWebPanelInShearWithDiagonalsStiffeners()
        {
            // The weaker of the diagonal's compression and tension capacities governs. Its
            // horizontal share uses cos(90 - slope), which is sin(slope); for example, 200 at a 30
            // degree slope adds 200 * cos 60 = 100.
            var lSmallerCapacity = Math.Min(m_diagonalStiffenersDesigner.DiagonalCompressionCapacity.Value,
                                            m_diagonalStiffenersDesigner.DiagonalTensionCapacity.Value);
            var lUnreinforcedColumnWebPanelCapacity = GetUnstiffenedColumnWebPanelInShear();
            var lDiagonalContribution = lSmallerCapacity *
                                  Math.Cos((90 - m_diagonalStiffenersDesigner.SlopeAngle) * (Math.PI / 180));

            // A null bare web capacity makes the whole stiffened result null rather than counting
            // only the diagonal part.
            if (!lUnreinforcedColumnWebPanelCapacity.HasValue) return null;

            return lUnreinforcedColumnWebPanelCapacity.Value + lDiagonalContribution;
        }

        private double? GetColumnWebPanelInShearWithMorrisStiffeners()
        {
            // Morris stiffeners add the weaker of their tension and compression capacities in
            // full, with no angle reduction as applied to diagonals.
            var lSmallerCapacity = Math.Min(m_morrisStiffenersDesigner.MorrisTensionCapacity.Value,
                                            m_morrisStiffenersDesigner.MorrisCompressionCapacity.Value);
            var lUnreinforcedColumnWebPanelCapacity = GetUnstiffenedColumnWebPanelInShear();
            var lMorrisContribution = lSmallerCapacity;

            if (!lUnreinforcedColumnWebPanelCapacity.HasValue) return null;

            return lUnreinforcedColumnWebPanelCapacity.Value + lMorrisContribution;
        }

        private RCapacity GetColumnWebPanelShearCapacity()
        {
            // Returns the value stored by the last shear report, not a fresh calculation.
            return m_columnWebPanelShear;
        }
        private bool GetIsTransverseStiffenerExist()
        {
            // Any location other than None counts. The Top and Bottom checks below both also
            // accept Both.
            return m_columnPanelZoneInfo.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }
        private bool GetIsTopTransverseStiffenersExist()
        {
            return m_columnPanelZoneInfo.TransverseStiffenersLocation == TransverseStiffenerLocation.Top ||
                m_columnPanelZoneInfo.TransverseStiffenersLocation == TransverseStiffenerLocation.Both;
        }
        private bool GetIsBottomTransverseStiffenersExist()
        {
            return m_columnPanelZoneInfo.TransverseStiffenersLocation == TransverseStiffenerLocation.Bottom ||
                m_columnPanelZoneInfo.TransverseStiffenersLocation == TransverseStiffenerLocation.Both;
        }
        private TransverseStiffenerLocation GetTransverseStiffenerLocation()
        {
            return m_transverseStiffenerDesign.Location;
        }
        private double GetTransverseStiffenerLength()
        {
            return m_transverseStiffenerDesign.Length;
        }
        private double GetTransverseStiffenerThickness()
        {
            return m_transverseStiffenerDesign.Thickness;
        }
        private double GetTransverseStiffenerWeldLeg()
        {
            return m_transverseStiffenerDesign.WeldLeg;
        }
        private double GetTransverseStiffenerArea()
        {
            return m_transverseStiffenerDesign.GrossArea;
        }
        private double GetTransverseStiffenerInertia()
        {
            return m_transverseStiffenerDesign.Inertia;
        }
        private double GetTransverseStiffenerDesignStrength()
        {
            return m_transverseStiffenerDesign.StiffenerDesignStrength;
        }
        private double? GetTransverseStiffenerCompressionCapacity()
        {
            return m_transverseStiffenerDesign.StiffenerCompressionCapacity;
        }
        /// <summary>
        /// True if column panel zone has transverse stiffeners in compression
        /// </summary>
        private bool HasTransverseStiffenersInCompression()
        {
            // A stiffener counts as loaded in compression when it sits at a flange whose force is
            // compression. With stiffeners at Both, a compressed top and a tensioned bottom, this
            // check and the tension check are both true.
            return (HasTopTransverseStiffeners && IsTopFlangeInCompression()) ||
                   (HasBottomTransverseStiffeners && IsBottomFlangeInCompression());
        }
        /// <summary>
        /// True if column panel zone has transverse stiffeners in tension
        /// </summary>
        private bool HasTransverseStiffenersInTension()
        {
            // Uses the negation of the compression test, so a flange force within tolerance of
            // zero counts as tension here.
            return (HasTopTransverseStiffeners && !IsTopFlangeInCompression()) ||
                   (HasBottomTransverseStiffeners && !IsBottomFlangeInCompression());
        }
        private bool GetIsMorrisStiffenerExist()
        {
            return m_columnPanelZoneInfo.WebStiffenerType == WebStiffenerType.Morris;
        }
        private double GetMorrisStiffenerThickness()
        {
            return m_morrisStiffenersDesigner.Thickness;
        }
        private double GetMorrisStiffenerWeldLeg()
        {
            return m_morrisStiffenersDesigner.WeldLeg;
        }

        private bool GetIsRibStiffenerExist()
        {
            // Rib stiffeners are detected by an assigned designer, whereas doubler and Morris
            // stiffeners are detected from the panel info's type.
            return m_ribStiffenerDesign != null;
        }
        private RRibStiffenerLocations GetRibStiffenerLocations()
        {
            return m_ribStiffenerDesign.Locations;
        }
        private double GetRibStiffenerThickness()
        {
            return m_ribStiffenerDesign.Thickness;
        }
        private double GetRibStiffenerWeldLeg()
        {
            return m_ribStiffenerDesign.WeldLeg;
        }
        private void AssignPotentialBoltForcesToRibStiffenerDesigner()
        {
            // Hands over the same array reference, so TensionBoltRows must be set before
            // ReportTensionZoneCapacities runs.
            m_ribStiffenerDesign.PotentialForcesInRowBolt = m_tensionBoltRows;
        }
        private int GetLocation()
        {
            // Every report in this class uses location 0.
            return 0;
        }

        private double GetPanelZoneShearForce()
        {
            return m_columnPanelZoneLoads.PanelZoneShear();
        }
        private double GetMaxPufTension()
        {
            return m_columnPanelZoneLoads.MaxPufTension();
        }
        private double GetMaxPufCompression()
        {
            return m_columnPanelZoneLoads.MaxPufCompression();
        }
        private double? GetColumnFlangeBending()
        {
            // When any flange has a transverse stiffener in tension, the stiffener's tension
            // capacity replaces the unstiffened flange bending formula entirely.
            if (HasTransverseStiffenersInTension())
            {
                return m_transverseStiffenerDesign.StiffenerTensionCapacity;
            }
            return m_designCode.ColumnFlangeBendingDirectlyWeldedBeam(m_beamFlangeBendingEffectiveWidth,
                m_beamMemberInfo.tw, m_beamMemberInfo.tftop, m_beamMemberInfo.MaterialFy);
        }

        private double? GetColumnWebTension()
        {
            if (HasTransverseStiffenersInTension())
            {
                return m_transverseStiffenerDesign.StiffenerTensionCapacity;
            }

            // Unstiffened web tension combines the web and connected thicknesses, the yield
            // strength, the bearing length and the doubler factor.
            return m_designCode.ColumnWebTensionDirectlyWeldedBeam(m_supportMemberInfo.SectionTw, m_supportMemberInfo.ConnectedThickness,
                m_supportMemberInfo.MaterialFy, GetColumnWebTensionLength(), DoublerThicknessFactor);
        }
        private double? GetColumnWebCrushing()
        {
            double? lReturnValue = null;
            // The design strength is taken for the thicker of the web thickness and the connected
            // thickness.
            var lDesignStrengthWithTransverseStiffeners = m_designCode.GetDesignStrength(m_supportMemberInfo.MaterialFy,
                        Math.Max(m_supportMemberInfo.SectionTw, m_supportMemberInfo.ConnectedThickness));

            if (HasTransverseStiffenersInCompression())
            {
                // With a compression stiffener, the strength is limited to the weaker of column
                // and stiffener. The code then combines the crushing value with the stiffener's
                // compression capacity.
                lDesignStrengthWithTransverseStiffeners = Math.Min(lDesignStrengthWithTransverseStiffeners, m_transverseStiffenerDesign.StiffenerDesignStrength);
                var lCompressionStiffenerCapacity = m_transverseStiffenerDesign.StiffenerCompressionCapacity.Value;
                lReturnValue = m_designCode.ColumnWebCrushingWithStiffener(m_designCode.ColumnWebCrushing(m_supportMemberInfo.SectionTw,
                    GetColumnWebTensionLength(), DoublerThicknessFactor, lDesignStrengthWithTransverseStiffeners),
                    lCompressionStiffenerCapacity);
            }
            else
            {
                lReturnValue = m_designCode.ColumnWebCrushing(m_supportMemberInfo.SectionTw,
                GetColumnWebTensionLength(), DoublerThicknessFactor, lDesignStrengthWithTransverseStiffeners);
            }
            return lReturnValue;
        }
        private double? GetColumnWebBuckling()
        {
            double? lReturnValue = null;
            if (HasTransverseStiffenersInCompression())
            {
                // As a side effect, the current doubler factor is written into the stiffener
                // designer before the stiffened buckling formula runs.
                m_transverseStiffenerDesign.DoublerThicknessFactor = DoublerThicknessFactor;
                lReturnValue = m_designCode.ColumnWebBucklingWithStiffener(Math.Max(m_supportMemberInfo.SectionTw, m_supportMemberInfo.ConnectedThickness),
                    m_supportMemberInfo.MaterialFy, m_supportMemberInfo.MaterialE, m_supportMemberInfo.SectionTw, m_transverseStiffenerDesign.CompressionStiffenerLength,
                    m_transverseStiffenerDesign.GrossArea, m_transverseStiffenerDesign.Inertia);
            }
            else
            {
                // Unstiffened buckling reuses the crushing capacity, the bearing length and the
                // distance to the column end. Away from a column end that distance is INFINITE.
                var lLengthWebCrushingCapacity = GetColumnWebTensionLength();
                lReturnValue = m_designCode.ColumnWebBuckling(m_supportMemberInfo.ConnectedDepth,
                    m_supportMemberInfo.SectionK, Math.Max(m_supportMemberInfo.SectionTw, m_supportMemberInfo.ConnectedThickness),
                    m_supportMemberInfo.SectionTw, m_supportMemberInfo.MaterialFy, GetColumnWebCrushing().Value,
                    GetDistanceFromFlangeLoadToNearColumnEnd(), lLengthWebCrushingCapacity, DoublerThicknessFactor,
                    m_designParameters.IsColumnEnd);
            }
            return lReturnValue;

        }
        private double? GetColumnWebPanelShear()
        {
            // Selects the formula by the panel info's stiffener type. Any type outside these four
            // yields null.
            switch (m_columnPanelZoneInfo.WebStiffenerType)
            {

                case WebStiffenerType.None:
                    {
                        return GetUnstiffenedColumnWebPanelInShear();
                    }
                case WebStiffenerType.Doubler:
                    {
                        return GetColumnWebPanelInShearWithSupplementaryPlates();
                    }
                case WebStiffenerType.Diagonal:
                    {
                        return GetColumnWebPanelInShearWithDiagonalsStiffeners();
                    }
                case WebStiffenerType.Morris:
                    {
                        return GetColumnWebPanelInShearWithMorrisStiffeners();
                    }
                default:
                    {
                        return null;
                    }
            }
        }
        /// <summary>
        /// For moment connections with column design
        /// </summary>
        public TColumnPanelZoneDesignerBS(BS5950_00.Loads.SupportBeamDesignLoadsMomentConnectionsBS loads, ConnectionDesignFramework.Design.ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,BS5950_00.DesignCode.TDesignCodeBS designCodeBS, ConnectionDesignFramework.Joint.DesignParametersBS designParameters,
            RBeamIInfo beamMemberInfo, RSupportInfo supportMemberInfo, RColumnPanelZoneInfo columnPanelZoneInfo, MomentConnectorTypes momentConnectorType)
        {
            // Fixes only the loads, code, parameters, member info and connector type here.
            // Stiffener designers and the geometric inputs are assigned later through the
            // properties.
            this.m_columnPanelZoneLoads = loads;
            this.m_designCode = designCodeBS;
            this.m_designParameters = designParameters;
            this.m_beamMemberInfo = beamMemberInfo;
            this.m_supportMemberInfo = supportMemberInfo;
            this.m_columnPanelZoneInfo = columnPanelZoneInfo;
            this.m_momentConnectorType = momentConnectorType;
            m_designer = designer;
        }

        /// <summary>
        /// For opposite sides when needed (transverse stiffeners, ribs...) 
        /// </summary>
        public void AssignOppositeData(RBeamIInfo OppositeBeamMemberInfo, RBeamToColumnConnectorInfo OppositeConnectorInfo)
        {
            // Must run before DoublerStiffenerDesigner is assigned, because that setter forwards
            // the opposite connector held here at that moment.
            m_oppositeBeamMemberInfo = OppositeBeamMemberInfo;
            m_oppositeConnectorInfo = OppositeConnectorInfo;
        }

        /// <summary>
        /// Set all limit state violation warnings
        /// </summary>
        public void CollectWebPanelZoneWarnings(object owner)
        {
            // Only directly welded connections get the effective width warning and the transverse
            // stiffener warnings. Every other connector type falls to the rib stiffener warnings,
            // and only when a rib designer exists.
            if (m_momentConnectorType == MomentConnectorTypes.DirectlyWelded)
            {
                //Don't collect flange bending effective width warning if transverse stiffener descisionly exists
                if (!m_columnPanelZoneInfo.IsTransverseStiffenerExist)
                {
                    m_designer.AddWarning(owner, CheckFlangeMinimumEffectiveWitdhAdequate(), WarningTypes.Design);
                }
                //Transverse stiffeners aren't designed if beam forces coincides (to the other web ...)
                if (m_transverseStiffenerDesign != null && !m_columnPanelZoneInfo.IsFlangeForcesCoincide)
                {
                    m_transverseStiffenerDesign.CollectStiffenerWarnings(owner);
                }
            }
            else if (m_ribStiffenerDesign != null)
            {//For the flexible case if ribStiffener designer isn't null check warnings
                m_ribStiffenerDesign.CollectWarnings(owner);
            }
        }
        /// <summary>
        /// Report transverse stiffener geometry
        /// </summary>
        public void ReportGeometryTransverseStiffener()
        {
            if (m_transverseStiffenerDesign != null)
            {
                m_transverseStiffenerDesign.ReportGeometry();
            }
        }
        /// <summary>
        /// Report doubler geometry
        /// </summary>
        public void ReportGeometryDoubler()
        {
            if (m_doublerStiffenerDesigner != null)
            {
                m_doublerStiffenerDesigner.ReportGeometryDoubler();
            }
        }

        public void ReportGeometryDiagonalStiffeners()
        {
            if (m_diagonalStiffenersDesigner != null)
            {
                m_diagonalStiffenersDesigner.ReportGeometryDiagonalStiffener();
            }
        }
        /// <summary>
        /// Report rib stiffener geometry
        /// </summary>
        public void ReportGeometryRibStiffener()
        {
            if (m_ribStiffenerDesign != null)
            {
                m_ribStiffenerDesign.ReportGeometry();
            }
        }

        /// <summary>
        /// Report table capacities
        /// </summary>
        public void ReportTensionZoneCapacities()
        {
            //Column flange bending and web tension if moment connection type isn't a rigid one
            if (m_momentConnectorType != MomentConnectorTypes.MomentEndPlate)
            {
                ReportColumnFlangeBending();
                ReportColumnWebTension();
            }
            //Transverse stiffeners
            if (m_transverseStiffenerDesign != null)
            {
                m_transverseStiffenerDesign.ReportTensionZoneCapacities();
            }
            //Ribs stiffeners
            if (m_ribStiffenerDesign != null)
            {
                // Bolt row forces must reach the rib designer before its report reads them.
                AssignPotentialBoltForcesToRibStiffenerDesigner();
                m_ribStiffenerDesign.ReportTensionZoneCapacities();
            }
            if (m_morrisStiffenersDesigner != null)
            {
                // Morris horizontal stiffener capacities are reported with the tension zone, and
                // only when a Morris designer is assigned.
                m_morrisStiffenersDesigner.ReportHorizontalStiffenersCapacities();
            }
        }

        /// <summary>
        /// Report table capacities
        /// </summary>
        public void ReportCompressionZoneCapacities()
        {
            //Column web crushing and web buckling if moment connection type isn't a rigid one
            if (m_momentConnectorType != MomentConnectorTypes.MomentEndPlate)
            {
                ReportColumnWebCrushing();
                ReportColumnWebBuckling();
            }
            //Transverse stiffeners
            if (m_transverseStiffenerDesign != null)
            {
                m_transverseStiffenerDesign.ReportCompressionZoneCapacities();
            }
        }
        public void ReportHorizontalShearZoneCapacities()
        {
            // Stores the result so that ColumnWebPanelShearCapacity returns it afterwards.
            m_columnWebPanelShear = ReportColumnWebPanelShear();
            if (m_diagonalStiffenersDesigner != null)
            {
                // The diagonal and Morris designers each receive the bare web capacity before
                // reporting their own capacities.
                m_diagonalStiffenersDesigner.UnreinforcedColumnWebPanelShearCapacity = GetUnstiffenedColumnWebPanelInShear();
                m_diagonalStiffenersDesigner.ReportDiagonalStiffenersCapacities();
            }
            if (m_morrisStiffenersDesigner != null)
            {
                m_morrisStiffenersDesigner.UnreinforcedColumnWebPanelShearCapacity = GetUnstiffenedColumnWebPanelInShear();
                m_morrisStiffenersDesigner.ReportDiagonalStiffenersCapacities();
            }
        }

        #region Properties

        /// <summary>
        /// Recomputed on every read, unlike ColumnWebPanelShearCapacity, which returns the stored
        /// report.
        /// </summary>
        public double? ColumnWebPanelShear
        {
            get
            {
                return GetColumnWebPanelShear();
            }
        }

        public double PanelZoneShearForce
        {
            get
            {
                return GetPanelZoneShearForce();
            }
        }

        public RCapacity ColumnWebPanelShearCapacity
        {
            get
            {
                return GetColumnWebPanelShearCapacity();
            }
        }

        public bool HasDoublerStiffener
        {
            get
            {
                return GetIsDoublerStiffenerExist();
            }
        }

        public double DoublerThicknessFactor
        {
            get
            {
                return GetDoublerThicknessFactor();
            }
        }

        public bool HasTransverseStiffeners
        {
            get
            {
                return GetIsTransverseStiffenerExist();
            }
        }
        public bool HasTopTransverseStiffeners
        {
            get
            {
                return GetIsTopTransverseStiffenersExist();
            }
        }

        public bool HasBottomTransverseStiffeners
        {
            get
            {
                return GetIsBottomTransverseStiffenersExist();
            }
        }

        public TransverseStiffenerLocation TransverseStiffenerLocation
        {
            get
            {
                // These transverse stiffener properties read the designer directly and need
                // TransverseStiffenerDesign assigned. The Has...TransverseStiffeners properties
                // read the panel info instead.
                return GetTransverseStiffenerLocation();
            }
        }

        public double TransverseStiffenerLength
        {
            get
            {
                return GetTransverseStiffenerLength();
            }
        }

        public double TransverseStiffenerThickness
        {
            get
            {
                return GetTransverseStiffenerThickness();
            }
        }

        public double TransverseStiffenerWeldLeg
        {
            get
            {
                return GetTransverseStiffenerWeldLeg();
            }
        }

        public double TransverseStiffenerArea
        {
            get
            {
                return GetTransverseStiffenerArea();
            }
        }

        public double TransverseStiffenerInertia
        {
            get
            {
                return GetTransverseStiffenerInertia();
            }
        }

        public double TransverseStiffenerDesignStrength
        {
            get
            {
                return GetTransverseStiffenerDesignStrength();
            }
        }
        public double? TransverseStiffenerCompressionCapacity
        {
            get
            {
                return GetTransverseStiffenerCompressionCapacity();
            }
        }

        public bool HasMorrisStiffeners
        {
            get
            {
                return GetIsMorrisStiffenerExist();
            }
        }

        public StiffenerLocation MorrisStiffenerLocation
        {
            // Reports only the designer's top location.
            get { return m_morrisStiffenersDesigner.TopLocation; }
        }

        /// <summary>
        /// The Morris thickness and weld leg properties need MorrisStiffenersDesigner assigned.
        /// </summary>
        public double MorrisStiffenerThickness
        {
            get
            {
                return GetMorrisStiffenerThickness();
            }
        }

        public double MorrisStiffenerWeldLeg
        {
            get
            {
                return GetMorrisStiffenerWeldLeg();
            }
        }

        public bool HasRibStiffeners
        {
            get
            {
                return GetIsRibStiffenerExist();
            }
        }

        /// <summary>
        /// The rib properties need RibStiffenerDesign assigned; HasRibStiffeners is false
        /// otherwise.
        /// </summary>
        public RRibStiffenerLocations RibStiffenerLocations
        {
            get
            {
                return GetRibStiffenerLocations();
            }
        }

        public double RibStiffenerThickness
        {
            get
            {
                return GetRibStiffenerThickness();
            }
        }

        public double RibStiffenerWeldLeg
        {
            get
            {
                return GetRibStiffenerWeldLeg();
            }
        }

        public double[] TensionBoltRows
        {
            get
            {
                // The array is returned and stored by reference, not copied.
                return m_tensionBoltRows;
            }
            set
            {
                m_tensionBoltRows = value;
            }
        }
        public double DistanceToColumnEnd
        {
            get { return m_distanceToColumnEnd; }
            set { m_distanceToColumnEnd = value; }
        }

        public double BeamFlangeBendingEffectiveWidth
        {
            get { return m_beamFlangeBendingEffectiveWidth; }
            set { m_beamFlangeBendingEffectiveWidth = value; }
        }
        public TDoublerStiffenerDesignerBS DoublerStiffenerDesigner
        {
            get
            {
                return m_doublerStiffenerDesigner;
            }
            set
            {
                // The doubler's length takes the opposite connector this designer holds.
                m_doublerStiffenerDesigner = value;
                value?.AssignOppositeData(m_oppositeConnectorInfo);
            }
        }
        public TTransverseStiffenerDesignBS TransverseStiffenerDesign
        {
            get
            {
                return m_transverseStiffenerDesign;
            }
            set
            {
                m_transverseStiffenerDesign = value;
            }
        }
        public TRibStiffenerDesignBS RibStiffenerDesign
        {
            get
            {
                return m_ribStiffenerDesign;
            }
            set
            {
                m_ribStiffenerDesign = value;
            }
        }

        public TDiagonalShearStiffenerDesignerBS DiagonalStiffenerDesigner
        {
            get { return m_diagonalStiffenersDesigner; }
            set { m_diagonalStiffenersDesigner = value; }
        }
        public TMorrisStiffenerDesignerBS MorrisStiffenersDesigner
        {
            get { return m_morrisStiffenersDesigner; }
            set { m_morrisStiffenersDesigner = value; }
        }
        #endregion
    }
}
