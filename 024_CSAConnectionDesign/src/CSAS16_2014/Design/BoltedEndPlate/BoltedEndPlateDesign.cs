/*
 * Sizes and checks a bolted end-plate beam-to-column moment connection. Each capacity method reads
 * the shared geometry and loads and asks the design-code object for a resistance. A matching
 * Report method pairs that resistance with a demand and hands both to the designer. The flange in
 * tension is chosen from the sign of the in-plane moment, and that choice decides which bolt
 * layout, lever arms and flange data every calculation uses. Geometry checks compare dimensions
 * with seismic parametric limits or with minimum spacing and edge distances. Optimization writes
 * candidate bolts, layouts, plate thicknesses and weld sizes into the shared geometry object, so
 * each capacity sees the last candidate written.
 */
using System;
using System.Collections.Generic;
using General.Core;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.Design;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

using static ConnectionDesignFramework.Design.DesignTolerances;

namespace CSAConnectionDesign.CSAS16_2014.Design.BoltedEndPlate
{
    internal partial class BoltedEndPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private enum Location
        {
            Top,
            Bottom,
            Both
        }

        /// <summary>
        /// Location code passed unchanged to every ReportCapacity call and returned by
        /// IDesignReport.Location, so every row this instance reports is filed under the same
        /// position.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Supplies every resistance, tolerance and limit used here. GetMcf and GetPcf branch on
        /// IsSeismic(), while the capacity, limit and optimization methods branch on the
        /// SeismicProvisions property.
        /// </summary>
        private readonly DesignCodeCSA m_designCode;
        /// <summary>
        /// Report sink that receives capacity/demand pairs, geometry check rows and the begin/end
        /// markers of each report section.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Load source. InPlaneMoment() decides the tension flange, M() and P() feed the flange
        /// forces and Mu, and V() is the shear demand. Report checks it for null and then prints
        /// only the design-code header.
        /// </summary>
        private readonly SupportBeamDesignLoadsMomentConnectionsCSA m_loads;
        /// <summary>
        /// Receives candidate lists, each with a setter lambda and the capacities the candidate
        /// must satisfy. The setters write into m_geometry.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Mutable geometry shared by every calculation. The optimizer setters overwrite its bolt,
        /// bolt layouts, plate thickness and weld sizes, so every capacity reflects whatever was
        /// last written here.
        /// </summary>
        private readonly BoltedEndPlateInfo m_geometry;
        /// <summary>
        /// Optional panel-zone design. When it is null, the column-side, panel-zone and stiffener
        /// report sections are skipped entirely.
        /// </summary>
        private readonly ColumnPanelZoneDesign m_panelZone;

        /// <summary>
        /// Pairs the seismic bolt moment capacity with the column-face moment Mcf. The numeric
        /// argument and m_location go to the designer unchanged. The capacity side is null outside
        /// seismic provisions and for layouts other than BUEP and BSEP.
        /// </summary>
        private RCapacity ReportBoltMomentCapacity()
        {
            return m_designer.ReportCapacity(GetBoltMomentCapacity,
                                             GetMcf,
                                             117,
                                             m_location);
        }

