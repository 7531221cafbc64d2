/*
 * Checks a bolted end-plate beam-to-column moment connection against AS4100 rules, writes the
 * results to a design report, and runs an optimizer over its bolt, plate and weld sizes. Capacity
 * getters compute from the shared geometry (m_geometry) through DesignCodeAS, and demand getters
 * read the load table (m_loads). The Report* methods pair each capacity with its demand and pass
 * both to m_designer.ReportCapacity at m_location. DesignCheckNo1 to DesignCheckNo9 group those
 * calls into report paragraphs, and the IDesignReport members call them in a fixed order. The sign
 * of Mx picks the tension and compression flanges throughout. Optimizer setters change m_geometry
 * in place, and synchronizer methods copy the chosen sizes to the optional column panel zone
 * design.
 */
using General.Core;
using System;
using System.Collections.Generic;
using MathExtensions;
using SteelFrameConnectionElements.Optimization;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.AS4100_1998.Design.Stiffeners;
using ASConnectionDesign.Loads;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Joint;
using ASConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.BoltedEndPlate
{
    partial class BoltedEndPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// These properties read m_geometry on every call, so they always show what the optimizer
        /// last wrote. The panel-zone synchronizers copy their values from here.
        /// </summary>
        public double EndPlateThickness { get { return m_geometry.EndPlateThickness; } }
        public ExtendedEndPlateForms TopFlangeEndPlateForm { get { return m_geometry.TopFlange.ExtendedEndPlateForm; } }
        public ExtendedEndPlateForms BottomFlangeEndPlateForm { get { return m_geometry.BottomFlange.ExtendedEndPlateForm; } }
        public Bolt Bolt { get { return m_geometry.Bolt; } }
        public double WebWeldSize { get { return m_geometry.WebWeldSize; } }
        public double TopFlangeWeldSize { get { return m_geometry.TopFlange.WeldSize; } }
        public double BottomFlangeWeldSize { get { return m_geometry.BottomFlange.WeldSize; } }

        #region BoltedEndPlate Page3 Reports
        /// <summary>
        /// Each Report* method passes a capacity delegate and a demand delegate to ReportCapacity,
        /// together with a hypertext label and m_location. ReportCapacity is therefore handed the
        /// methods, not values. The optimizer's CapacityInfo reuses these same Report* methods, so
        /// the report and the optimization compare the same pairs.
        /// </summary>
        ConnectionDesignFramework.Design.RCapacity ReportTopFlangeWeldsToBeamCapacity() { return m_designer.ReportCapacity(GetTopFlangeWeldsToBeamCapacity, GetNx_fTopFlange, HyperText.BeamTopFlangeWeldsToBeamCapacityAS, m_location); }
        ConnectionDesignFramework.Design.RCapacity ReportBottomFlangeWeldsToBeamCapacity() { return m_designer.ReportCapacity(GetBottomFlangeWeldsToBeamCapacity, GetNx_fBotFlange, HyperText.BeamBottomFlangeWeldsToBeamCapacityAS, m_location); }
        /// <summary>
        /// Here the demand is the load-table member Vx_v_welds, passed as a method group, and not a
        /// local getter.
        /// </summary>
        ConnectionDesignFramework.Design.RCapacity ReportWebFilletWeldShearCapacity() { return m_designer.ReportCapacity(GetWebFilletWeldShearCapacity, m_loads.Vx_v_welds, HyperText.BeamWebFilletWeldsToBeamShearCapacityAS, m_location); }
        /// <summary>
        /// The axial web weld capacity is compared against the beam web's own axial capacity
        /// (GetBeamWebAxialCapacity), not against an applied load.
        /// </summary>
        ConnectionDesignFramework.Design.RCapacity ReportWebFilletWeldAxialCapacity() { return m_designer.ReportCapacity(GetWebFilletWeldAxialCapacity, GetBeamWebAxialCapacity, HyperText.BeamWebFilletWeldsToBeamAxialCapacityAS, m_location); }
        ConnectionDesignFramework.Design.RCapacity ReportTopBoltsMomentCapacity() { return m_designer.ReportCapacity(GetTopBoltsMomentCapacity, GetTopEquivalentMoment, HyperText.TopBoltsAtExtTensionFlangeMomentCapacity, m_location); }
        ConnectionDesignFramework.Design.RCapacity ReportBottomBoltsMomentCapacity() { return m_designer.ReportCapacity(GetBottomBoltsMomentCapacity, GetBottomEquivalentMoment, HyperText.BottomBoltsAtExtTensionFlangeMomentCapacity, m_location); }
        /// <summary>
        /// All bolts in shear are checked against the shear load Vx_v. The capacity side depends on
        /// the sign of Mx through GetCompressionBoltsNumber and the a_ey minima.
        /// </summary>
        ConnectionDesignFramework.Design.RCapacity ReportBoltsShearCapacity() { return m_designer.ReportCapacity(GetBoltsShearCapacity, m_loads.Vx_v, HyperText.DesignCapacityOfBoltsInShear, m_location); }
        /// <summary>
        /// Top end-plate tension is paired with the top equivalent moment, which is built from the
        /// negative part of Mx. Bottom tension is paired with the bottom equivalent moment, built
        /// from the positive part.
        /// </summary>
        ConnectionDesignFramework.Design.RCapacity ReportEndPlateTensionTopFlangeCapacity() { return m_designer.ReportCapacity(GetEndPlateTensionTopFlangeCapacity, GetTopEquivalentMoment, HyperText.EndPlateTensionTopFlangeCapacity, m_location); }
        ConnectionDesignFramework.Design.RCapacity ReportEndPlateTensionBottomFlangeCapacity() { return m_designer.ReportCapacity(GetEndPlateTensionBottomFlangeCapacity, GetBottomEquivalentMoment, HyperText.EndPlateTensionBottomFlangeCapacity, m_location); }
        /// <summary>
        /// Both end-plate shear checks use the same demand, the tension flange force chosen in
        /// GetShearForEndPlate.
        /// </summary>
        ConnectionDesignFramework.Design.RCapacity ReportEndPlateShearYieldingCapacity() { return m_designer.ReportCapacity(GetEndPlateShearYieldingCapacity, GetShearForEndPlate, HyperText.EndPlateShearYieldingCapacity, m_location); }
        ConnectionDesignFramework.Design.RCapacity ReportEndPlateShearRuptureCapacity() { return m_designer.ReportCapacity(GetEndPlateShearRuptureCapacity, GetShearForEndPlate, HyperText.EndPlateShearRuptureCapacity, m_location); }
        #endregion
        #region Attributes and Fundamental Accessors

        readonly int m_location; //Location of the owner of this class in the equation table, this value is used for executing methods for the desired column of equation table
        readonly DesignCodeAS m_designCode;                                                                                   //Provides design methods of AS4100
        readonly ConnectionDesigner m_designer;                                                                               //this class gets the connection information from this class and provides other components that are accessible for containg classes
        readonly MomentConnectionsLoadsAS m_loads;                                                                            //Load table created and filled by the DesignLoader of owner class
        readonly DesignParametersAS m_designParameters;                                                                        //all design information and parameters
        readonly SteelFrameConnectionOptimizer m_optimizer;                                                                   //Optimizer extracted from joint and presented through the designer
        readonly BoltedEndPlateInfo m_geometry;                                                                               //It contains all geometry information and the definition of supported characteristics, also provides boundaries of each geometrical value
        /// <summary>
        /// ReportColumPanelZone and ReportStiffenerCapacities use this field without a null check.
        /// They are only reached after IDesignReport.ReportCapacities has returned early when it is
        /// null.
        /// </summary>
        readonly ColumnPanelZoneDesign m_panelZone;                                                                           //it is null if there is no column or the ColumnPanel design is turned off for the project
        #endregion
        #region Methods

        #region Internal Equations

        /// <summary>
        /// Gives half the distance between the flange centrelines, divided by the cosine of the top
        /// flange angle. For example, depth 400 with both flanges 10 thick gives (400 - 5 - 5) / 2
        /// = 195; a 0° angle leaves it at 195.
        /// </summary>
        double GetTopDistanceOfAxialForceFromCentreOfCompression() { return (m_geometry.GetBeamDepth() - m_geometry.BeamSection.tfTop / 2 - m_geometry.BeamSection.tfBot / 2) / 2 / m_geometry.TopFlange.Angle.CosDeg(); }
        /// <summary>
        /// The moment is reduced by the moment of the axial tension about the centre of
        /// compression. The result is clamped at zero, so a net negative value gives 0 rather than
        /// a negative moment.
        /// </summary>
        double GetInPlanePositiveMoment() { return Math.Abs(Math.Max(0, m_loads.Mx() - m_loads.Nx_fr() * GetTopDistanceOfAxialForceFromCentreOfCompression()));  }

        /// <summary>
        /// If |Mx| is above the moment tolerance, the answer is whether the axially reduced moment
        /// still exceeds that tolerance. Otherwise the answer is false only when the axial force
        /// Nx_fr exceeds the force tolerance. For example, Mx = 0 and Nx_fr = 10 gives false, and
        /// Mx = 0 and Nx_fr = 0 gives true, assuming both tolerances are below 10.
        /// </summary>
        bool IsMomentCompressingTheTopFlange() { return (Math.Abs(m_loads.Mx()) > DesignCodeAS.ToleranceForMoments()) ? (GetInPlanePositiveMoment() > DesignCodeAS.ToleranceForMoments()) : (m_loads.Nx_fr() > DesignCodeAS.ToleranceForForces() ?  false : true); }

        /// <summary>
        /// Finds the load row with the largest |Mx|, then evaluates IsMomentCompressingTheTopFlange
        /// at that row. The method returns true unless the delegate runs at that row and sets
        /// result to false.
        /// </summary>
        bool IsMaximumPositiveMoment()
        {
            bool result = true;
            int row;
            // maxVal itself is not used; only the row index returned through out is needed.
            double maxVal = m_designer.MaximumValue(delegate () { return Math.Abs(m_loads.Mx()); }, out row);
            m_designer.ExecuteMethodAt(delegate () { result = IsMomentCompressingTheTopFlange(); }, row);
            return result;
        }
        /// <summary>
        /// Each flange's tension and compression force due to bending. ReportStiffenerCapacities
        /// passes these as delegates to the panel zone.
        /// </summary>
        double? GetTopFlangeTensionForceDueBending() { return m_loads.Nx_ftTop(); }
        double? GetTopFlangeCompressionForceDueBending() { return m_loads.Nx_fcTop(); }
        double? GetBottomFlangeTensionForceDueBending() { return m_loads.Nx_ftBot(); }
        double? GetBottomFlangeCompressionForceDueBending() { return m_loads.Nx_fcBot(); }
        #endregion
        #region BoltedEndPlate Page3 Calculator

        /// <summary>
        /// True when Mx is negative or within the moment tolerance of zero. For any Mx, exactly one
        /// of the top and bottom bolt capacities below is non-null.
        /// </summary>
        bool IsTopValidDueToMoment() { return m_loads.Mx() < DesignCodeAS.ToleranceForMoments(); }
        bool IsTopFlangeInTension() { return m_loads.Nx_ftTop() > DesignCodeAS.ToleranceForForces(); }
        bool IsBottomFlangeInTension() { return m_loads.Nx_ftBot() > DesignCodeAS.ToleranceForForces(); }

        /// <summary>
        /// Returns null for a full penetration top flange weld, so no fillet capacity is computed.
        /// DesignCheckNo2 then prints the butt weld text when both flanges are full penetration.
        /// </summary>
        double? GetTopFlangeWeldsToBeamCapacity()
        {
            if (m_geometry.TopFlange.WeldType == WeldTypeDraw.FullPenetration)
                return null;
            return m_designCode.WeldCapacityForFillets(m_geometry.TopFlange.Weld.Fexx, m_geometry.TopFlange.WeldSize, m_geometry.GetTopFlangeWeldLength());
        }

        double? GetBottomFlangeWeldsToBeamCapacity()
        {
            
            if (m_geometry.BottomFlange.WeldType == WeldTypeDraw.FullPenetration)
                return null;
            return m_designCode.WeldCapacityForFillets(m_geometry.BottomFlange.Weld.Fexx, m_geometry.BottomFlange.WeldSize, m_geometry.GetBottomFlangeWeldLength());
        }

        /// <summary>
        /// The shear and axial web weld checks use the same weld and size but different lengths
        /// from m_geometry.
        /// </summary>
        double? GetWebFilletWeldShearCapacity()
        {
            if (m_geometry.WebWeldType == WeldTypeDraw.FullPenetration)
                return null;
            return m_designCode.WeldCapacityForFillets(m_geometry.WebWeld.Fexx, m_geometry.WebWeldSize, m_geometry.GetWebFilletWeldShearLength(), 2);  //12.1.2
        }

        double? GetWebFilletWeldAxialCapacity()
        {
            if (m_geometry.WebWeldType == WeldTypeDraw.FullPenetration)
                return null;
            return m_designCode.WeldCapacityForFillets(m_geometry.WebWeld.Fexx, m_geometry.WebWeldSize, m_geometry.GetWebFilletWeldAxialLength(), 2);   //12.1.2
        }

        /// <summary>
        /// With Mx = -50 the top bolts get a capacity and this bottom one is null. With Mx = +50
        /// the bottom bolts get a capacity from the bottom flange lever arms and the top one is
        /// null.
        /// </summary>
        double? GetBottomBoltsMomentCapacity() { return IsTopValidDueToMoment() ? null : m_designCode.BoltsTensionCapacity(m_geometry.Bolt, m_geometry.GetBottomFlangeSumOfBoltsLeverArms()); }
        double? GetTopBoltsMomentCapacity()    { return IsTopValidDueToMoment() ? m_designCode.BoltsTensionCapacity(m_geometry.Bolt, m_geometry.GetTopFlangeSumOfBoltsLeverArms()) : null; }

        /// <summary>
        /// The bolt count and both a_ey minima come from the compression side chosen by the sign of
        /// Mx. Plate strength uses the end-plate thickness; column strength uses the column bottom
        /// flange thickness.
        /// </summary>
        double? GetBoltsShearCapacity()
        {
            int ifilledBoltRows = GetCompressionBoltsNumber();
            return m_designCode.DesignCapacityOfBoltsInShear(ifilledBoltRows, m_geometry.Bolt, EndPlateThickness, GetEndPlateMinimum_a_ey(), GetEndPlate_fui(), m_geometry.ColumnSection.tfBot, GetColumnMinimum_a_ey(), GetColumnFlange_fuc());
        }

        /// <summary>
        /// Returns null when the bottom flange tension force is not above the force tolerance.
        /// Otherwise a yield-line factor is built from the flange form, its bolt lever arms, the
        /// edge distance, the plate width and the gauge, and that factor is combined with the plate
        /// yield stress and thickness.
        /// </summary>
        double? GetEndPlateTensionBottomFlangeCapacity()
        {
            if (!IsBottomFlangeInTension())
                return null;
            double alpha = m_designCode.YieldLinePatternFactor(m_geometry.BottomFlange, m_geometry.GetBottomFlangeBoltsLeverArms(), m_geometry.EdgeDistance_aev, m_geometry.GetEndPlateWidth(), m_geometry.BoltGauge);
            return m_designCode.EndPlateTensionFlangeCapacity(GetEndPlate_fyi(), m_geometry.EndPlateThickness, alpha);
        }

        double? GetEndPlateTensionTopFlangeCapacity()
        {
            if (!IsTopFlangeInTension())
                return null;
            double alpha = m_designCode.YieldLinePatternFactor(m_geometry.TopFlange, m_geometry.GetTopFlangeBoltsLeverArms(), m_geometry.EdgeDistance_aev, m_geometry.GetEndPlateWidth(), m_geometry.BoltGauge);
            return m_designCode.EndPlateTensionFlangeCapacity(GetEndPlate_fyi(), m_geometry.EndPlateThickness, alpha);
        }

        /// <summary>
        /// Returns null when the tension flange picked by the sign of Mx is stiffened or has no
        /// bolts outside it. DesignCheckNo7 reports the matching explanation in that case.
        /// </summary>
        double? GetEndPlateShearYieldingCapacity()
        {
            FlangeInfo tensionFlange = GetTensionFlange();
            if (tensionFlange.IsStiffened() || tensionFlange.HasNoBoltsOutside())
                return null;
            return m_designCode.EndPlateShearYielding(GetEndPlate_fyi(), m_geometry.GetEndPlateWidth(), m_geometry.EndPlateThickness);
        }

        double? GetEndPlateShearRuptureCapacity()
        {
            FlangeInfo tensionFlange = GetTensionFlange();
            if (tensionFlange.IsStiffened() || tensionFlange.HasNoBoltsOutside())
                return null;
            // The bolt hole size depends on diameter, hole type and slot direction, and it reduces
            // the net section used for rupture.
            double boltHoleDimension = m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter, m_geometry.HoleType, true, m_geometry.SlotDirection); //13.4.2.3
            return m_designCode.EndPlateShearRupture(GetEndPlate_fui(), m_geometry.GetEndPlateWidth(), boltHoleDimension, m_geometry.EndPlateThickness);
        }
        #endregion
        #region BoltedEndPlate Page5 Reports

        /// <summary>
        /// Returns null for a full penetration stiffener weld, or when neither flange is stiffened.
        /// The weld length used is the stiffener width, which is 1.73 times the depth.
        /// </summary>
        double? GetStiffenerToBeamWeldCapacity()
        {
            if (m_geometry.StiffenerWeldType == WeldTypeDraw.FullPenetration)
                return null;
            double? depth = GetMinStiffenerWidth();
            if (!depth.HasValue) return null;      //13.6.2.1 a)
            double weldCapacity = m_designCode.FilletWeldCapacityPerUnitLength(m_geometry.StiffenerWeld.Fexx, m_geometry.StiffenerWeldSize, depth.Value);
            return m_designCode.StiffenerToBeamWeldCapacity(weldCapacity, depth.Value);
        }

        /// <summary>
        /// Same as the weld-to-beam check, except that the stiffener depth itself is used as the
        /// weld length.
        /// </summary>
        double? GetStiffenerToPlateWeldCapacity()
        {
            if (m_geometry.StiffenerWeldType == WeldTypeDraw.FullPenetration)
                return null;
            double? depth = GetMinStiffenerDepth();
            if (!depth.HasValue) return null;      //13.6.2.1 b)
            double weldCapacity = m_designCode.FilletWeldCapacityPerUnitLength(m_geometry.StiffenerWeld.Fexx, m_geometry.StiffenerWeldSize, depth.Value);
            return m_designCode.StiffenerToPlateWeldCapacity(weldCapacity, depth.Value);
        }

        /// <summary>
        /// Positive Mx makes the bottom flange the tension flange. Zero or negative Mx makes it the
        /// top flange, matching the Mx &lt;= 0 branches below.
        /// </summary>
        FlangeInfo GetTensionFlange() { return (m_loads.Mx() > 0) ? m_geometry.BottomFlange : m_geometry.TopFlange; }

        /// <summary>
        /// Each strength comes from the design code using the thickness, the material Fy and either
        /// the built-up flag (members) or the plate type (connectors).
        /// </summary>
        double GetBeam_fyw() { return m_designCode.MinimumYieldStressMembers(m_geometry.BeamSection.tw, m_geometry.BeamMaterial.Fy, m_geometry.BeamSection.IsBuiltUp); }
        double GetColumnFlange_fuc() { return m_designCode.TensileStrengthMembers(m_geometry.ColumnSection.tfBot, m_geometry.ColumnMaterial.Fy, m_geometry.ColumnSection.IsBuiltUp); }
        double GetEndPlate_fyi() { return m_designCode.MinimumYieldStressConnectors(m_geometry.EndPlateThickness, m_geometry.PlateMaterial.Fy, m_geometry.PlateType); }
        double GetEndPlate_fui() { return m_designCode.TensileStrengthConnectors(m_geometry.EndPlateThickness, m_geometry.PlateMaterial.Fy, m_geometry.PlateType); }
        double GetStiffener_fys() { return m_designCode.MinimumYieldStressConnectors(m_geometry.StiffenerThickness, m_geometry.StiffenerMaterial.Fy, m_geometry.StiffenerPlateType); }

        /// <summary>
        /// When both flanges are stiffened, the longer out-plate length governs. For example,
        /// lengths 150 and 120 give 150 - 25 * mm. Returns null when neither flange is stiffened,
        /// and callers treat null as "no stiffener".
        /// </summary>
        double? GetMinStiffenerDepth()
        {
            if (m_geometry.TopFlange.IsStiffened() && m_geometry.BottomFlange.IsStiffened())
                return Math.Max(m_geometry.GetTopFlangeOutPlateLength(), m_geometry.GetBottomFlangeOutPlateLength()) - GetStiffenrDeltaLength();
            else if (m_geometry.TopFlange.IsStiffened())
                return m_geometry.GetTopFlangeOutPlateLength() - GetStiffenrDeltaLength();
            else if (m_geometry.BottomFlange.IsStiffened())
                return m_geometry.GetBottomFlangeOutPlateLength() - GetStiffenrDeltaLength();
            else
                return null;
        }

        /// <summary>
        /// Width is 1.73 times the depth from GetMinStiffenerDepth; a depth of 100 gives 173. Null
        /// passes straight through.
        /// </summary>
        double? GetMinStiffenerWidth()
        {
            //As pa clause 13.3.1.4
            var d = GetMinStiffenerDepth();
            return d.HasValue ? 1.73 * d.Value : null;
        }

        /// <summary>
        /// The pitch list is taken from the compression-side flange, and the smallest entry is
        /// returned.
        /// </summary>
        double GetColumnMinimum_a_ey()
        {
            double defaultPitch = 5 * m;
            var list = new List<double>();
            if (m_loads.Mx() <= 0)
            {
                list.AddRange(m_geometry.BottomFlange.GetBoltPitches(defaultPitch, m_geometry.BeamSection.tfBot)); //Getting the minimum a_ey term is for giving an upper bound capacity
            }
            else
            {
                // For column-end joints the first value passed to GetBoltPitches is the column end
                // distance; otherwise it is 5 * m.
                list.AddRange(m_geometry.TopFlange.GetBoltPitches(m_geometry.IsColumnEnd ? m_geometry.ColumnEndDistance : defaultPitch, m_geometry.BeamSection.tfTop)); //Column end distance is applicable just for end-joints
            }
            // Enumerable.Min throws on an empty sequence, so GetBoltPitches must return at least
            // one value here.
            return list.Min();
        }
        /// <summary>
        /// Same side choice as the column version, but the plate edge distance aev is always passed
        /// as the first value.
        /// </summary>
        double GetEndPlateMinimum_a_ey()
        {
            var list = new List<double>();
            if (m_loads.Mx() <= 0)
            {
                list.AddRange(m_geometry.BottomFlange.GetBoltPitches(m_geometry.EdgeDistance_aev, m_geometry.BeamSection.tfBot)); //Getting the minimum a_ey term is for giving an upper bound capacity
            }
            else
            {
                list.AddRange(m_geometry.TopFlange.GetBoltPitches(m_geometry.EdgeDistance_aev, m_geometry.BeamSection.tfTop));
            }
            return list.Min();
        }

        /// <summary>
        /// Returns the bolt count of the compression flange: the bottom flange when Mx &lt;= 0 and
        /// the top flange otherwise.
        /// </summary>
        int GetCompressionBoltsNumber()
        {
            if (m_loads.Mx() <= 0)
            {
                int ifilledBoltRows = m_geometry.BottomFlange.GetBoltsNumber();    //When Mx is negative the Mn of bolts at bottom flange has been calculated before
                return ifilledBoltRows;
            }
            else
            {
                int ifilledBoltRows = m_geometry.TopFlange.GetBoltsNumber();       //When Mx is positive the Mn of bolts at top flange has been calculated before
                return ifilledBoltRows;
            }
        }
        /// <summary>
        /// Used only as the demand for the web fillet weld axial check, over the same web weld
        /// axial length.
        /// </summary>
        double GetBeamWebAxialCapacity() { return m_designCode.BeamWebAxialCapacity(GetBeam_fyw(), m_geometry.BeamSection.tw, m_geometry.GetWebFilletWeldAxialLength()); }   //12.6.2

        /// <summary>
        /// These split Mx into non-negative parts. For example, Mx = -120 gives a negative moment
        /// of 120 and a positive moment of 0.
        /// </summary>
        double GetNegativeMoment() { return -Math.Min(m_loads.Mx(), 0); }
        double GetPositiveMoment() { return Math.Max(m_loads.Mx(), 0); }

        /// <summary>
        /// Only tensile Nx_fr adds to the axial moment; a compressive value such as -30 is clamped
        /// to 0 first.
        /// </summary>
        double GetAxialMoment(double Mx) { return m_designCode.AxialMoment(GetPositive_Nx_fr(), m_geometry.GetBeam_d_b(), m_geometry.GetEquivalent_Tfb(), Mx); }
        double GetPositive_Nx_fr() { return Math.Max(m_loads.Nx_fr(), 0); }
        /// <summary>
        /// The top side uses the negative part of Mx and the bottom side the positive part. Each
        /// adds the axial moment computed for that same M.
        /// </summary>
        double GetTopEquivalentMoment() { double M = GetNegativeMoment(); return m_designCode.EquivalentMoment(M, GetAxialMoment(M)); } //14.5.4
        double GetBottomEquivalentMoment() { double M = GetPositiveMoment(); return m_designCode.EquivalentMoment(M, GetAxialMoment(M)); } //14.5.4

        /// <summary>
        /// Takes the tension force and bolt row count of the tension flange: the top flange when Mx
        /// &lt;= 0 and the bottom flange otherwise, consistent with GetTensionFlange.
        /// </summary>
        double GetShearForEndPlate()
        {
            double forcePerBolt;
            int boltRows;
            if (m_loads.Mx() <= 0)
            {
                forcePerBolt = m_loads.Nx_ftTop();
                boltRows = m_geometry.TopFlange.GetBoltRows();
            }
            else
            {
                forcePerBolt = m_loads.Nx_ftBot();
                boltRows = m_geometry.BottomFlange.GetBoltRows();
            }
            return m_designCode.ShearForEndPlate(forcePerBolt, boltRows);
        }
        /// <summary>
        /// If both flanges are stiffened, the answer does not depend on which flange is in tension,
        /// so the load rows are not evaluated.
        /// </summary>
        bool IsTensionFlangeStiffened()
        {
            if (m_geometry.TopFlange.IsStiffened() && m_geometry.BottomFlange.IsStiffened())
                return true;
            // Otherwise the per-row tension flange test is handed to ExecuteUntilTrueMethod.
            return m_designer.ExecuteUntilTrueMethod(delegate () { return GetTensionFlange().IsStiffened(); });
        }
        /// <summary>
        /// Short-circuits in the same way as IsTensionFlangeStiffened when both flanges have no
        /// bolts outside.
        /// </summary>
        bool HasTensionFlangeNoBoltsOutside()
        {
            if (m_geometry.TopFlange.HasNoBoltsOutside() && m_geometry.BottomFlange.HasNoBoltsOutside())
                return true;
            return m_designer.ExecuteUntilTrueMethod(delegate () { return GetTensionFlange().HasNoBoltsOutside(); });
        }

        /// <summary>
        /// With no stiffened flange, the missing width or depth becomes 0 through GetValueOrDefault
        /// rather than null. The matching weld capacities return null in that case.
        /// </summary>
        double GetStiffenerToBeamShearCapacity() { double depth = GetMinStiffenerWidth().GetValueOrDefault(); return m_designCode.StiffenerToBeamShearCapacity(depth, m_geometry.StiffenerThickness, GetStiffener_fys()); }
        double GetStiffenerToPlateTensionCapacity() { double width = GetMinStiffenerDepth().GetValueOrDefault(); return m_designCode.StiffenerToPlateTensionCapacity(width, m_geometry.StiffenerThickness, GetStiffener_fys()); }
        /// <summary>
        /// The flange force is divided by the cosine of the flange angle. At 0° it is unchanged; at
        /// 60° it doubles, because cos 60° = 0.5.
        /// </summary>
        double GetNx_fTopFlange() { return m_loads.Nx_fTop() / m_geometry.TopFlange.Angle.CosDeg(); }
        double GetNx_fBotFlange() { return m_loads.Nx_fBot() / m_geometry.BottomFlange.Angle.CosDeg(); }
        #endregion
        #region DesignCheckNo1

        /// <summary>
        /// The thickness limits depend on the end-plate form of both flanges, so SetEndPlateForm
        /// changes them.
        /// </summary>
        double? GetEndPlateMinimumThickness() { return m_designCode.GetMinEndPlateThickness(m_geometry.TopFlange.ExtendedEndPlateForm, m_geometry.BottomFlange.ExtendedEndPlateForm); }
        double? GetEndPlateMaximumThickness() { return m_designCode.GetMaxEndPlateThickness(m_geometry.TopFlange.ExtendedEndPlateForm, m_geometry.BottomFlange.ExtendedEndPlateForm); }

        /// <summary>
        /// The minimum plate width uses the wider beam flange. The maximum uses the column flange
        /// width only when a panel zone design exists.
        /// </summary>
        ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckEndPlateWidth()
        {
            double ep_w = m_geometry.GetEndPlateWidth();
            double? min_ep_w = m_designCode.GetMinEndPlateWidth(Math.Max(m_geometry.BeamSection.bfTop, m_geometry.BeamSection.bfBot), m_geometry.TopFlange.ExtendedEndPlateForm, m_geometry.BottomFlange.ExtendedEndPlateForm);
            // The conditional needs a double? result so that null can pass to GetMaxEndPlateWidth.
            double? bc_w = m_panelZone == null ? null : m_geometry.ColumnSection.bfBot; //is null if there is no columnPanel design
            double? max_ep_w = m_designCode.GetMaxEndPlateWidth(bc_w, m_geometry.TopFlange.ExtendedEndPlateForm, m_geometry.BottomFlange.ExtendedEndPlateForm);   //13.5.3
            return ConnectionDesignFramework.Design.SmallDimensionCheckConstrains.Create(ep_w, min_ep_w, max_ep_w);
        }
        /// <summary>
        /// Each flange's clearance spo is checked against limits that depend only on that flange's
        /// end-plate form.
        /// </summary>
        ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckTopClearance_spo()
        {
            ExtendedEndPlateForms form = m_geometry.TopFlange.ExtendedEndPlateForm;
            return ConnectionDesignFramework.Design.SmallDimensionCheckConstrains.Create(m_geometry.TopFlange.Clearance_spo, m_designCode.GetMinClearanceSpo(form), m_designCode.GetMaxClearanceSpo(form));//13.3.2.2 CheckNo1
        }
        ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBottomClearance_spo()
        {
            ExtendedEndPlateForms form = m_geometry.BottomFlange.ExtendedEndPlateForm;
            return ConnectionDesignFramework.Design.SmallDimensionCheckConstrains.Create(m_geometry.BottomFlange.Clearance_spo, m_designCode.GetMinClearanceSpo(form), m_designCode.GetMaxClearanceSpo(form));//13.3.2.2 CheckNo1
        }
        /// <summary>
        /// Both limits depend on the two flange forms, and the minimum also depends on the depth
        /// itself. DesignCheckNo1 runs this check only for HSS beams.
        /// </summary>
        ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBeamSize()
        {
            ExtendedEndPlateForms tff = m_geometry.TopFlange.ExtendedEndPlateForm;
            ExtendedEndPlateForms bff = m_geometry.BottomFlange.ExtendedEndPlateForm;
            double depth = m_geometry.BeamSection.d;
            return ConnectionDesignFramework.Design.SmallDimensionCheckConstrains.Create(depth, m_designCode.GetMinBeamSize(depth, tff, bff), m_designCode.GetMaxBeamSize(tff, bff));
        }
        ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBoltDiameter()
        {
            return ConnectionDesignFramework.Design.SmallDimensionCheckConstrains.Create(m_geometry.Bolt.Diameter, 
                m_designCode.GetMinBoltDiameter(m_geometry.TopFlange.ExtendedEndPlateForm, m_geometry.BottomFlange.ExtendedEndPlateForm), 
                m_designCode.GetMaxBoltDiameter(m_geometry.TopFlange.ExtendedEndPlateForm, m_geometry.BottomFlange.ExtendedEndPlateForm));
        }

        ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckEndPlateThickness()
        {
            return ConnectionDesignFramework.Design.SmallDimensionCheckConstrains.Create(m_geometry.EndPlateThickness, GetEndPlateMinimumThickness(), GetEndPlateMaximumThickness());
        }
        ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckEdgeDistance()
        {
            return ConnectionDesignFramework.Design.SmallDimensionCheckConstrains.Create(m_geometry.EdgeDistance_aev, m_designCode.GetMinEdgeDistance(m_geometry.Bolt), m_designCode.GetMaxEdgeDistance(m_geometry.Bolt.Diameter));
        }

        /// <summary>
        /// Returns null when the geometry gives no minimum pitch. Otherwise the pitch is checked
        /// against a minimum only, with null passed as the maximum.
        /// </summary>
        ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBoltPitches()
        {
            double? min_pitch = m_geometry.GetMinimumBoltPitch();
            return min_pitch.HasValue ? SmallDimensionCheckConstrains.Create(min_pitch.Value, m_designCode.GetMinBoltPitch(m_geometry.Bolt), null) : null;
        }

        /// <summary>
        /// The maximum gauge combines the wider beam flange, the column flange width (only with a
        /// panel zone) and the bolt diameter.
        /// </summary>
        ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBoltGauge()
        {
            double bg = m_geometry.BoltGauge;
            double? min_bg = m_designCode.GetMinBoltGauge(m_geometry.Bolt, m_geometry.TopFlange.ExtendedEndPlateForm, m_geometry.BottomFlange.ExtendedEndPlateForm);
            double bfb = Math.Max(m_geometry.BeamSection.bfTop, m_geometry.BeamSection.bfBot);
            double? bc_w = m_panelZone == null ? null : m_geometry.ColumnSection.bfBot; //is null if there is no columnPanel design
            double? max_bg = m_designCode.GetMaxBoltGauge(bfb, bc_w, m_geometry.Bolt.Diameter, m_geometry.TopFlange.ExtendedEndPlateForm, m_geometry.BottomFlange.ExtendedEndPlateForm); //13.5.3
            return ConnectionDesignFramework.Design.SmallDimensionCheckConstrains.Create(bg, min_bg, max_bg);
        }

        /// <summary>
        /// Returns null when no flange is stiffened. Otherwise a minimum thickness is checked, with
        /// no maximum, from the web thickness, both yield stresses, the stiffener depth and the
        /// modulus E.
        /// </summary>
        ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBeamStiffenerThickness()
        {
            double? depth = GetMinStiffenerDepth();
            if (depth.HasValue)
            {
                double? min_thk = m_designCode.MinBeamStiffenerThickness(m_geometry.BeamSection.tw, GetBeam_fyw(), GetStiffener_fys(), depth.Value, m_geometry.StiffenerMaterial.E);
                return ConnectionDesignFramework.Design.SmallDimensionCheckConstrains.Create(m_geometry.StiffenerThickness, min_thk, null);
            }
            return null;
        }
        /// <summary>
        /// This fixed amount is subtracted from the out-plate length in GetMinStiffenerDepth.
        /// </summary>
        double GetStiffenrDeltaLength() { return 25 * mm; }
        #endregion
        #region Design Checks

        /// <summary>
        /// Each design check opens a report paragraph and closes it in a finally block. ReportEnd
        /// therefore runs even if a check throws, which keeps ReportBegin and ReportEnd paired.
        /// </summary>
        void DesignCheckNo1()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                m_designer.ReportCheck(LanguageReport.EndPlateWidth, CheckEndPlateWidth, DataType.SMALL);
                m_designer.ReportCheck(LanguageReport.BoltGauge, CheckBoltGauge, DataType.SMALL);
                m_designer.ReportCheck(LanguageReport.BoltPitches, CheckBoltPitches, DataType.SMALL);
                m_designer.ReportCheck(LanguageReport.EdgeDistance, CheckEdgeDistance, DataType.SMALL);
                m_designer.ReportCheck(LanguageReport.EndPlateThickness, CheckEndPlateThickness, DataType.SMALL);
                m_designer.ReportCheck(LanguageReport.BoltDiameter_df, CheckBoltDiameter, DataType.SMALL);
                if (m_geometry.BeamType == MemberSectionType.HSS)
                    m_designer.ReportCheck(LanguageReport.BeamSize, CheckBeamSize, DataType.SMALL);
                m_designer.ReportCheck(LanguageReport.ClearenceTop_spo, CheckTopClearance_spo, DataType.SMALL);
                m_designer.ReportCheck(LanguageReport.ClearenceBottom_spo, CheckBottomClearance_spo, DataType.SMALL);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// The two fillet capacities give null for full penetration flanges. The butt weld note
        /// appears only when both flanges are full penetration.
        /// </summary>
        void DesignCheckNo2()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC2_DesignCapacityOfFlangeWeldsToBeam);
            try
            {
                ReportTopFlangeWeldsToBeamCapacity();
                ReportBottomFlangeWeldsToBeamCapacity();
                if (m_geometry.TopFlange.WeldType == WeldTypeDraw.FullPenetration && m_geometry.BottomFlange.WeldType == WeldTypeDraw.FullPenetration)
                    m_designer.ReportText(LanguageReport.UseFullPenetrationButtWelds);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        void DesignCheckNo3()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC3_DesignCapacityOfWebWeldsToBeam);
            try
            {
                ReportWebFilletWeldShearCapacity();
                ReportWebFilletWeldAxialCapacity();
                if (m_geometry.WebWeldType == WeldTypeDraw.FullPenetration)
                    m_designer.ReportText(LanguageReport.UseFullPenetrationButtWelds);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void DesignCheckNo4()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC4_DesignCapacityOfBoltsAtTensionFlange);
            try
            {
                ReportTopBoltsMomentCapacity();
                ReportBottomBoltsMomentCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void DesignCheckNo5()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC5_DesignCapacityOfBoltsInShear);
            try
            {
                ReportBoltsShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void DesignCheckNo6()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC6_DesignCapacityOfEndPlateAtTensionFlange);
            try
            {
                ReportEndPlateTensionTopFlangeCapacity();
                ReportEndPlateTensionBottomFlangeCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The bolts-outside note takes precedence: the stiffened-plate note is printed only when
        /// the no-bolts-outside test is false.
        /// </summary>
        void DesignCheckNo7()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC7_DesignCapacityOfEndPlateInShear);
            try
            {
                ReportEndPlateShearYieldingCapacity();
                ReportEndPlateShearRuptureCapacity();
                if(HasTensionFlangeNoBoltsOutside()) m_designer.ReportText(LanguageReport.NoBoltsOutsideTensionFlange);
                else if(IsTensionFlangeStiffened()) m_designer.ReportText(LanguageReport.ProvisionNotApplicableToStiffenedPlates);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The stiffener thickness check yields null when neither flange is stiffened.
        /// </summary>
        void DesignCheckNo8()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC8_DesignRequirementsForStiffenerToEndPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.StiffenerThickness, CheckBeamStiffenerThickness, DataType.SMALL);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void DesignCheckNo9()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC9_DesignCapacityOfStiffenerWeldsToEndPlate);
            try
            {                                                           //13.6.2.2
                m_designer.ReportCapacity(GetStiffenerToBeamWeldCapacity, GetStiffenerToBeamShearCapacity, HyperText.DesignCapacityOfBeamWebStiffenerWeldsToEndPlate, m_location);
                m_designer.ReportCapacity(GetStiffenerToPlateWeldCapacity, GetStiffenerToPlateTensionCapacity, HyperText.DesignCapacityOfBeamFlangeStiffenerWeldsToEndPlate, m_location);
                // The butt weld note is printed only when a stiffener exists and its weld is full
                // penetration; in that case both capacities above are null.
                if ((m_geometry.TopFlange.IsStiffened() || m_geometry.BottomFlange.IsStiffened()) && m_geometry.StiffenerWeldType == WeldTypeDraw.FullPenetration)
                    m_designer.ReportText(LanguageReport.UseFullPenetrationButtWelds);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Called only from IDesignReport.ReportCapacities after its null check of m_panelZone.
        /// </summary>
        void ReportColumPanelZone() { m_panelZone.ReportColumnPanelZoneCapacities(); }

        /// <summary>
        /// Hands the panel zone delegates for the flange forces that act at the row with the
        /// largest |Mx|. Only one of the two pairs is assigned; the other keeps whatever it held
        /// before.
        /// </summary>
        void ReportStiffenerCapacities()
        {
            if (IsMaximumPositiveMoment())
            {
                m_panelZone.TransverseStiffenerTopCompressionForce = GetTopFlangeCompressionForceDueBending;
                m_panelZone.TransverseStiffenerBottomTensionForce = GetBottomFlangeTensionForceDueBending;
            }
            else
            {
                m_panelZone.TransverseStiffenerBottomCompressionForce = GetBottomFlangeCompressionForceDueBending;
                m_panelZone.TransverseStiffenerTopTensionForce = GetTopFlangeTensionForceDueBending;
            }
            // Both reports run after the delegates are set, so they read forces through the
            // delegates assigned above.
            m_panelZone.ReportTransverseStiffenerCapacities();      //Shear Tension and Compression capacities needed. They designated by designer. 9.4.2
            m_panelZone.ReportDiagonalStiffenersCapacities();
        }

        #endregion
        #region BoltedEndPlate Geometry

        /// <summary>
        /// Geometry reports for the column panel and its stiffeners run in this fixed order.
        /// </summary>
        void ReportGeometryStiffeners()
        {
            if (m_panelZone == null) return; //1 No ColumnPanel design, no geometry report for column panel and stiffeners
            m_panelZone.ReportGeometryColumnFlangeDoublerStiffener();           //.4.4.2, 9.4.6
            m_panelZone.ReportGeometryTransverseStiffener();                    //.4.4.2
            m_panelZone.ReportGeometryDoublerWebPlates();
            m_panelZone.ReportGeometryDiagonalStiffener();
        }

        /// <summary>
        /// A diameter matches when it lies within 2 * mm of any listed value. For example, with 20
        /// * mm and 24 * mm listed, only bolts close to those two sizes pass.
        /// </summary>
        bool IsInAllowedDiameters(double diameter, double[] diameters)
        {
            foreach (var dia in diameters)
            {
                if (Math.Abs(dia - diameter) < 2 * mm) return true;
            }
            return false;
        }
        /// <summary>
        /// Walks the bolt chain from First() through Next() until null, keeping bolts that match.
        /// The do-while reads the first bolt before any null test, so First() must return a bolt.
        /// </summary>
        IReadOnlyList<Bolt> GetBoltsFromDiameter(double[] diameters)
        {
            var bolts = new List<Bolt>();
            var bolt = m_geometry.Bolt.First();
            do
            {
                if (IsInAllowedDiameters(bolt.Diameter, diameters)) { bolts.Add(bolt); }

                bolt = bolt.Next();
            }
            while (bolt != null);
            return bolts;
        }

        #endregion
        #region Optimization

        /// <summary>
        /// Collects every capacity and the thickness check that change with plate thickness, so
        /// that the optimizer can judge each candidate.
        /// </summary>
        void OptimizeEndPlateThickness()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportBoltsShearCapacity);
            info.AddCapacity(ReportEndPlateTensionTopFlangeCapacity);
            info.AddCapacity(ReportEndPlateTensionBottomFlangeCapacity);
            info.AddCapacity(ReportEndPlateShearYieldingCapacity);
            info.AddCapacity(ReportEndPlateShearRuptureCapacity);
            info.AddCheck(CheckEndPlateThickness);
            // The candidates are in ascending order, and the setter multiplies each by mm before
            // writing it to m_geometry.
            double[] ep_thk = new double[] { 5, 6, 8, 10, 12, 16, 20, 25, 28, 32, 36, 40, 45, 50 };
            m_optimizer.OptimizeEnumerator(null, delegate (double thickness) { m_geometry.EndPlateThickness = thickness * mm; }, ep_thk.GetEnumerator(), info);
        }

        /// <summary>
        /// Only bolts whose diameters match the listed values are offered, and each candidate is
        /// judged on bolt tension and shear capacities.
        /// </summary>
        void OptimizeBolt()
        {
            var bolts = GetBoltsFromDiameter(new double[] { 20 * mm, 24 * mm });  //it is hardcoded, because 16, 27 and 30mm bolts are not allowed for optimization.
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportTopBoltsMomentCapacity);
            info.AddCapacity(ReportBottomBoltsMomentCapacity);
            info.AddCapacity(ReportBoltsShearCapacity);
            m_optimizer.OptimizeEnumerator(null, delegate (Bolt bolt) { m_geometry.Bolt = bolt; }, bolts.GetEnumerator(), info);
        }
        /// <summary>
        /// Skipped when both flange welds are full penetration. Each candidate size is written to
        /// both flanges together.
        /// </summary>
        void OptimizeFlangeWelds()
        {
            if (m_geometry.TopFlange.WeldType == WeldTypeDraw.FullPenetration && m_geometry.BottomFlange.WeldType == WeldTypeDraw.FullPenetration) return;
            double[] weld_size = new double[] { 3, 4, 5, 6, 8, 10, 12 };
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportTopFlangeWeldsToBeamCapacity);
            info.AddCapacity(ReportBottomFlangeWeldsToBeamCapacity);
            m_optimizer.OptimizeEnumerator(null, delegate (double weldSize) { m_geometry.TopFlange.WeldSize = weldSize * mm; m_geometry.BottomFlange.WeldSize = weldSize * mm; }, weld_size.GetEnumerator(), info); //12.6.3
        }

        /// <summary>
        /// The update delegate is passed to the optimizer together with the web weld setter.
        /// </summary>
        void OptimizeWebWelds(UpdateDataDelegate update)
        {
            if (m_geometry.WebWeldType == WeldTypeDraw.FullPenetration) return;
            double[] weld_size = new double[] { 3, 4, 5, 6, 8, 10, 12 };
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportWebFilletWeldShearCapacity);
            info.AddCapacity(ReportWebFilletWeldAxialCapacity);
            m_optimizer.OptimizeEnumerator(update, delegate (double weldSize) { m_geometry.WebWeldSize = weldSize * mm; }, weld_size.GetEnumerator(), info); //12.6.3
        }
        /// <summary>
        /// Copies the current flange weld sizes into the panel zone, if there is one.
        /// OptimizeWebWelds passes this as its update delegate.
        /// </summary>
        void OptimizationSynchronizerFlangeWeld()
        {
            if (m_panelZone != null)
            {
                //weld size node deformation 9.4.4.8
                m_panelZone.TopFlangeWeldSize = TopFlangeWeldSize;
                m_panelZone.BottomFlangeWeldSize = BottomFlangeWeldSize;
            }
        }

        /// <summary>
        /// Copies the current end-plate thickness into the panel zone, if there is one.
        /// </summary>
        void OptimizationSynchronizerEndPlateThickness() { if (m_panelZone != null) m_panelZone.EndPlateThickness = EndPlateThickness; }
        #endregion
        #endregion
        #region Constructor

        /// <summary>
        /// All collaborators are stored as given; location defaults to 0 and panelZone to null.
        /// </summary>
        public BoltedEndPlateDesign(BoltedEndPlateInfo geometry, MomentConnectionsLoadsAS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode, DesignParametersAS designParameters, int location = 0, ColumnPanelZoneDesign panelZone = null)
        {
            m_geometry = geometry;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
            m_panelZone = panelZone;
            // The panel zone receives the bolt capacity methods themselves, so it reads the
            // capacities from the current geometry each time it evaluates them.
            if (panelZone != null)
            {
                m_panelZone.DesignCapacityOfBoltsAtTopTensionFlange = GetTopBoltsMomentCapacity;
                m_panelZone.DesignCapacityOfBoltsAtBottomTensionFlange = GetBottomBoltsMomentCapacity;
            }

        } //initializes the class


        #endregion
        #region Publics

        /// <summary>
        /// Same copy as OptimizationSynchronizerFlangeWeld, exposed publicly.
        /// </summary>
        public void AssignWeldOptimizableParametersToColumnPanelDesigner()
        {
            if (m_panelZone != null)
            {
                m_panelZone.TopFlangeWeldSize = TopFlangeWeldSize;
                m_panelZone.BottomFlangeWeldSize = BottomFlangeWeldSize;
            }
        }
        public void AssignEndPlateThicknessOptimizableParameterToColumnPanelDesigner() { if (m_panelZone != null) m_panelZone.EndPlateThickness = EndPlateThickness;}

        #region IOptimizationNotification
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion
        #region IDesign
        /// <summary>
        /// Bolt, form and thickness candidates are registered before the first Run. Flange welds
        /// are then registered and run, and web welds last, with the flange weld synchronizer as
        /// their update. Each Run works from the geometry left by the previous one.
        /// </summary>
        public void Optimize()   //Joint optimization process by call back functions  
        {
            OptimizeEndPlateForm();
            OptimizeBolt();
            OptimizeEndPlateThickness();
            m_optimizer.Run();
            OptimizeFlangeWelds();
            m_optimizer.Run();
            OptimizeWebWelds(OptimizationSynchronizerFlangeWeld);
            m_optimizer.Run();           //Synchronized with column panel zone class parameters
        }

        /// <summary>
        /// The design code line and a blank line are written before the null-loads check. Without
        /// loads, only those two lines appear.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");  //for reporting just once
            m_designer.ReportText(string.Empty);                                    //empty line after design code
            if (m_loads == null) return;
            // The template receives this object as its IDesignReport, along with the load data
            // table.
            new SteelFrameConnectionElements.Design.DesignTemplate(m_designer, this, new global::ASConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report(); //Reporting design calculations
        }
        #endregion
        #region IDesignReport
        /// <summary>
        /// Geometry reporting runs the detailing checks, then the stiffener thickness check, then
        /// the panel zone geometry.
        /// </summary>
        int IDesignReport.Location { get { return m_location; } }
        void IDesignReport.ReportGeometry()
        {
            DesignCheckNo1();
            DesignCheckNo8();
            ReportGeometryStiffeners();
        }
        /// <summary>
        /// Capacity checks run in number order, with DesignCheckNo8 left out because ReportGeometry
        /// covers it. The panel zone reports run last, and only when a panel zone exists.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            DesignCheckNo2();
            DesignCheckNo3();
            DesignCheckNo4();
            DesignCheckNo5();
            DesignCheckNo6();
            DesignCheckNo7();
            DesignCheckNo9();
            if (m_panelZone == null) return;           //Column panel zone design is optional, and not all joints have a Column panel zone
            ReportColumPanelZone();
            ReportStiffenerCapacities();
        }

        /// <summary>
        /// A weld category detailing warning is always added, followed by the panel zone's warnings
        /// when present.
        /// </summary>
        void IDesignReport.CollectWarnings()
        {
            m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing(), WarningTypes.Detailing);
            if (m_panelZone != null) m_panelZone.CollectWarnings(this);
        }
        /// <summary>
        /// Each detailing check result from the design code is added as a note, covering bolt
        /// diameter, bolt grade, beam grade and plate grade.
        /// </summary>
        void IDesignReport.CollectNotes()
        {
            m_designer.AddWarningAsNote(m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_geometry.Bolt.Diameter)); //16, 27, 30               //13.4.1.1 is a detailing rec.
            m_designer.AddWarningAsNote(m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_geometry.Bolt.Grade));                                  //13.4.1.1 is a detailing rec.
            m_designer.AddWarningAsNote(m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_geometry.BeamMaterial.Fy));                         //13.4.1.1 is a detailing rec.
            m_designer.AddWarningAsNote(m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_geometry.PlateMaterial.Fy, m_geometry.PlateType));  //13.4.1.1 is a detailing rec.
        }

        #endregion
        #endregion
        /// <summary>
        /// Sets both flanges to the same end-plate form, which changes the form-dependent detailing
        /// limits used in DesignCheckNo1.
        /// </summary>
        void SetEndPlateForm(ExtendedEndPlateForms form) { m_geometry.TopFlange.ExtendedEndPlateForm = form; m_geometry.BottomFlange.ExtendedEndPlateForm = form; }
    }
}