        /// <summary>
        /// Pairs the seismic end-plate moment capacity with the same Mcf demand. Like the bolt
        /// moment check, it is null for non-seismic design and for layouts other than BUEP and
        /// BSEP.
        /// </summary>
        private RCapacity ReportEndPlateMomentCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateMomentCapacity,
                                             GetMcf,
                                             118,
                                             m_location);
        }

        /// <summary>
        /// Shear yielding of the extended plate portion is compared with GetPcf_2, a value derived
        /// from the probable flange force rather than from a moment. The capacity is null for flush
        /// and stiffened layouts.
        /// </summary>
        private RCapacity ReportShearYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetShearYieldingCapacity,
                                             GetPcf_2,
                                             119,
                                             m_location);
        }

        /// <summary>
        /// Shear rupture of the extended plate portion uses the same Pcf_2 demand and the same
        /// layout filter as shear yielding.
        /// </summary>
        private RCapacity ReportShearRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetShearRuptureCapacity,
                                             GetPcf_2,
                                             120,
                                             m_location);
        }

        /// <summary>
        /// Bolt group shear is compared with the beam shear V. The capacity switches between
        /// slip-critical and bearing-type resistance inside GetBoltShearCapacity.
        /// </summary>
        private RCapacity ReportBoltsShearCapacity()
        {
            return m_designer.ReportCapacity(GetBoltShearCapacity,
                                             GetVcf,
                                             121,
                                             m_location);
        }

        /// <summary>
        /// Bearing on the end plate is compared with V. Only the compression-flange bolt rows enter
        /// the capacity.
        /// </summary>
        private RCapacity ReportBoltBearingEndPlateCapacity()
        {
            return m_designer.ReportCapacity(GetBoltBearingEndPlateCapacity,
                                             GetVcf,
                                             122,
                                             m_location);
        }

        /// <summary>
        /// Bearing on the column flange is compared with V. This row is reported only from the
        /// column-side section, which needs a panel zone.
        /// </summary>
        private RCapacity ReportBoltBearingColumnFlangeCapacity()
        {
            return m_designer.ReportCapacity(GetBoltBearingColumnFlangeCapacity,
                                             GetVcf,
                                             123,
                                             m_location);
        }

        /// <summary>
        /// Plate flexural yielding, bolt rupture without prying and bolt rupture with prying are
        /// the three non-seismic flexural checks. All three compare with Mu, the required moment
        /// built from |M| and P.
        /// </summary>
        private RCapacity ReportEndPlateFlexuralYielding()
        {
            return m_designer.ReportCapacity(GetEndPlateFlexuralYielding,
                                             GetMu,
                                             124,
                                             m_location);
        }

        /// <summary>
        /// Bolt rupture without prying against Mu. The capacity is null under seismic provisions.
        /// </summary>
        private RCapacity ReportBoltRuptureNoPrying()
        {
            return m_designer.ReportCapacity(GetBoltRuptureNoPrying,
                                             GetMu,
                                             125,
                                             m_location);
        }

        /// <summary>
        /// Bolt rupture with prying against Mu. The capacity is null under seismic provisions, and
        /// also when the plate behaves as thick.
        /// </summary>
        private RCapacity ReportBoltRuptureWithPrying()
        {
            return m_designer.ReportCapacity(GetBoltRuptureWithPrying,
                                             GetMu,
                                             126,
                                             m_location);
        }

        /// <summary>
        /// The top-flange weld is compared with the top flange axial force from GetPcf_top,
        /// whichever flange currently carries tension. The capacity is null when that force is
        /// below the Force tolerance or when there is no top weld.
        /// </summary>
        private RCapacity ReportTensionTopFlangeWeldCapacity()
        {
            return m_designer.ReportCapacity(GetTopTensionFlangeWeldCapacity,
                                             GetPcf_top,
                                             108,
                                             m_location);
        }

        /// <summary>
        /// The bottom-flange weld is compared with the bottom flange axial force from GetPcf_bot.
        /// The null rules are the same as for the top weld, applied to the bottom flange.
        /// </summary>
        private RCapacity ReportTensionBottomFlangeWeldCapacity()
        {
            return m_designer.ReportCapacity(GetBottomTensionFlangeWeldCapacity,
                                             GetPcf_bot,
                                             109,
                                             m_location);
        }

        /// <summary>
        /// Web fillet weld capacity against beam shear V. It is null when no web weld is drawn.
        /// </summary>
        private RCapacity ReportWebShearWeldCapacity()
        {
            return m_designer.ReportCapacity(GetWebShearWeldCapacity,
                                             GetVcf,
                                             127,
                                             m_location);
        }

        /// <summary>
        /// Compares the web weld strength with the tensile yielding resistance of the web strip
        /// along the weld length. This checks whether the weld can develop the web rather than
        /// carry a load.
        /// </summary>
        private RCapacity ReportWebWeldStrengthToReachYieldStress()
        {
            return m_designer.ReportCapacity(GetWebWeldStrength,
                                             GetWebYieldStress,
                                             128,
                                             m_location);
        }

        /// <summary>
        /// Top is the tension flange when the in-plane moment is below the Moment tolerance
        /// imported from DesignTolerances; otherwise the bottom flange is. Every
        /// tension/compression choice in this class goes through this test.
        /// </summary>
        private bool IsTopInTension()
        {
            return m_loads.InPlaneMoment() < Moment;
        }

        /// <summary>
        /// Flipping the moment sign swaps which FlangeInfo supplies the layout, pfi, pfo and pb to
        /// the plate, bolt-rupture and weld calculations.
        /// </summary>
        private FlangeInfo GetTensionFlange()
        {
            return IsTopInTension() ? m_geometry.TopFlange : m_geometry.BottomFlange;
        }

        /// <summary>
        /// Opposite of GetTensionFlange. Bolt shear and both bearing checks take their row counts
        /// and spacing from this flange.
        /// </summary>
        private FlangeInfo GetCompressionFlange()
        {
            return IsTopInTension() ? m_geometry.BottomFlange : m_geometry.TopFlange;
        }

        /// <summary>
        /// Mean of the top and bottom flange thicknesses. For example, tfTop = 16 and tfb = 14 give
        /// 15. Mu, Pcf and the flange axial forces use this value for both flanges.
        /// </summary>
        private double GetBeamAverageFlangeThickness_tf()
        {
            return (m_geometry.BeamSection.tfTop + m_geometry.GetBeam_tfb()) / 2.0;
        }

        /// <summary>
        /// Thickness of the compression-side flange: the bottom flange when the top is in tension,
        /// else the top. It feeds the column-flange bearing clearance.
        /// </summary>
        private double GetBeamCompressionFlange_tf()
        {
            return IsTopInTension() ? m_geometry.GetBeam_tfb() : m_geometry.BeamSection.tfTop;
        }

        /// <summary>
        /// Width of the tension-side flange. It is used only for the seismic plastic-hinge distance
        /// in GetMcf.
        /// </summary>
        private double GetBeamTensionFlange_bf()
        {
            return IsTopInTension() ? m_geometry.BeamSection.bfTop : m_geometry.GetBeam_bfb();
        }

        /// <summary>
        /// Hole dimension from bolt diameter, hole type, the true flag and slot direction. It feeds
        /// the plate effective width for prying, the rupture hole width and both bearing checks.
        /// </summary>
        private double GetBoltHoleDiameter()
        {
            return m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter,
                                                  m_geometry.HoleType,
                                                  true,
                                                  m_geometry.SlotDirection);
        }

        /// <summary>
        /// Picks the yield-line parameter for the tension flange's layout and turns it into Mpl
        /// using plate Fy and thickness. Flush layouts use only the inner distance pfi, extended
        /// layouts add pfo, and stiffened layouts also take the vertical edge distance de. The
        /// lever-arm list must hold as many entries as the chosen case indexes. A layout outside
        /// the seven cases throws ArgumentException.
        /// </summary>
        private double GetEndPlateYield_Mpl()
        {
            double Fy = m_geometry.PlateMaterial.Fy;
            double thickness = m_geometry.EndPlateThickness;
            
            double b = m_geometry.GetEndPlateWidth();
            double g = m_geometry.BoltGauge;
            double de = m_geometry.EdgeDistance_dev;

            FlangeInfo tensionFlange = GetTensionFlange();
            
            double pff = tensionFlange.Distance_pfi;
            double pfo = tensionFlange.Distance_pfo;
            double pb = tensionFlange.Spacing_pb;

            // Lever arms are fetched with false here, whereas bolt rupture and the seismic
            // capacities fetch them with true.
            IReadOnlyList<double> h = IsTopInTension() ? m_geometry.GetTopFlangeBoltsLeverArms(false) :
                                                         m_geometry.GetBottomFlangeBoltsLeverArms(false);

            double yieldLine;
            // The layout comes from the tension flange only, so top and bottom may differ and the
            // other flange's layout does not affect Mpl.
            switch(tensionFlange.GetConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                    yieldLine = m_designCode.EndPlateYieldPattern_2RowFlush(b, pff, g, h[0]);
                    break;

                case BEPBoltConfiguration.Unstiffened4Flush:
                    yieldLine = m_designCode.EndPlateYieldPattern_4RowFlush(b, pff, pb, g, h[0], h[1]);
                    break;

                case BEPBoltConfiguration.Unstiffened4Extended:
                    yieldLine = m_designCode.EndPlateYieldPattern_4RowExtendedUnstiffened(b, pff, pfo, g, h[0], h[1]);
                    break;

                case BEPBoltConfiguration.Stiffened4Extended:
                    yieldLine = m_designCode.EndPlateYieldPattern_4RowExtendedStiffened(b, pff, pfo, g, de, h[0], h[1]);
                    break;

                case BEPBoltConfiguration.Unstiffened6Extended:
                    yieldLine = m_designCode.EndPlateYieldPattern_6RowExtendedUnstiffened(b, pff, pfo, pb, g,
                                                                                          h[0], h[1], h[2]);
                    break;

                case BEPBoltConfiguration.Unstiffened8Extended:
                    yieldLine = m_designCode.EndPlateYieldPattern_8RowExtendedUnstiffened(b, pff, pfo, pb, g,
                                                                                          h[0], h[1], h[3]);
                    break;

                case BEPBoltConfiguration.Stiffened8Extended:
                    yieldLine = m_designCode.EndPlateYieldPattern_8RowExtendedStiffened(b, pff, pfo, pb, g, de,
                                                                                        h[0], h[1], h[3]);
                    break;

                default:
                    throw new ArgumentException();
            }

            // The yield-line value carries all the geometry; Fy and thickness are applied only at
            // this last step.
            return m_designCode.EndPlateYielding_Mpl(Fy, thickness, yieldLine);
        }

        /// <summary>
        /// Tu is built in three steps: Fub from bolt grade and diameter, then Fnt from Fub, then Tu
        /// from bolt area and Fnt. The layout formula then combines Tu with the tension-side lever
        /// arms. No plate property enters this value.
        /// </summary>
        private double GetBoltRuptureNoPrying_Mnp()
        {
            double a = m_geometry.Bolt.Area; // Ab
            double Fub = m_designCode.BoltMinimumTensileStrength(m_geometry.Bolt.Grade,
                                                                 m_geometry.Bolt.Diameter);
            double Fnt = m_designCode.NominalTensileStrength_Fnt(Fub);
            double Tu = m_designCode.BoltUltimateTensileCapacity(a, Fnt);

            FlangeInfo tensionFlange = GetTensionFlange();

            IReadOnlyList<double> h = IsTopInTension() ? m_geometry.GetTopFlangeBoltsLeverArms(true) :
                                                         m_geometry.GetBottomFlangeBoltsLeverArms(true);

            // Each case passes exactly as many lever arms as its layout has bolt rows on the
            // tension side: one for two bolts flush, up to four for eight-bolt layouts.
            switch (tensionFlange.GetConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                    return m_designCode.BoltRuptureNoPrying_2RowFlush(Tu, h[0]);

                case BEPBoltConfiguration.Unstiffened4Flush:
                    return m_designCode.BoltRuptureNoPrying_4RowFlush(Tu, h[0], h[1]);

                case BEPBoltConfiguration.Unstiffened4Extended:
                    return m_designCode.BoltRuptureNoPrying_4RowExtendedUnstiffened(Tu, h[0], h[1]);

                case BEPBoltConfiguration.Stiffened4Extended:
                    return m_designCode.BoltRuptureNoPrying_4RowExtendedStiffened(Tu, h[0], h[1]);

                case BEPBoltConfiguration.Unstiffened6Extended:
                    return m_designCode.BoltRuptureNoPrying_6RowExtendedUnstiffened(Tu, h[0], h[1], h[2]);

                case BEPBoltConfiguration.Unstiffened8Extended:
                    return m_designCode.BoltRuptureNoPrying_8RowExtendedUnstiffened(Tu, h[0], h[1], h[2], h[3]);

                case BEPBoltConfiguration.Stiffened8Extended:
                    return m_designCode.BoltRuptureNoPrying_8RowExtendedStiffened(Tu, h[0], h[1], h[2], h[3]);

                default:
                    throw new ArgumentException();
            }
        }
        
        /// <summary>
        /// Uses the same Tu as the no-prying case and adds prying forces and bolt pretension P_o to
        /// every layout formula. Interior-bolt prying q depends on plate effective width,
        /// thickness, bolt diameter, pfi, plate Fy and Fnt. The outer-bolt force qo additionally
        /// needs pfo and the outer length w.
        /// </summary>
        private double GetBoltRuptureWithPrying_Mq()
        {
            double a = m_geometry.Bolt.Area; // Ab
            double Fub = m_designCode.BoltMinimumTensileStrength(m_geometry.Bolt.Grade,
                                                                 m_geometry.Bolt.Diameter);
            double Fnt = m_designCode.NominalTensileStrength_Fnt(Fub);
            double Tu = m_designCode.BoltUltimateTensileCapacity(a, Fnt);

            double b = m_geometry.GetEndPlateWidth();
            double t = m_geometry.EndPlateThickness;
            double d = m_geometry.Bolt.Diameter;
            double Fyp = m_geometry.PlateMaterial.Fy;

            double diam = GetBoltHoleDiameter();

            // Effective plate width for prying, reduced from the full width b by the hole
            // diameter.
            double be = m_designCode.EndPlateEffectiveWidth(b, diam);

            FlangeInfo tensionFlange = GetTensionFlange();
            
            double pff = tensionFlange.Distance_pfi;
            double pfo = tensionFlange.Distance_pfo;
            // Outer length of the tension flange, given the vertical edge distance. Only the
            // outer-bolt prying force qo uses it.
            double w = tensionFlange.GetOutLength(m_geometry.EdgeDistance_dev);

            IReadOnlyList<double> h = IsTopInTension() ? m_geometry.GetTopFlangeBoltsLeverArms(true) :
                                                         m_geometry.GetBottomFlangeBoltsLeverArms(true);

            double q = m_designCode.MaximumPossiblePryingForceForInteriorBolts(be, b, t, d, pff, Fyp, Fnt);
            // Flush layouts have no bolts outside the flange, so qo is 0.0 and only q matters; the
            // flush cases below do not even receive qo.
            double qo = tensionFlange.IsExtended() ? 
                            m_designCode.MaximumPossiblePryingForceForOuterBolts(be, b, t, d, pfo, w, Fyp, Fnt) :
                            0.0;

            // Minimum pretension of the current bolt. It changes whenever the bolt optimizer
            // writes a new bolt.
            double P_o = m_geometry.Bolt.MinimumPretension;

            switch (tensionFlange.GetConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                    return m_designCode.BoltRupturePrying_2RowFlush(Tu, q, P_o, h[0]);

                case BEPBoltConfiguration.Unstiffened4Flush:
                    return m_designCode.BoltRupturePrying_4RowFlush(Tu, q, P_o, h[0], h[1]);

                case BEPBoltConfiguration.Unstiffened4Extended:
                    return m_designCode.BoltRupturePrying_4RowExtendedUnstiffened(Tu, qo, q, P_o, h[0], h[1]);

                case BEPBoltConfiguration.Stiffened4Extended:
                    return m_designCode.BoltRupturePrying_4RowExtendedStiffened(Tu, qo, q, P_o, h[0], h[1]);

                case BEPBoltConfiguration.Unstiffened6Extended:
                    return m_designCode.BoltRupturePrying_6RowExtendedUnstiffened(Tu, qo, q, P_o, h[0], h[1], h[2]);

                case BEPBoltConfiguration.Unstiffened8Extended:
                    return m_designCode.BoltRupturePrying_8RowExtendedUnstiffened(Tu, qo, q, P_o, h[0], h[1], h[2], h[3]);

                case BEPBoltConfiguration.Stiffened8Extended:
                    return m_designCode.BoltRupturePrying_8RowExtendedStiffened(Tu, qo, q, P_o, h[0], h[1], h[2], h[3]);

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Thick-plate test: the plate is treated as thick when bolt rupture without prying is
        /// below 90% of the plate yield moment. For example, Mnp = 80 and Mpl = 100 give 80 &lt;
        /// 90, so it is thick and the prying check is skipped. Mnp = 95 gives 95 ≥ 90, so prying is
        /// checked.
        /// </summary>
        private bool HasThickPlateBehavior()
        {
            double Mnp = GetBoltRuptureNoPrying_Mnp();
            double Mpl = GetEndPlateYield_Mpl();
            return Mnp < 0.9 * Mpl;
        }

        /// <summary>
        /// Per-flange parametric limit. Outside seismic provisions every limit is null (unbounded).
        /// Under them, only BUEP and BSEP layouts return a number, and the flange's own width is
        /// passed in. Other known layouts return null, and an unknown layout throws.
        /// </summary>
        private double? GetParametricLimitations(Parameter param, Limit limit, bool isTop)
        {
            if (!m_designCode.SeismicProvisions)
                return null;
            
            FlangeInfo flange = isTop ? m_geometry.TopFlange : m_geometry.BottomFlange;
            double bfb = isTop ? m_geometry.BeamSection.bfTop : m_geometry.GetBeam_bfb();

            switch (flange.GetConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened4Extended: // BUEP
                    return m_designCode.ParametricLimitations_BUEP(param, limit, bfb);
                    
                case BEPBoltConfiguration.Stiffened8Extended: // BSEP
                    return m_designCode.ParametricLimitations_BSEP(param, limit, bfb);
                    
                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Flush:
                case BEPBoltConfiguration.Stiffened4Extended:
                case BEPBoltConfiguration.Unstiffened6Extended:
                case BEPBoltConfiguration.Unstiffened8Extended:
                    return null;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Combines the two flanges into one limit for dimensions the flanges share, such as depth,
        /// plate thickness, plate width and gauge. When both flanges have the same layout, only the
        /// top flange is evaluated, so the limit is computed with the top width bfTop.
        /// </summary>
        private double? GetParametricLimitations(Parameter param, Limit limit)
        {
            if (m_geometry.TopFlange.GetConfiguration() == m_geometry.BottomFlange.GetConfiguration())
                return GetParametricLimitations(param, limit, true);

            double? top_limit = GetParametricLimitations(param, limit, true);
            double? bot_limit = GetParametricLimitations(param, limit, false);

            // With two limits the tighter one wins. For example, maximums of 30 (top) and 25
            // (bottom) give 25, and minimums of 10 and 12 give 12.
            if (top_limit != null && bot_limit != null)
            {
                switch (limit)
                {
                    case Limit.Max:
                        return Math.Min(top_limit.Value, bot_limit.Value);

                    case Limit.Min:
                        return Math.Max(top_limit.Value, bot_limit.Value);
                        
                    default:
                        throw new ArgumentException();
                }
            }

            // If only one flange yields a limit, that limit applies; if neither does, null means
            // no bound on that side.
            return top_limit ?? bot_limit;
        }

        /// <summary>
        /// Each Check method wraps a dimension and its optional minimum and maximum into
        /// SmallDimensionCheckConstrains. Outside seismic provisions the parametric limits are
        /// null, so these rows carry no bounds.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamDepth()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.GetBeamDepth(),
                                                        GetParametricLimitations(Parameter.d_b, Limit.Min),
                                                        GetParametricLimitations(Parameter.d_b, Limit.Max));
        }

        private SmallDimensionCheckConstrains CheckEndPlateThickness()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.EndPlateThickness,
                                                        GetParametricLimitations(Parameter.t_p, Limit.Min),
                                                        GetParametricLimitations(Parameter.t_p, Limit.Max));
        }

        private SmallDimensionCheckConstrains CheckEndPlateWidth()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.GetEndPlateWidth(),
                                                        GetParametricLimitations(Parameter.b_p, Limit.Min),
                                                        GetParametricLimitations(Parameter.b_p, Limit.Max));
        }

        private SmallDimensionCheckConstrains CheckGauge()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.BoltGauge,
                                                        GetParametricLimitations(Parameter.g, Limit.Min),
                                                        GetParametricLimitations(Parameter.g, Limit.Max));
        }

        /// <summary>
        /// Flange-specific checks pass the isTop flag, so each flange is judged against limits from
        /// its own layout and width.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopBeamFlangeThickness()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.BeamSection.tfTop,
                                                        GetParametricLimitations(Parameter.t_b,
                                                                                 Limit.Min,
                                                                                 true),
                                                        GetParametricLimitations(Parameter.t_b,
                                                                                 Limit.Max,
                                                                                 true));
        }

        private SmallDimensionCheckConstrains CheckTopBeamFlangeWidth()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.BeamSection.bfTop,
                                                        GetParametricLimitations(Parameter.b_b,
                                                                                 Limit.Min,
                                                                                 true),
                                                        GetParametricLimitations(Parameter.b_b,
                                                                                 Limit.Max,
                                                                                 true));
        }

        private SmallDimensionCheckConstrains CheckTopInsideBeamFlangeToBoltsRowsDist()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.TopFlange.Distance_pfi,
                                                        GetParametricLimitations(Parameter.p_f,
                                                                                 Limit.Min,
                                                                                 true),
                                                        GetParametricLimitations(Parameter.p_f,
                                                                                 Limit.Max,
                                                                                 true));
        }

        /// <summary>
        /// The outer distance pfo is checked against the same p_f limits as the inner distance pfi.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopOutsideBeamFlangeToBoltsRowsDist()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.TopFlange.Distance_pfo,
                                                        GetParametricLimitations(Parameter.p_f,
                                                                                 Limit.Min,
                                                                                 true),
                                                        GetParametricLimitations(Parameter.p_f,
                                                                                 Limit.Max,
                                                                                 true));
        }

        /// <summary>
        /// Under seismic provisions row spacing is bounded by the parametric limits. Otherwise it
        /// only has a minimum from the bolt diameter and no maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopBoltsRowSpacing()
        {
            if (m_designCode.SeismicProvisions)
            {
                return SmallDimensionCheckConstrains.Create(m_geometry.TopFlange.Spacing_pb,
                                                            GetParametricLimitations(Parameter.p_b,
                                                                                     Limit.Min,
                                                                                     true),
                                                            GetParametricLimitations(Parameter.p_b,
                                                                                     Limit.Max,
                                                                                     true));
            }

            return SmallDimensionCheckConstrains.Create(m_geometry.TopFlange.Spacing_pb,
                                                        GetMinimumBoltSpacing(m_geometry.TopFlange),
                                                        null);
        }

        private SmallDimensionCheckConstrains CheckBottomBeamFlangeThickness()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.GetBeam_tfb(),
                                                        GetParametricLimitations(Parameter.t_b,
                                                                                 Limit.Min,
                                                                                 false),
                                                        GetParametricLimitations(Parameter.t_b,
                                                                                 Limit.Max,
                                                                                 false));
        }

        private SmallDimensionCheckConstrains CheckBottomBeamFlangeWidth()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.GetBeam_bfb(),
                                                        GetParametricLimitations(Parameter.b_b,
                                                                                 Limit.Min,
                                                                                 false),
                                                        GetParametricLimitations(Parameter.b_b,
                                                                                 Limit.Max,
                                                                                 false));
        }

        private SmallDimensionCheckConstrains CheckBottomInsideBeamFlangeToBoltsRowsDist()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.BottomFlange.Distance_pfi,
                                                        GetParametricLimitations(Parameter.p_f,
                                                                                 Limit.Min,
                                                                                 false),
                                                        GetParametricLimitations(Parameter.p_f,
                                                                                 Limit.Max,
                                                                                 false));
        }

        private SmallDimensionCheckConstrains CheckBottomOutsideBeamFlangeToBoltsRowsDist()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.BottomFlange.Distance_pfo,
                                                        GetParametricLimitations(Parameter.p_f,
                                                                                 Limit.Min,
                                                                                 false),
                                                        GetParametricLimitations(Parameter.p_f,
                                                                                 Limit.Max,
                                                                                 false));
        }

        /// <summary>
        /// The bottom-flange version follows the same rule as the top, reading the bottom flange's
        /// spacing.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBottomBoltsRowSpacing()
        {
            if (m_designCode.SeismicProvisions)
            {
                return SmallDimensionCheckConstrains.Create(m_geometry.BottomFlange.Spacing_pb,
                                                            GetParametricLimitations(Parameter.p_b,
                                                                                     Limit.Min,
                                                                                     false),
                                                            GetParametricLimitations(Parameter.p_b,
                                                                                     Limit.Max,
                                                                                     false));
            }

            return SmallDimensionCheckConstrains.Create(m_geometry.BottomFlange.Spacing_pb,
                                                        GetMinimumBoltSpacing(m_geometry.BottomFlange), 
                                                        null);
        }

        /// <summary>
        /// Minimum stiffener thickness depends on stiffener Fy, beam Fy, beam web thickness and the
        /// stiffener length ls. Both stiffeners share one thickness, so the longer stiffened
        /// out-length governs.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamStiffenerThickness()
        {
            double ts = m_geometry.StiffenerThickness;
            double Fy = m_geometry.BeamMaterial.Fy; // Fyb
            double Fys = m_geometry.StiffenerMaterial.Fy; // Fys
            double tw = m_geometry.BeamSection.tw;

            double? ls = null;

            if (m_geometry.TopFlange.IsStiffened)
            {
                ls = m_geometry.TopFlange.GetOutLength(m_geometry.EdgeDistance_dev);
            }

            // Example: top stiffened with out-length 100 and bottom with 120 give ls = 120. With
            // only the bottom stiffened, the null coalesce starts from 0.0 and ls takes the bottom
            // length.
            if (m_geometry.BottomFlange.IsStiffened)
            {
                ls = Math.Max(ls ?? 0.0, m_geometry.BottomFlange.GetOutLength(m_geometry.EdgeDistance_dev));
            }

            // When neither flange is stiffened, the method returns no check object, so no
            // stiffener thickness rule is applied.
            if (ls == null)
                return null;

            return SmallDimensionCheckConstrains.Create(ts,
                                                        m_designCode.MinBeamStiffenerThickness(Fys,
                                                                                               ls.Value,
                                                                                               Fy,
                                                                                               tw),
                                                        null);
        }

        /// <summary>
        /// Vertical edge distance only matters when a flange has bolts beyond it. Without an
        /// extended flange no check is returned.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEndPlateVerticalEdgeDistance()
        {
            if (m_geometry.TopFlange.IsExtended() || m_geometry.BottomFlange.IsExtended())
            {
                return SmallDimensionCheckConstrains.Create(m_geometry.EdgeDistance_dev,
                                                             m_designCode.MinimumEdgeDistanceEq(m_geometry.Bolt.Diameter),
                                                             null);
            }

            return null;
        }

        /// <summary>
        /// The horizontal edge distance is checked against the diameter-based minimum for every
        /// layout.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEndPlateHorizontalEdgeDistance()
        {
            return SmallDimensionCheckConstrains.Create(m_geometry.EdgeDistance_deh,
                                                        m_designCode.MinimumEdgeDistanceEq(m_geometry.Bolt.Diameter),
                                                        null);
        }

        // --------------------- IDesign equations ---------------------
        
        private double GetMcf()
        {
            // Outside seismic design the face moment is simply Mu. In seismic design, x is the
            // distance to the plastic hinge, found from depth, tension flange width, plate
            // thickness and, for a stiffened tension flange only, its outer length w. Mcf then
            // follows from x, beam Fy and plastic modulus Zx.
            if(!m_designCode.IsSeismic())
            {
                return GetMu();
            }

            FlangeInfo tensionFlange = GetTensionFlange();

            double d = m_geometry.GetBeamDepth();
            double bf = GetBeamTensionFlange_bf();
            double? w = tensionFlange.IsStiffened ? tensionFlange.GetOutLength(m_geometry.EdgeDistance_dev) : null;

            double x = m_designCode.DistFromColumnFaceToPlasicHinge_x(d, bf, w, m_geometry.EndPlateThickness);

            double Fy = m_geometry.BeamMaterial.Fy;
            double Zx = m_geometry.BeamSection.Zxx;

            return m_designCode.MomentAtTheFaceOfTheColumn_Mcf(x, Fy, Zx, false);
        }

        /// <summary>
        /// Seismic flange force comes from Mcf spread over depth and mean flange thickness.
        /// Non-seismic force is the axial force of whichever flange is in tension.
        /// </summary>
        private double GetPcf()
        {
            if (m_designCode.IsSeismic())
            {
                double d = m_geometry.GetBeamDepth();
                double tf = GetBeamAverageFlangeThickness_tf();
                return m_designCode.ProbableBeamFlangeForce_Pcf(GetMcf(), d, tf);
            }

            return IsTopInTension() ? GetPcf_top() : GetPcf_bot();
        }

        /// <summary>
        /// Derived from GetPcf by the design code. The extended-portion shear yielding and rupture
        /// checks use it as their demand.
        /// </summary>
        private double GetPcf_2()
        {
            return m_designCode.ProbableBeamFlangeForce_Pcf_2(GetPcf());
        }

        /// <summary>
        /// Top and bottom flange forces share one formula with the moment negated for the top. A
        /// moment that raises one flange's force therefore lowers the other's. Depth, mean
        /// thickness and axial load P are the same for both.
        /// </summary>
        private double GetPcf_top()
        {
            double d = m_geometry.GetBeamDepth();
            double tf = GetBeamAverageFlangeThickness_tf();

            return m_designCode.FlangeAxialForce(-m_loads.M(), d, tf, m_loads.P());
        }

        /// <summary>
        /// Runs func with ReferencesStorage disabled and restores the previous flag in finally,
        /// even if func throws. Saving the old value rather than forcing true lets these calls
        /// nest. It is used for intermediate values that gate a check but are not themselves
        /// reported.
        /// </summary>
        private T RunNoEquations<T>(Func<T> func)
        {
            bool old = ReferencesStorage.Enabled;

            try
            {
                ReferencesStorage.Enabled = false;
                return func.Invoke();
            }
            finally
            {
                ReferencesStorage.Enabled = old;
            }
        }

        private double GetPcf_bot()
        {
            double d = m_geometry.GetBeamDepth();
            double tf = GetBeamAverageFlangeThickness_tf();

            return m_designCode.FlangeAxialForce(m_loads.M(), d, tf, m_loads.P());
        }

        /// <summary>
        /// Shear demand is the beam shear taken straight from the loads.
        /// </summary>
        private double GetVcf()
        {
            return m_loads.V();
        }
        
        /// <summary>
        /// Lever arm is depth minus mean flange thickness. For example, d = 500 and a mean tf of 15
        /// give 485. The absolute moment makes Mu independent of which flange is in tension.
        /// </summary>
        private double GetMu()
        {
            double d = m_geometry.GetBeamDepth() - GetBeamAverageFlangeThickness_tf();

            return m_designCode.RequiredFlexuralStrength_Mu(Math.Abs(m_loads.M()), m_loads.P(), d);
        }

        /// <summary>
        /// Aw is the weld shear length times web thickness. For example, 400 × 10 = 4000. The
        /// tensile yielding resistance of that strip is the web demand.
        /// </summary>
        private double GetWebYieldStress()
        {
            double Aw = m_geometry.GetWebFilletWeldShearLength() * m_geometry.BeamSection.tw;
            return m_designCode.TensileYieldingResistance(Aw, m_geometry.BeamMaterial.Fy);
        }

        // --------------------- IEquation capacities ---------------------
        private double? GetBoltMomentCapacity()
        {
            // Seismic-only, and only for BUEP and BSEP layouts; every other layout returns null.
            // Bolt strength Fub and bolt diameter enter directly, with the tension-side lever
            // arms.
            if (!m_designCode.SeismicProvisions)
                return null;

            double Fub = m_designCode.BoltMinimumTensileStrength(m_geometry.Bolt.Grade,
                                                                 m_geometry.Bolt.Diameter);
            IReadOnlyList<double> h = IsTopInTension() ? m_geometry.GetTopFlangeBoltsLeverArms(true) :
                                                         m_geometry.GetBottomFlangeBoltsLeverArms(true);

            switch(GetTensionFlange().GetConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened4Extended: // BUEP
                    return m_designCode.BoltMomentCapacityBUEP(Fub, h[0], h[1], m_geometry.Bolt.Diameter);

                case BEPBoltConfiguration.Stiffened8Extended: // BSEP
                    return m_designCode.BoltMomentCapacityBSEP(Fub, h[0], h[1], h[2], h[3], m_geometry.Bolt.Diameter);

                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Flush:
                case BEPBoltConfiguration.Stiffened4Extended:
                case BEPBoltConfiguration.Unstiffened6Extended:
                case BEPBoltConfiguration.Unstiffened8Extended:
                    return null;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Seismic plate moment capacity from plate Fy, thickness and a yield-line length L. BUEP
        /// uses gauge, pfi, pfo and two lever arms. BSEP also needs the vertical edge distance, row
        /// spacing and four lever arms.
        /// </summary>
        private double? GetEndPlateMomentCapacity()
        {
            if (!m_designCode.SeismicProvisions)
                return null;

            double Fy = m_geometry.PlateMaterial.Fy;
            double thickness = m_geometry.EndPlateThickness;
            double b = m_geometry.GetEndPlateWidth();
            // L is only read after one of the two capacity cases has set it; the other layouts
            // return before that point.
            double L = 0.0;
            
            FlangeInfo tensionFlange = GetTensionFlange();
            
            IReadOnlyList<double> h = IsTopInTension() ? m_geometry.GetTopFlangeBoltsLeverArms(true) :
                                                         m_geometry.GetBottomFlangeBoltsLeverArms(true);

            switch (tensionFlange.GetConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened4Extended: // BUEP
                    L = m_designCode.YielLineLength_BUEP(b,
                                                         m_geometry.BoltGauge,
                                                         tensionFlange.Distance_pfi,
                                                         tensionFlange.Distance_pfo,
                                                         h[0],
                                                         h[1]);
                    break;

                case BEPBoltConfiguration.Stiffened8Extended: // BSEP
                    L = m_designCode.YielLineLength_BSEP(b,
                                                         m_geometry.EdgeDistance_dev,
                                                         m_geometry.BoltGauge,
                                                         tensionFlange.Spacing_pb,
                                                         tensionFlange.Distance_pfi,
                                                         tensionFlange.Distance_pfo,
                                                         h[0],
                                                         h[1],
                                                         h[2],
                                                         h[3]);
                    break;

                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Flush:
                case BEPBoltConfiguration.Stiffened4Extended:
                case BEPBoltConfiguration.Unstiffened6Extended:
                case BEPBoltConfiguration.Unstiffened8Extended:
                    return null;

                default:
                    throw new ArgumentException();
            }

            return m_designCode.EndPlateThicknessMomentCapacity(Fy, thickness, L);
        }

        /// <summary>
        /// Applies only to unstiffened extended layouts, where the plate beyond the flange acts
        /// alone. Stiffened and flush layouts return null. Width and thickness come from the whole
        /// plate.
        /// </summary>
        private double? GetShearYieldingCapacity()
        {
            switch(GetTensionFlange().GetConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened4Extended:
                case BEPBoltConfiguration.Unstiffened6Extended:
                case BEPBoltConfiguration.Unstiffened8Extended:

                    return m_designCode.ShearYieldingExtendedPortion_BUEP(m_geometry.PlateMaterial.Fy,
                                                                          m_geometry.GetEndPlateWidth(),
                                                                          m_geometry.EndPlateThickness);

                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Flush:
                case BEPBoltConfiguration.Stiffened4Extended:
                case BEPBoltConfiguration.Stiffened8Extended:
                    return null;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Same layout filter as shear yielding. The hole width used for the net section is derived
        /// from the hole diameter before the switch, so it is computed even when the result is
        /// null.
        /// </summary>
        private double? GetShearRuptureCapacity()
        {
            FlangeInfo tensionFlange = GetTensionFlange();
            double diam = GetBoltHoleDiameter();
            double diamBolts = m_designCode.BoltHoleWidthForRupture(diam);

            switch (tensionFlange.GetConfiguration())
            {
                case BEPBoltConfiguration.Unstiffened4Extended:
                case BEPBoltConfiguration.Unstiffened6Extended:
                case BEPBoltConfiguration.Unstiffened8Extended:

                    return m_designCode.ShearRuptureExtendedPortion_BUEP(m_geometry.PlateMaterial.Fu,
                                                                          m_geometry.EndPlateThickness,
                                                                          m_geometry.GetEndPlateWidth(),
                                                                          diamBolts);

                case BEPBoltConfiguration.Unstiffened2Flush:
                case BEPBoltConfiguration.Unstiffened4Flush:
                case BEPBoltConfiguration.Stiffened4Extended:
                case BEPBoltConfiguration.Stiffened8Extended:
                    return null;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Slip-critical resistance is used only in non-seismic design with slip checking enabled,
        /// and it counts every bolt in the connection. In all other cases the bearing-type group
        /// capacity counts only the compression-flange bolts.
        /// </summary>
        private double? GetBoltShearCapacity()
        {
            double Fub = m_designCode.BoltMinimumTensileStrength(m_geometry.Bolt.Grade,
                                                                 m_geometry.Bolt.Diameter);

            if (!m_designCode.SeismicProvisions && m_designCode.CheckBoltSlipResistance)
            {
                return m_designCode.BoltShearSlipCritical(1,
                                                           m_geometry.GetBoltsNumber(),
                                                           m_geometry.Bolt.Grade,
                                                           m_geometry.Bolt.Area,
                                                           Fub);
            }

            return m_designCode.BoltGroupShearCapacity(GetCompressionFlange().GetBoltsNumber(),
                                                       1,
                                                       m_geometry.Bolt.Area,
                                                       Fub);
        }

        /// <summary>
        /// End-plate bearing uses the compression flange's inner and outer row counts, vertical
        /// edge distance, row spacing, hole size, plate thickness, plate Fu and bolt diameter. The
        /// last flag is true when V is not below minus the force tolerance, so a shear of zero
        /// counts as true.
        /// </summary>
        private double? GetBoltBearingEndPlateCapacity()
        {
            double d = GetBoltHoleDiameter();
            FlangeInfo compressionFlange = GetCompressionFlange();

            return m_designCode.BoltBearingFailureEndPlate(compressionFlange.InnerBoltsRowNro,
                                                           compressionFlange.OuterBoltsRowNro,
                                                           m_geometry.EdgeDistance_dev,
                                                           compressionFlange.Spacing_pb,
                                                           d,
                                                           m_geometry.EndPlateThickness,
                                                           m_geometry.PlateMaterial.Fu,
                                                           m_geometry.Bolt.Diameter,
                                                           m_loads.V() > -DesignCodeCSA.ToleranceForForces());
        }

        /// <summary>
        /// Column-flange bearing mirrors the end-plate version with column data: end distance,
        /// clearance from the compression flange thickness, column flange thickness, column Fu and
        /// the IsColumnEnd flag. It uses the same shear-sign flag.
        /// </summary>
        private double? GetBoltBearingColumnFlangeCapacity()
        {
            double d = GetBoltHoleDiameter();
            FlangeInfo compressionFlange = GetCompressionFlange();

            return m_designCode.BoltBearingFailureColumn(compressionFlange.InnerBoltsRowNro,
                                                         compressionFlange.OuterBoltsRowNro,
                                                         m_geometry.ColumnEndDistance,
                                                         compressionFlange.GetClearenceFlange(GetBeamCompressionFlange_tf()),
                                                         compressionFlange.Spacing_pb,
                                                         d,
                                                         m_geometry.ColumnSection.tfBot,
                                                         m_geometry.ColumnMaterial.Fu,
                                                         m_geometry.Bolt.Diameter,
                                                         m_geometry.IsColumnEnd,
                                                         m_loads.V() > -DesignCodeCSA.ToleranceForForces());
        }

        /// <summary>
        /// Non-seismic only. The factored value also depends on whether the tension flange is
        /// extended.
        /// </summary>
        private double? GetEndPlateFlexuralYielding()
        {
            if (m_designCode.SeismicProvisions)
                return null;

            double Mpl = GetEndPlateYield_Mpl();

            return m_designCode.FactoredEndPlateYielding(Mpl, GetTensionFlange().IsExtended());
        }

        /// <summary>
        /// Non-seismic only. Mnp is factored directly, with no layout-dependent extra input.
        /// </summary>
        private double? GetBoltRuptureNoPrying()
        {
            if (m_designCode.SeismicProvisions)
                return null;

            double Mnp = GetBoltRuptureNoPrying_Mnp();

            return m_designCode.FactoredBoltRuptureNoPrying(Mnp);
        }

        /// <summary>
        /// Non-seismic only. Prying is checked only for a thin plate.
        /// </summary>
        private double? GetBoltRuptureWithPrying()
        {
            if (m_designCode.SeismicProvisions)
                return null;

            // The thick-plate test computes Mnp and Mpl without recording their equations, so the
            // report shows only the prying result when it applies.
            if (RunNoEquations(HasThickPlateBehavior))
                return null;

            double Mq = GetBoltRuptureWithPrying_Mq();

            return m_designCode.FactoredBoltRuptureWithPrying(Mq);
        }
        
        /// <summary>
        /// A top flange force below the Force tolerance means the top flange is not in tension, so
        /// no weld capacity is reported. No top weld also gives null.
        /// </summary>
        private double? GetTopTensionFlangeWeldCapacity()
        {
            if (RunNoEquations(GetPcf_top) < Force)
                return null;

            if (m_geometry.TopFlange.WeldType == WeldTypeDraw.None)
            {
                return null;
            }

            // Fillet capacity from weld size, top-flange weld length and electrode Fexx. The
            // numeric arguments are the same as for the bottom-flange weld.
            return m_designCode.WeldCapacityForFillets(m_geometry.TopFlange.WeldSize, 
                                                       m_geometry.GetTopFlangeWeldLength(),
                                                       m_geometry.TopFlange.Weld.Fexx,
                                                       90.0,
                                                       1.0,
                                                       1);
        }

        /// <summary>
        /// Same rules as the top weld, driven by the bottom flange force and the bottom weld.
        /// </summary>
        private double? GetBottomTensionFlangeWeldCapacity()
        {
            if (RunNoEquations(GetPcf_bot) < Force)
                return null;

            if (m_geometry.BottomFlange.WeldType == WeldTypeDraw.None)
            {
                return null;
            }

            return m_designCode.WeldCapacityForFillets(m_geometry.BottomFlange.WeldSize, 
                                                       m_geometry.GetBottomFlangeWeldLength(),
                                                       m_geometry.BottomFlange.Weld.Fexx,
                                                       90.0,
                                                       1.0,
                                                       1);
        }

        /// <summary>
        /// No web weld means no capacity. The web shear call and the web strength call below differ
        /// only in the 0.0 versus 90.0 argument.
        /// </summary>
        private double? GetWebShearWeldCapacity()
        {
            if (m_geometry.WebWeldType == WeldTypeDraw.None)
            {
                return null;
            }

            return m_designCode.WeldCapacityForFillets(m_geometry.WebWeldSize,
                                                       m_geometry.GetWebFilletWeldShearLength(),
                                                       m_geometry.WebWeld.Fexx,
                                                       0.0,
                                                       1.0,
                                                       2);
        }

        /// <summary>
        /// Same web weld data as the shear check. Its capacity is compared with the web yielding
        /// resistance instead of V.
        /// </summary>
        private double? GetWebWeldStrength()
        {
            if (m_geometry.WebWeldType == WeldTypeDraw.None)
            {
                return null;
            }

            return m_designCode.WeldCapacityForFillets(m_geometry.WebWeldSize,
                                                       m_geometry.GetWebFilletWeldShearLength(),
                                                       m_geometry.WebWeld.Fexx,
                                                       90.0,
                                                       1.0,
                                                       2);
        }

        /// <summary>
        /// Reports every end-plate, bolt and weld capacity in a fixed order within one section.
        /// Rows whose capacity is null under the active provisions come from the same calls. The
        /// try/finally closes the section even if a capacity throws.
        /// </summary>
        private void ReportEndPlateAndBoltDesign()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlateAndBoltDesign);
            try
            {
                ReportBoltMomentCapacity();
                ReportEndPlateMomentCapacity();
                ReportEndPlateFlexuralYielding();
                ReportBoltRuptureNoPrying();
                ReportBoltRuptureWithPrying();
                ReportShearYieldingCapacity();
                ReportShearRuptureCapacity();

                ReportBoltsShearCapacity();
                ReportBoltBearingEndPlateCapacity();
                
                ReportTensionTopFlangeWeldCapacity();
                ReportTensionBottomFlangeWeldCapacity();
                ReportWebShearWeldCapacity();

                ReportWebWeldStrengthToReachYieldStress();
            }
            finally { m_designer.ReportEnd(); }
        }

        /// <summary>
        /// Column-side section exists only with a panel zone. It currently holds the column-flange
        /// bearing check.
        /// </summary>
        private void ReportColumnSideDesign()
        {
            if (m_panelZone == null)
                return;

            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Column-Side Design");
            try
            {
                ReportBoltBearingColumnFlangeCapacity();
            }
            finally { m_designer.ReportEnd(); }
        }

        /// <summary>
        /// Delegates panel-zone capacities to the panel-zone design when one was supplied.
        /// </summary>
        private void ReportColumnPanelZoneCapacities()
        {
            if (m_panelZone == null)
                return;

            m_panelZone.ReportColumnPanelZoneCapacities();
        }

        /// <summary>
        /// Delegates transverse, diagonal and doubler-plate capacities, in that order, to the
        /// panel-zone design.
        /// </summary>
        private void ReportStiffenerCapacities()
        {
            if (m_panelZone == null)
                return;

            m_panelZone.ReportTransverseStiffenerCapacities();
            m_panelZone.ReportDiagonalStiffenersCapacities();
            m_panelZone.ReportDoublerWebPlatesCapacities();
        }

        // ------------- Optimization functions -------------

        private static double mm => Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        /// <summary>
        /// Length unit factors from the global unit system. Multiplying a plain number by mm or In
        /// turns it into the internal length unit, so 0.75 * In is a three-quarter-inch length in
        /// the same units the geometry holds.
        /// </summary>
        private static double In => Bentley.Structural.Units.GlobalUnitSystem.Length.In;

        /// <summary>
        /// Both flanges share the bolt, so the minimum spacing of either flange's rows is that of
        /// the bolt diameter (CSA S16-14 22.3.1).
        /// </summary>
        private double GetMinimumBoltSpacing(FlangeInfo flange)
        {
            return m_designCode.MinimumBoltSpacing(m_geometry.Bolt.Diameter);
        }

        /// <summary>
        /// Tries the bolt layouts that the flange geometry handles, fewest rows first, on both
        /// flanges at once; under seismic provisions only the extended four-bolt, stiffened
        /// four-bolt and stiffened eight-bolt layouts are tried. The layout is written to the
        /// configuration that the provisions read.
        /// </summary>
        private void OptimizeEndPlateConfiguration()
        {
            // Both arrays reach the optimizer as plain enumerators, in the order written.
            BEPBoltConfiguration[] avaliable = m_designCode.SeismicProvisions
                ? new[] { BEPBoltConfiguration.Unstiffened4Extended,
                          BEPBoltConfiguration.Stiffened4Extended,
                          BEPBoltConfiguration.Stiffened8Extended }
                : new[] { BEPBoltConfiguration.Unstiffened2Flush,
                          BEPBoltConfiguration.Unstiffened4Flush,
                          BEPBoltConfiguration.Unstiffened4Extended,
                          BEPBoltConfiguration.Stiffened4Extended,
                          BEPBoltConfiguration.Unstiffened6Extended,
                          BEPBoltConfiguration.Unstiffened8Extended,
                          BEPBoltConfiguration.Stiffened8Extended };

            // A layout candidate is judged by bolt moment, bolt rupture with and without prying,
            // bolt shear and plate moment. Plate thickness checks are left to the thickness
            // enumeration.
            CapacityInfo capacities = new CapacityInfo();

            capacities.Reset();
            capacities.AddCapacity(ReportBoltMomentCapacity);
            capacities.AddCapacity(ReportBoltRuptureNoPrying);
            capacities.AddCapacity(ReportBoltRuptureWithPrying);
            capacities.AddCapacity(ReportBoltsShearCapacity);
            capacities.AddCapacity(ReportEndPlateMomentCapacity);

            m_optimizer.OptimizeEnumerator<BEPBoltConfiguration>(null, (configuration) =>
                                           {
                                               foreach (FlangeInfo flange in new[] { m_geometry.TopFlange, m_geometry.BottomFlange })
                                               {
                                                   // Both flanges get the same layout, which lets the
                                                   // two-argument parametric limit take its
                                                   // single-flange shortcut. The write goes to the
                                                   // seismic or non-seismic property according to the
                                                   // active provisions, matching SetBoltConfiguration.
                                                   if (m_designCode.SeismicProvisions)
                                                       flange.BoltConfigurationSeismic = configuration;
                                                   else
                                                       flange.BoltConfiguration = configuration;
                                               }
                                           },
                                           avaliable.GetEnumerator(),
                                           capacities);
        }

        /// <summary>
        /// A plate thickness must pass bearing on the plate, the seismic plate moment, non-seismic
        /// plate yielding, and extended-portion shear yielding and rupture. It must also pass the
        /// geometric thickness check, which brings in the seismic parametric bounds.
        /// </summary>
        private void OptimizeEndPlateThickness()
        {
            CapacityInfo capacities = new CapacityInfo();

            capacities.Reset();
            capacities.AddCapacity(ReportBoltBearingEndPlateCapacity);
            capacities.AddCapacity(ReportEndPlateMomentCapacity);
            capacities.AddCapacity(ReportEndPlateFlexuralYielding);
            capacities.AddCapacity(ReportShearYieldingCapacity);
            capacities.AddCapacity(ReportShearRuptureCapacity);
            capacities.AddCheck(CheckEndPlateThickness);
            
            // Candidate thicknesses are in millimetres, offered in ascending order, and converted
            // with the mm factor in the setter.
            double[] avaliable = new double[] { 5.0,
                                                6.0,
                                                8.0,
                                                10.0,
                                                12.0,
                                                16.0,
                                                20.0,
                                                25.0,
                                                28.0,
                                                32.0,
                                                36.0,
                                                40.0,
                                                45.0,
                                                50.0,
                                                55.0,
                                                60.0,
                                                65.0 };

            m_optimizer.OptimizeEnumerator<double>(null,
                                           (thickness) =>
                                           {
                                               m_geometry.EndPlateThickness = thickness * mm;
                                           },
                                           avaliable.GetEnumerator(),
                                           capacities);
        }

        /// <summary>
        /// Diameters within 2 mm count as a match. For example, 19 mm against 0.75 in (19.05 mm)
        /// differs by 0.05 and matches. 24 mm against 1 in (25.4 mm) differs by 1.4 and matches. 16
        /// mm is 3.05 from the nearest value and is rejected.
        /// </summary>
        private bool IsInAllowedDiameters(double diameter, double[] diameters)
        {
            foreach(double d in diameters)
            {
                if (Math.Abs(d - diameter) < 2.0 * mm)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Walks the bolt list from First() through Next() until Next() returns null. It keeps
        /// bolts whose diameter is near an allowed one, preserving list order, so the optimizer
        /// tries them in catalogue order.
        /// </summary>
        private IReadOnlyList<Bolt> GetBoltsFromDiameter(double[] diameters)
        {
            List<Bolt> bolts = new List<Bolt>();

            Bolt bolt = m_geometry.Bolt.First();

            do
            {
                if (IsInAllowedDiameters(bolt.Diameter, diameters))
                    bolts.Add(bolt);

                bolt = bolt.Next();
            }
            while (!(bolt is null));

            return bolts;
        }

        /// <summary>
        /// Only bolts near 3/4, 7/8 and 1 inch are offered. Each one is judged by the bolt moment,
        /// rupture, shear and plate-bearing checks.
        /// </summary>
        private void OptimizeBolt()
        {
            IReadOnlyList<Bolt> bolts = GetBoltsFromDiameter(new double[] { 0.75 * In,
                                                                            0.875 * In,
                                                                            1.0 * In });

            CapacityInfo capacities = new CapacityInfo();

            capacities.Reset();
            capacities.AddCapacity(ReportBoltMomentCapacity);
            capacities.AddCapacity(ReportBoltRuptureNoPrying);
            capacities.AddCapacity(ReportBoltRuptureWithPrying);
            capacities.AddCapacity(ReportBoltsShearCapacity);
            capacities.AddCapacity(ReportBoltBearingEndPlateCapacity);

            m_optimizer.OptimizeEnumerator<Bolt>(null, (bolt) =>
                                           {
                                               // Replacing the bolt changes area, grade, diameter,
                                               // pretension and hole size, so every bolt-dependent
                                               // capacity is re-evaluated with the new bolt.
                                               m_geometry.Bolt = bolt;
                                           },
                                           bolts.GetEnumerator(),
                                           capacities);
        }

        /// <summary>
        /// The search is skipped when neither flange has a weld. A flange without a weld still gets
        /// the size written, but its capacity returns null.
        /// </summary>
        private void OptimizeFlangeWelds()
        {
            if (m_geometry.TopFlange.WeldType == WeldTypeDraw.None &&
                m_geometry.BottomFlange.WeldType == WeldTypeDraw.None)
            {
                return;
            }

            // Weld sizes are in millimetres, ascending, and converted with the mm factor.
            double[] avaliable = new double[] { 3.0, 4.0, 5.0, 6.0, 8.0, 10.0, 12.0 };
            
            CapacityInfo capacities = new CapacityInfo();

            capacities.Reset();
            capacities.AddCapacity(ReportTensionTopFlangeWeldCapacity);
            capacities.AddCapacity(ReportTensionBottomFlangeWeldCapacity);

            m_optimizer.OptimizeEnumerator<double>(null, (weldSize) =>
                                           {
                                               // Top and bottom always receive the same size, so
                                               // one candidate must satisfy both flange weld
                                               // checks.
                                               m_geometry.TopFlange.WeldSize = weldSize * mm;
                                               m_geometry.BottomFlange.WeldSize = weldSize * mm;
                                           },
                                           avaliable.GetEnumerator(),
                                           capacities);
        }

        /// <summary>
        /// Web weld size must satisfy both the shear check and the develop-the-web check. The
        /// search is skipped when no web weld is drawn.
        /// </summary>
        private void OptimizeWebWelds()
        {
            if (m_geometry.WebWeldType == WeldTypeDraw.None)
            {
                return;
            }

            double[] avaliable = new double[] { 3.0, 4.0, 5.0, 6.0, 8.0, 10.0, 12.0 };

            CapacityInfo capacities = new CapacityInfo();

            capacities.Reset();
            capacities.AddCapacity(ReportWebShearWeldCapacity);
            capacities.AddCapacity(ReportWebWeldStrengthToReachYieldStress);

            m_optimizer.OptimizeEnumerator<double>(null, (weldSize) =>
            {
                m_geometry.WebWeldSize = weldSize * mm;
            },
                                           avaliable.GetEnumerator(),
                                           capacities);
        }

        /// <summary>
        /// Stores references only and does no calculation. loads and panelZone may be null: Report
        /// and the column-side report methods test for that.
        /// </summary>
        public BoltedEndPlateDesign(BoltedEndPlateInfo geometry,
                                    SupportBeamDesignLoadsMomentConnectionsCSA loads,
                                    ConnectionDesigner designer,
                                    SteelFrameConnectionOptimizer optimizer,
                                    DesignCodeCSA designCode,
                                    int location,
                                    ColumnPanelZoneDesign panelZone)
        {
            m_geometry = geometry;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_location = location;
            m_panelZone = panelZone;
        }

        /// <summary>
        /// Read-back of what Optimize chose. Seismic and non-seismic layouts are exposed separately
        /// because each set of provisions stores its own layout per flange.
        /// </summary>
        public BEPBoltConfiguration TopBoltConfiguration => m_geometry.TopFlange.BoltConfiguration;

        public BEPBoltConfiguration TopBoltConfigurationSeismic => m_geometry.TopFlange.BoltConfigurationSeismic;

        public BEPBoltConfiguration BottomBoltConfiguration => m_geometry.BottomFlange.BoltConfiguration;

        public BEPBoltConfiguration BottomBoltConfigurationSeismic => m_geometry.BottomFlange.BoltConfigurationSeismic;

        public double EndPlateThickness => m_geometry.EndPlateThickness;

        public Bolt Bolt => m_geometry.Bolt;

        public double TopFlangeWeldSize => m_geometry.TopFlange.WeldSize;
        public double BottomFlangeWeldSize => m_geometry.BottomFlange.WeldSize;
        public double WebWeldSize => m_geometry.WebWeldSize;

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #region IDesignReport
        /// <summary>
        /// Same location value that every capacity row is reported under.
        /// </summary>
        int IDesignReport.Location => m_location;

        /// <summary>
        /// Geometry report in four sections: plate, top flange, bottom flange and stiffeners. Each
        /// is bracketed by ReportBegin/ReportEnd in try/finally. Check methods that return null,
        /// such as the vertical edge distance for flush layouts or the stiffener thickness without
        /// stiffeners, leave nothing to judge for that row.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.BeamDepth,
                                       CheckBeamDepth,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.ThicknessOfEndPlate,
                                       CheckEndPlateThickness,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.WidthOfEndPlate,
                                       CheckEndPlateWidth,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalSpacingOfBolts,
                                       CheckGauge,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance,
                                       CheckEndPlateHorizontalEdgeDistance,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance,
                                       CheckEndPlateVerticalEdgeDistance,
                                       DataType.Length);
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.TopBeamFlange);
            try
            {
                m_designer.ReportCheck(LanguageReport.ThicknessOfBeamFlange,
                                       CheckTopBeamFlangeThickness,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.WidthOfBeamFlange,
                                       CheckTopBeamFlangeWidth,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.DistanceFromInsideFlangeToBoltRow,
                                       CheckTopInsideBeamFlangeToBoltsRowsDist,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.DistanceFromOutsideFlangeToBoltRow,
                                       CheckTopOutsideBeamFlangeToBoltsRowsDist,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.BoltsRowSpacing,
                                       CheckTopBoltsRowSpacing,
                                       DataType.Length);
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BottomBeamFlange);
            try
            {
                m_designer.ReportCheck(LanguageReport.ThicknessOfBeamFlange,
                                       CheckBottomBeamFlangeThickness,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.WidthOfBeamFlange,
                                       CheckBottomBeamFlangeWidth,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.DistanceFromInsideFlangeToBoltRow,
                                       CheckBottomInsideBeamFlangeToBoltsRowsDist,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.DistanceFromOutsideFlangeToBoltRow,
                                       CheckBottomOutsideBeamFlangeToBoltsRowsDist,
                                       DataType.Length);
                m_designer.ReportCheck(LanguageReport.BoltsRowSpacing,
                                       CheckBottomBoltsRowSpacing,
                                       DataType.Length);
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Stiffeners);
            try
            {
                m_designer.ReportCheck(LanguageReport.EndPlateStiffenerThickness,
                                       CheckBeamStiffenerThickness,
                                       DataType.Length);
            }
            finally { m_designer.ReportEnd(); }
        }

        /// <summary>
        /// Capacities run in a fixed order: end plate and bolts, then column side, panel zone and
        /// stiffeners. The last three do nothing without a panel zone.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            ReportEndPlateAndBoltDesign();
            ReportColumnSideDesign();
            ReportColumnPanelZoneCapacities();
            ReportStiffenerCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
        }

        void IDesignReport.CollectNotes()
        {
        }

        /// <summary>
        /// Always writes the design-code line and a blank line. The full design template, built
        /// with this instance as its report source and the loads' data table, runs only when loads
        /// were supplied.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}",
                                  LanguageReport.DesignCode,
                                  m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if(m_loads == null)
            {
                return;
            }

            new DesignTemplate(m_designer,
                               this,
                               new EquationNomenclature(),
                               m_loads.DataTable).Report();
        }
        #endregion

        #region Optimization
        /// <summary>
        /// Bolt, layout and thickness candidates are set up before the first Run. The flange-weld
        /// and web-weld enumerations each follow with their own Run, so each weld search sees the
        /// geometry left by the earlier runs.
        /// </summary>
        public void Optimize()
        {
            OptimizeBolt();
            OptimizeEndPlateConfiguration();
            OptimizeEndPlateThickness();
            m_optimizer.Run();
            OptimizeFlangeWelds();
            m_optimizer.Run();
            OptimizeWebWelds();
            m_optimizer.Run();
        }
        #endregion

        /// <summary>
        /// Writes one layout to both flanges, into the seismic or non-seismic property according to
        /// the active provisions, the same rule the configuration optimizer's setter follows.
        /// </summary>
        private void SetBoltConfiguration(BEPBoltConfiguration config)
        {
            if (m_designCode.SeismicProvisions)
            {
                m_geometry.TopFlange.BoltConfigurationSeismic = config;
                m_geometry.BottomFlange.BoltConfigurationSeismic = config;
            }
            else
            {
                m_geometry.TopFlange.BoltConfiguration = config;
                m_geometry.BottomFlange.BoltConfiguration = config;
            }
        }
    }
}
