/*
 * Designs and reports a directly welded beam-to-column moment connection to BS 5950 for two joint
 * types. In a beam-to-column-flange joint the beam flanges and web are welded straight to the
 * column. In a beam-to-column-web joint, flange extension plates carry the flange forces to the
 * column flanges, and an optional vertical stiffener carries the web shear. Each check pairs a
 * capacity function with a load or stress function and goes through m_designer.ReportCapacity. The
 * five size properties are shared state: capacity functions read them, and the weld and plate
 * searches registered in Optimize write them through the optimizer. Zone reporting also uses a
 * column panel zone designer, which is set through the ColumnWebPanelDesigner property rather than
 * the constructor.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using LanguageReport = JalsaLia.LanguageStrings.LanguageReport;
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Loads;
using Bentley.Structural.Units;
using MathExtensions;

namespace JalsaLia.BS5950_00.Design.DirectlyWelded
{

    #region TDWDesignBS
    /// <summary>
    /// Holds the input records and the current weld sizes and plate thickness. It exposes the
    /// report checks through IDesignReport and the optimisable values through
    /// IOptimizationNotification.
    /// </summary>
    internal class TDWDesignBS : ConnectionDesignFramework.Framework.IDesign, IDesignReport, IOptimizationNotification
    {
        #region Definitions

        private readonly TDesignCodeBS m_designCode;
        /// <summary>
        /// Not readonly because it is assigned through the ColumnWebPanelDesigner property after
        /// construction. Geometry reporting and the flange-joint panel zone checks depend on it.
        /// </summary>
        private TColumnPanelZoneDesignerBS m_columnWebPanelDesigner;
        private readonly SupportBeamDesignLoadsMomentConnectionsBS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersBS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Passed to every ReportCapacity call and returned by IDesignReport.Location.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// This field, m_compatibilityMethod and m_fitInBeamMethod are used only when they are
        /// forwarded to SupportBeamWarnings in CollectWarnings.
        /// </summary>
        private readonly RGeometricLimits m_limits;
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;
        private readonly BeamDesignInfo m_beamMember;
        private readonly SupportingMemberDesignInfo m_supportingMember;
        private readonly ExtensionPlateDesignInfo m_extensionPlate;
        private readonly VerticalStiffenerDesignInfo m_verticalStiffenerDesignInfo;
        private readonly WeldDesignInfo m_weldDesignInfo;

        #endregion

        #region ReportCapacities

        /// <summary>
        /// Every Report* method hands the designer a capacity delegate and a demand delegate. For
        /// the load delegates, m_loads.MaxPufTension is passed as a method group, not called. The
        /// flange checks return null without reporting anything when IsFlangeWeldFullStrength is
        /// true.
        /// </summary>
        protected RCapacity ReportBeamFlangeTensionCapacity()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetBeamFlangeCapacity, m_loads.MaxPufTension, 33, m_location);
        }

        protected RCapacity ReportBeamFlangeWeldCapacityTension()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetBeamFlangeWeldCapacity, m_loads.MaxPufTension, 113, m_location);
        }

        protected RCapacity ReportWeldTensileStressCapacityFusionFace1Tension()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            // Here the demand is a computed weld stress, not a force, so it is compared against
            // GetWeldTensileStressCapacity, the design strength of the beam.
            return m_designer.ReportCapacity(GetWeldTensileStressCapacity, GetWeldTensileStressFusionFace1ForTension, 135, m_location);
        }

        protected RCapacity ReportWeldTensileStressCapacityFusionFace2Tension()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetWeldTensileStressCapacity, GetWeldTensileStressFusionFace2ForTension, 138, m_location);
        }

        protected RCapacity ReportWeldShearStressCapacityFusionFace2Tension()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            // The shear component on fusion face 2 is checked against the reduced strength from
            // GetWeldShearStressCapacity.
            return m_designer.ReportCapacity(GetWeldShearStressCapacity, GetWeldShearStressFusionFace2ForTension, 51, m_location);
        }

        protected RCapacity ReportBeamFlangeCompressionCapacity()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetBeamFlangeCapacity, m_loads.MaxPufCompression, 32, m_location);
        }

        protected RCapacity ReportBeamFlangeWeldCapacityCompression()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetBeamFlangeWeldCapacity, m_loads.MaxPufCompression, 106, m_location);
        }

        protected RCapacity ReportWeldTensileStressCapacityFusionFace1Compression()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetWeldTensileStressCapacity, GetWeldTensileStressFusionFace1ForCompression, 134, m_location);
        }

        protected RCapacity ReportWeldTensileStressCapacityFusionFace2Compression()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetWeldTensileStressCapacity, GetWeldTensileStressFusionFace2ForCompression, 137, m_location);
        }

        protected RCapacity ReportWeldShearStressCapacityFusionFace2Compression()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetWeldShearStressCapacity, GetWeldShearStressFusionFace2ForCompression, 50, m_location);
        }

        /// <summary>
        /// Web weld checks use the shear load Rup and are skipped when the web weld is full
        /// strength.
        /// </summary>
        protected RCapacity ReportBeamWebWeldCapacity()
        {
            if (IsWebWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetBeamWebWeldCapacity, m_loads.Rup, 107, m_location);
        }

        /// <summary>
        /// There is no full-strength guard here, so the extension plate tension check is reported
        /// whatever the weld type.
        /// </summary>
        protected RCapacity ReportExtensionTensionCapacity()
        {
            return m_designer.ReportCapacity(GetExtensionTensionCapacity, m_loads.MaxPufTension, 34, m_location);
        }

        protected RCapacity ReportExtensionWeldToColumnFlangeCapacityTension()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetExtensionPlateWeldToColumnFlangeCapacity, m_loads.MaxPufTension, 110, m_location);
        }

        /// <summary>
        /// Crushing reuses the tension capacity function, GetExtensionTensionCapacity, against the
        /// compression load instead of the tension load.
        /// </summary>
        protected RCapacity ReportExtensionCrushingCapacity()
        {
            return m_designer.ReportCapacity(GetExtensionTensionCapacity, m_loads.MaxPufCompression, 19, m_location);
        }

        protected RCapacity ReportExtensionbucklingCapacity()
        {
            return m_designer.ReportCapacity(GetExtensionBucklingCapacity, m_loads.MaxPufCompression, 91, m_location);
        }

        protected RCapacity ReportExtensionWeldToColumnFlangeCapacityCompression()
        {
            if (IsFlangeWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetExtensionPlateWeldToColumnFlangeCapacity, m_loads.MaxPufCompression, 109, m_location);
        }
        /// <summary>
        /// Despite its name, this check uses the vertical stiffener weld capacity against the shear
        /// load Rup. It returns null when the web weld is full strength, and
        /// GetVerticalStiffenerWeldCapacity itself gives null when there is no stiffener.
        /// </summary>
        protected RCapacity ReportExtensionWeldTocolumnWebCapacity()
        {
            if (IsWebWeldFullStrength())
                return null;
            return m_designer.ReportCapacity(GetVerticalStiffenerWeldCapacity, m_loads.Rup, 111, m_location);
        }

        #endregion   
     
        #region GetValues

        /// <summary>
        /// Gives the width of column available to the beam flange. For a web joint it is the clear
        /// depth between the root zones, for example Depth 300 and KTop 30 give 300 - 60 = 240. For
        /// a flange joint it is the column flange width. Any other joint type throws, and that
        /// includes the unconditional call in CollectWarnings.
        /// </summary>
        private double GetSupportWidth()
        {
            switch (m_supportingMember.JointType)
            {
                case JointType.BeamToColumnWeb:
                    return m_supportingMember.Depth - 2 * m_supportingMember.KTop; 
                case JointType.BeamToColumnFlange:
                    return m_supportingMember.bfTop;
                default:
                    throw new ArgumentException("Only BCF BCW joints considered");
            }
        }

        /// <summary>
        /// Used in CheckBeamFlangeInSupport to widen the flange projection of a skewed beam.
        /// </summary>
        private double GetBeamCosSkew()
        {
            return m_beamMember.SkewAngle.CosDeg();
        }

        /// <summary>
        /// The result is assigned to the panel zone designer just before its tension zone report,
        /// so that designer sees the width for the current sizes.
        /// </summary>
        private double GetBeamFlangeBendingEffectiveWidth()
        {
            return m_designCode.GetFlangeBendingEffectiveWidth(
                                    m_supportingMember.tw, m_supportingMember.rcTop,
                                    m_supportingMember.tfTop, m_supportingMember.bfTop, m_supportingMember.fy,
                                    m_supportingMember.ThickestElement,
                                    m_beamMember.tfTop, m_beamMember.bfTop, m_beamMember.fyn,
                                    m_beamMember.ThickestElement);
        }

        /// <summary>
        /// When the design parameters say the joint is not at a column end, returns
        /// MathEx.INFINITE. Otherwise the distance is beam depth minus flange thickness, reduced by
        /// the flange weld size unless the web weld is full penetration. For example, Depth 400,
        /// tfTop 15 and weld size 8 with a fillet web weld give 400 - 15 - 8 = 377.
        /// </summary>
        private double GetDistanceToColumnEnd()
        {
            double result = MathEx.INFINITE;
            if (!m_designParameters.IsColumnEnd) return result;
            result = m_beamMember.Depth - m_beamMember.tfTop;
            if (m_weldDesignInfo.BeamWebWeldType != WeldTypeDraw.FullPenetration)
                result -= BeamFlangeWeldSize;
            return result;
        }

        private double GetWeldTensileStress(double AxialTension, double FusionFaceLength)
        {
            // The fusion face stress is spread over twice the beam flange width.
            return m_designCode.WeldTensileStress(AxialTension, FusionFaceLength, 2.0 * m_beamMember.bfTop);
        }

        /// <summary>
        /// The preparation length is taken equal to the flange weld size, so the fusion face
        /// geometry below depends only on BeamFlangeWeldSize.
        /// </summary>
        private double GetBeamFlangePreparationLength()
        {
            return BeamFlangeWeldSize;
        }

        /// <summary>
        /// Face 1 carries the full axial force over the face 1 length.
        /// </summary>
        private double GetWeldTensileStressFusionFace1(double Axial)
        {
            return GetWeldTensileStress(Axial, GetFace1Length(BeamFlangeWeldSize,
                                                              GetBeamFlangePreparationLength()));
        }

        /// <summary>
        /// Face 2 takes the component of the axial force along cos of the face 2 angle over the
        /// face 2 length. For example, a 45° angle and 100 kN give about 70.7 kN.
        /// </summary>
        private double GetWeldTensileStressFusionFace2(double Axial)
        {
            return GetWeldTensileStress(Axial * (
                                 Math.Cos(GetFace2AngleRad(
                                              BeamFlangeWeldSize,
                                              GetBeamFlangePreparationLength()))),
                                        GetFace2Length(
                                           BeamFlangeWeldSize,
                                           GetBeamFlangePreparationLength()
                                            ));
        }

        /// <summary>
        /// The shear component uses sin of the same face 2 angle and the same stress formula as the
        /// tensile checks. Only the capacity it is compared with differs (0.7 of design strength).
        /// </summary>
        private double GetWeldShearStressFusionFace2(double Axial)
        {
            return GetWeldTensileStress(Axial * (
                                 Math.Sin(GetFace2AngleRad(
                                              BeamFlangeWeldSize,
                                              GetBeamFlangePreparationLength()))),
                                        GetFace2Length(
                                           BeamFlangeWeldSize,
                                           GetBeamFlangePreparationLength()
                                            ));
        }

        /// <summary>
        /// Total weld length of the extension plate to the column flanges. It comes from the plate
        /// length, its corner snipe and the current ExtensionWeldSize, so it changes as the
        /// optimizer changes that size.
        /// </summary>
        private double GetExtensionWeldToColumnFlangesLength()
        {
            return m_designCode.GetStiffenerTotalWeldLengthToFlange(
                                    m_extensionPlate.Length,
                                    m_extensionPlate.CornerSnipe,
                                    ExtensionWeldSize);
        }

        private double GetFace1Length(double WeldSize, double PreparationLength)
        {
            return m_designCode.WeldFusionFace1Length(WeldSize, PreparationLength);
        }

        private double GetFace2AngleRad(double WeldSize, double PreparationLength)
        {
            return m_designCode.WeldPartialPenetrationAngle(WeldSize, PreparationLength);
        }

        private double GetFace2Length(double WeldSize, double PreparationLength)
        {
            return m_designCode.WeldFusionFace2Length(WeldSize, PreparationLength);
        }

        /// <summary>
        /// These six parameterless wrappers bind a load case to a fusion face stress, so they can
        /// be passed as demand delegates to ReportCapacity.
        /// </summary>
        private double GetWeldTensileStressFusionFace1ForTension()
        {
            return GetWeldTensileStressFusionFace1(m_loads.MaxPufTension());
        }
        private double GetWeldTensileStressFusionFace2ForTension()
        {
            return GetWeldTensileStressFusionFace2(m_loads.MaxPufTension());
        }
        private double GetWeldShearStressFusionFace2ForTension()
        {
            return GetWeldShearStressFusionFace2(m_loads.MaxPufTension());
        }

        private double GetWeldTensileStressFusionFace1ForCompression()
        {
            return GetWeldTensileStressFusionFace1(m_loads.MaxPufCompression());
        }

        private double GetWeldTensileStressFusionFace2ForCompression()
        {
            return GetWeldTensileStressFusionFace2(m_loads.MaxPufCompression());
        }

        private double GetWeldShearStressFusionFace2ForCompression()
        {
            return GetWeldShearStressFusionFace2(m_loads.MaxPufCompression());
        }

        /// <summary>
        /// In a web joint the flange weld is treated as a fillet of BeamFlangeWeldSize against the
        /// extension plate thickness. In a flange joint the actual flange weld type is checked
        /// against the beam flange thickness. When this is true, every flange weld and flange
        /// capacity report returns null.
        /// </summary>
        private bool IsFlangeWeldFullStrength()
        {
            if (m_supportingMember.JointType == JointType.BeamToColumnWeb)
                return m_designCode.IsWeldFullStrength(WeldTypeDraw.Fillet, 
                                                    m_designCode.GetFilletWeldThickness(BeamFlangeWeldSize), FlangeExtensionPlateThickness);
            return m_designCode.IsWeldFullStrength(m_weldDesignInfo.BeamFlangeWeldType,
                                                m_designCode.GetFilletWeldThickness(BeamFlangeWeldSize), m_beamMember.tfTop);
        }

        /// <summary>
        /// Same rule for the web. A web joint checks a fillet of BeamWebWeldSize against the
        /// extension plate thickness, and a flange joint checks the web weld type against the beam
        /// web thickness.
        /// </summary>
        private bool IsWebWeldFullStrength()
        {
            if (m_supportingMember.JointType == JointType.BeamToColumnWeb)
                return m_designCode.IsWeldFullStrength(WeldTypeDraw.Fillet,
                                                    m_designCode.GetFilletWeldThickness(BeamWebWeldSize), FlangeExtensionPlateThickness);
            return m_designCode.IsWeldFullStrength(m_weldDesignInfo.BeamWebWeldType,
                                                m_designCode.GetFilletWeldThickness(BeamWebWeldSize), m_beamMember.tw);
        }

        #endregion

        #region CheckValues

        private double? GetWeldTensileStressCapacity()
        {
            // Design strength of the beam steel, from its yield value and its thickest element.
            return m_designCode.GetDesignStrength(m_beamMember.fyn,
                                                m_beamMember.ThickestElement);
        }

        private double? GetWeldShearStressCapacity()
        {
            // For example, a design strength of 275 gives a shear capacity of 192.5 in the same
            // units.
            return 0.7 * m_designCode.GetDesignStrength(m_beamMember.fyn,
                                                m_beamMember.ThickestElement);
        }

        int? CheckMinimumExtensionWeldToColumnFlangesLength()
        {
            // The limit is reached at equality too. A length of 200 gives 50, so a minimum weld
            // length of 50 already returns the warning.
            if (GetExtensionWeldToColumnFlangesLength() / 4 <= m_designCode.MinimumWeldLength(BeamFlangeWeldSize))            
                return 13;//Weld to column flanges length must be at least 4 times the minimum weld length
            return null;
        }

        private int? CheckBeamFlangeInSupport()
        {
            // The flange width projected through the skew, plus the absolute eccentricity, must
            // stay below the column flange width plus MathEx.ZERO. For example, bf 150 at a 60°
            // skew projects to 300. With no skew, bf 150 and eccentricity 10 give 160, which fails
            // against a 150 column flange.
            if ((m_beamMember.bfTop / GetBeamCosSkew() +
                  Math.Abs(m_beamMember.HorizontalEccentricity)) >=
                (m_supportingMember.bfTop + MathEx.ZERO))
            return 3;//Beam does not fit in supporting member 
            return null;
        }

        /// <summary>
        /// This getter and the validity and setter methods after it point the flange weld search at
        /// BeamFlangeWeldSize for flange joints and at ExtensionWeldSize for web joints.
        /// </summary>
        private double GetBeamFlangeWeldSize()
        {
            if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                return BeamFlangeWeldSize;
            return  ExtensionWeldSize;
        }

        private bool GetValidBeamFlangeWeldSize()
        {
            // A size is accepted only below twice the beam flange thickness, whichever size is
            // being tried. For example, tfTop 10 allows sizes under 20.
            if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                return BeamFlangeWeldSize < 2 * m_beamMember.tfTop;
            return ExtensionWeldSize < 2 * m_beamMember.tfTop;
        }

        private void SetBeamFlangeWeldSize(double Value)
        {
            if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                BeamFlangeWeldSize = Value;
            else
                ExtensionWeldSize = Value;
        }

        /// <summary>
        /// This getter and the two methods after it do the same for the web. BeamWebWeldSize is
        /// used for flange joints and VerticalStiffenerWebWeldSize otherwise, with the limit set at
        /// twice the beam web thickness.
        /// </summary>
        private double GetBeamWebWeldSize()
        {
            if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                return BeamWebWeldSize;
            return VerticalStiffenerWebWeldSize;
        }

        private bool GetValidBeamWebWeldSize()
        {
            if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                return BeamWebWeldSize < 2 * m_beamMember.tw;
            return VerticalStiffenerWebWeldSize < 2 * m_beamMember.tw;
        }

        private void SetBeamWebWeldSize(double Value)
        {
            if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                BeamWebWeldSize = Value;
            else
                VerticalStiffenerWebWeldSize = Value;
        }

        /// <summary>
        /// Collects the checks that govern the flange weld size and registers a search over the
        /// allowed BS weld sizes with the optimizer. The six fusion face checks are added only for
        /// partial penetration welds. A web joint is governed by the extension-to-column-flange
        /// weld checks instead.
        /// </summary>
        private void OptimizeBeamFlangeWeldSize()
        {
            CapacityInfo inf = new CapacityInfo();
            inf.Reset();
            if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
            {
                inf.AddCapacity(ReportBeamFlangeWeldCapacityTension);
                inf.AddCapacity(ReportBeamFlangeWeldCapacityCompression);
                if (m_weldDesignInfo.BeamFlangeWeldType == WeldTypeDraw.PartialPenetration)
                {
                    inf.AddCapacity(ReportWeldTensileStressCapacityFusionFace1Tension);
                    inf.AddCapacity(ReportWeldTensileStressCapacityFusionFace2Tension);
                    inf.AddCapacity(ReportWeldShearStressCapacityFusionFace2Tension);
                    inf.AddCapacity(ReportWeldTensileStressCapacityFusionFace1Compression);
                    inf.AddCapacity(ReportWeldTensileStressCapacityFusionFace2Compression);
                    inf.AddCapacity(ReportWeldShearStressCapacityFusionFace2Compression);
                }
            }
            else
            {
                inf.AddCapacity(ReportExtensionWeldToColumnFlangeCapacityTension);
                inf.AddCapacity(ReportExtensionWeldToColumnFlangeCapacityCompression);
            }
            // The getter, setter and validity delegates choose which size property the optimizer
            // changes, based on the joint type.
            m_optimizer.OptimizeWeldSize(null, GetBeamFlangeWeldSize, SetBeamFlangeWeldSize,
                                       GetValidBeamFlangeWeldSize,
                                       inf,
                                       m_designCode.GetAllowedBSWeldSizes());
        }

        private void OptimizeBeamWebWeldSize()
        {
            CapacityInfo inf = new CapacityInfo();
            inf.Reset();
            // No web weld search is registered when there is no web weld or when it is already
            // full strength.
            if (m_weldDesignInfo.BeamWebWeldType == WeldTypeDraw.None)
                return;
            if (IsWebWeldFullStrength())
                return;
            if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                inf.AddCapacity(ReportBeamWebWeldCapacity);
            else
                inf.AddCapacity(ReportExtensionWeldTocolumnWebCapacity);
            // No upper size limit is applied here, because the validity delegate always returns
            // true. GetValidBeamWebWeldSize is not used.
            m_optimizer.OptimizeWeldSize(null, GetBeamWebWeldSize, SetBeamWebWeldSize,
                                       () => true,
                                       inf,
                                       m_designCode.GetAllowedBSWeldSizes());
        }

        private void  OptimizeFlangeExtensionPlateThickness()
        {
            CapacityInfo inf = new CapacityInfo();
            DimensionInfo dim = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, 6 * GlobalUnitSystem.Length.mm, 2 * GlobalUnitSystem.Length.mm);
            // Flange joints have no extension plate, so they register no thickness search. The
            // DimensionInfo above is built before this return.
            if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                return;
            inf.Reset();
            inf.AddCapacity(ReportExtensionCrushingCapacity);
            inf.AddCapacity(ReportExtensionbucklingCapacity);
            // Only crushing and buckling govern the plate thickness search. The extension tension
            // check is not in this list, and the lambdas read and write
            // FlangeExtensionPlateThickness directly.
            m_optimizer.OptimizeDimension(null, () => FlangeExtensionPlateThickness, value => FlangeExtensionPlateThickness = value, inf, dim);
        }

        private double? GetBeamFlangeCapacity()
        {
            // The available support width limits the flange capacity alongside the flange width,
            // thickness and steel strength.
            return m_designCode.BeamFlangeCapacityTensionOrCompression(
                                                   m_beamMember.bfTop, m_beamMember.tfTop,
                                                   m_beamMember.fyn,
                                                   m_beamMember.ThickestElement,
                                                   GetSupportWidth());
        }

        private double? GetBeamFlangeWeldCapacity()
        {
            double? result = null;
            // The capacity is based on the weaker of the column and beam materials.
            Material weakerMaterial = m_designCode.GetWeakerMaterial(
                                                   m_supportingMember.Material,
                                                   m_beamMember.Material);
            // Only fillet and partial penetration welds get a capacity. Any other weld type leaves
            // the result null.
            switch (m_weldDesignInfo.BeamFlangeWeldType)
            {
                case WeldTypeDraw.Fillet:
                    result = m_designCode.WeldFilletCapacity(
                        weakerMaterial.Fy,
                        weakerMaterial.Fu,
                        m_weldDesignInfo.BeamFlangeWeld.Fexx,
                        BeamFlangeWeldSize,
                        m_designCode.GetBeamFlangeWeldLength(m_beamMember.bfTop));
                    break;
                case WeldTypeDraw.PartialPenetration:
                    result = m_designCode.WeldPartialPenetrationCapacity(
                        weakerMaterial.Fy,
                        weakerMaterial.Fu,
                        m_weldDesignInfo.BeamFlangeWeld.Fexx,
                        BeamFlangeWeldSize,
                        m_designCode.GetBeamFlangeWeldLength(m_beamMember.bfTop));
                    break;
            }
            return result;
        }

        private double? GetBeamWebWeldCapacity()
        {
            double? result = null;
            Material weakerMaterial = m_designCode.GetWeakerMaterial(
                                                   m_supportingMember.Material,
                                                   m_beamMember.Material);
            switch (m_weldDesignInfo.BeamWebWeldType)
            {
                case WeldTypeDraw.Fillet:
                    // The web weld runs down both sides over the un-notched depth. For example,
                    // Depth 400 with a top notch of 50 and no bottom notch gives 2 × 350 = 700.
                    result = m_designCode.WeldFilletCapacity(
                        weakerMaterial.Fy,
                        weakerMaterial.Fu,
                        m_weldDesignInfo.BeamWebWeld.Fexx,
                        BeamWebWeldSize,
                        2 * (m_beamMember.Depth - (m_beamMember.TopNotch + m_beamMember.BottomNotch)));
                    break;
                case WeldTypeDraw.PartialPenetration:
                    result = m_designCode.WeldPartialPenetrationCapacity(
                        weakerMaterial.Fy,
                        weakerMaterial.Fu,
                        m_weldDesignInfo.BeamWebWeld.Fexx,
                        BeamWebWeldSize,
                        2 * (m_beamMember.Depth - (m_beamMember.TopNotch + m_beamMember.BottomNotch)));
                    break;
            }
            return result;
        }

        private double? GetExtensionBucklingCapacity()
        {            
            // Treats the plate as a strut of the extension plate's thickness and length: I =
            // t·L³/12 and area L·t. For example, t 10 and L 100 give I ≈ 833,333 and area 1,000.
            var I = FlangeExtensionPlateThickness * Math.Pow(m_extensionPlate.Length, 3) / 12;
            return m_designCode.GetColumnWebBucklingCapacity(FlangeExtensionPlateThickness,
                                                m_extensionPlate.fy, m_extensionPlate.E, 0,
                                                m_extensionPlate.Length * FlangeExtensionPlateThickness,
                                                m_extensionPlate.Width, I);
         }

        private double? GetExtensionTensionCapacity()
        {
            // Capacity uses the net plate width after the corner snipe, and a design strength that
            // depends on the plate's own fy and thickness.
            return m_designCode.StiffenerTensionCapacity(
                      m_designCode.GetStiffenerNetWidthBCW(m_extensionPlate.Width, m_extensionPlate.CornerSnipe), FlangeExtensionPlateThickness,
                                                m_designCode.GetDesignStrength(
                                                    m_extensionPlate.fy,
                                                    FlangeExtensionPlateThickness)
                                                );
        }

        private double? GetExtensionPlateWeldToColumnFlangeCapacity()
        {
            var weakerMaterial = m_designCode.GetWeakerMaterial(
                                                    m_extensionPlate.Material,
                                                    m_supportingMember.Material);
            // Always sized as a fillet, whatever weld types the other welds use, with the weaker
            // of plate and column material.
            return m_designCode.WeldFilletCapacity(
                                                    weakerMaterial.Fy,
                                                    weakerMaterial.Fu,
                                                    m_weldDesignInfo.ExtensionWeld.Fexx,
                                                    ExtensionWeldSize,
                                                    GetExtensionWeldToColumnFlangesLength()
                                                    );
        }

        private double? GetVerticalStiffenerWeldCapacity()
        {
            double? result = null;
            Material weakerMaterial = m_designCode.GetWeakerMaterial(
                                                      m_extensionPlate.Material,
                                                      m_supportingMember.Material);
            // Offset taken off the beam depth at each end of the stiffener weld: the beam KTop
            // plus half an inch. For example, KTop 25 mm gives 25 + 12.7 = 37.7 mm.
            var totalDistance = m_beamMember.KTop + 1.0 / 2 * GlobalUnitSystem.Length.In;
            // Without a vertical stiffener the result stays null.
            if (m_verticalStiffenerDesignInfo.HasVerticalStiffener)
                result = m_designCode.WeldFilletCapacity(
                    weakerMaterial.Fy,
                    weakerMaterial.Fu,
                    m_weldDesignInfo.VerticalStiffenerWeld.Fexx,
                    VerticalStiffenerWebWeldSize,
                    m_designCode.GetVerticalStiffenerTotalWeldLength(
                        m_beamMember.Depth, totalDistance, totalDistance)
                    );
            return result;
        }

        #endregion

        #region ReportDetails

        private void ReportGeometryStiffeners()
        {
            // Both calls go straight to m_columnWebPanelDesigner, so it must be set before
            // geometry is reported.
            m_columnWebPanelDesigner.ReportGeometryTransverseStiffener();
            m_columnWebPanelDesigner.ReportGeometryDoubler();
        }

        private void ReportDesignerTensionZoneCapacities()
        {
            // A web joint reports only the extension plate checks and returns before the beam
            // flange and panel zone checks.
            if (m_supportingMember.JointType == JointType.BeamToColumnWeb)
            {
                ReportExtensionTensionCapacity();
                ReportExtensionWeldToColumnFlangeCapacityTension();
                return;
            }
            ReportBeamFlangeTensionCapacity();
            ReportBeamFlangeWeldCapacityTension();
            if (m_weldDesignInfo.BeamFlangeWeldType == WeldTypeDraw.PartialPenetration)
            {
                ReportWeldTensileStressCapacityFusionFace1Tension();
                ReportWeldTensileStressCapacityFusionFace2Tension();
                ReportWeldShearStressCapacityFusionFace2Tension();
            }
            // Panel zone checks run only for I-section flange joints. The effective width has to
            // be assigned before the panel designer reports, because it reads that property.
            if (m_supportingMember.Shape == SectionShapes.I)
                if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                {
                    m_columnWebPanelDesigner.BeamFlangeBendingEffectiveWidth =
                                   GetBeamFlangeBendingEffectiveWidth();
                    m_columnWebPanelDesigner.ReportTensionZoneCapacities();
                }
        }

        private void ReportDesignerCompressionZoneCapacities()
        {        
            // As in tension, a web joint reports only the extension plate checks: crushing,
            // buckling and the weld to the column flanges.
            if (m_supportingMember.JointType == JointType.BeamToColumnWeb)
            {
                ReportExtensionCrushingCapacity();
                ReportExtensionbucklingCapacity();
                ReportExtensionWeldToColumnFlangeCapacityCompression();
                return;
            }
            ReportBeamFlangeCompressionCapacity();
            ReportBeamFlangeWeldCapacityCompression();
            if (m_weldDesignInfo.BeamFlangeWeldType == WeldTypeDraw.PartialPenetration)
            {
                ReportWeldTensileStressCapacityFusionFace1Compression();
                ReportWeldTensileStressCapacityFusionFace2Compression();
                ReportWeldShearStressCapacityFusionFace2Compression();
            }
            if (m_supportingMember.Shape == SectionShapes.I)
                if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                {
                    // The column end distance must be set before the panel designer reports the
                    // compression zone.
                    m_columnWebPanelDesigner.DistanceToColumnEnd = GetDistanceToColumnEnd();
                    m_columnWebPanelDesigner.ReportCompressionZoneCapacities();
                }
        }

        /// <summary>
        /// Left empty, so the horizontal shear section holds only the panel zone check added by its
        /// caller.
        /// </summary>
        private void ReportDesignerHorizontalShearZoneCapacities()
        { 
        }

        private void ReportTensionZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TensionZone);
            // The finally block closes the section opened by ReportBegin even if a check throws,
            // which keeps the report's begin and end calls paired. The other zone methods use the
            // same pattern.
            try
            {
                ReportDesignerTensionZoneCapacities();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportHorizontalShearZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.HorizontalShearZone);
            try
            {
                ReportDesignerHorizontalShearZoneCapacities();
                if (m_supportingMember.Shape == SectionShapes.I)
                {
                    if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                        m_columnWebPanelDesigner.ReportHorizontalShearZoneCapacities();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportCompressionZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CompressionZone);
            try
            {
                ReportDesignerCompressionZoneCapacities();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportVerticalShearZoneCapacities()
        {
            // No vertical shear section is reported unless there is a non-full-strength web weld
            // of known type and, for a web joint, a vertical stiffener.
            if (m_weldDesignInfo.BeamWebWeldType == WeldTypeDraw.None || 
                IsWebWeldFullStrength() || 
                (m_supportingMember.JointType == JointType.BeamToColumnWeb && !m_verticalStiffenerDesignInfo.HasVerticalStiffener)
                )
                return;
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.VerticalShearZone);
            try
            {
                // A web joint checks the vertical stiffener weld, and a flange joint checks the
                // beam web weld.
                if (m_supportingMember.JointType == JointType.BeamToColumnWeb)
                    ReportExtensionWeldTocolumnWebCapacity();
                else
                    ReportBeamWebWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the input records and copies the five optimisable values into the size
        /// properties. These become the starting point for the optimizer and the values the checks
        /// read.
        /// </summary>
        public TDWDesignBS(SupportBeamDesignLoadsMomentConnectionsBS loads, ConnectionDesigner designer,
                           SteelFrameConnectionOptimizer optimizer, TDesignCodeBS designCodeBS,
                           DesignParametersBS designParameters,
                           DirectlyWeldedOptimizableDesignInfo optimizableValues,
                           BeamDesignInfo beamDesignInfo,
                           SupportingMemberDesignInfo supportingmemberDesignInfo,
                           ExtensionPlateDesignInfo extensionPlate,
                           VerticalStiffenerDesignInfo verticalStiffener,
                           WeldDesignInfo weldDesingInfo,
                           RGeometricLimits limits,
                           GetBooleanDelegate compatibilityMethod,
                           GetBooleanDelegate fitInBeamMethod,
                           int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
            m_designCode = designCodeBS;
            m_beamMember = beamDesignInfo;
            m_supportingMember = supportingmemberDesignInfo;
            m_extensionPlate = extensionPlate;
            m_verticalStiffenerDesignInfo = verticalStiffener;
            m_weldDesignInfo = weldDesingInfo;
            m_location = location;
            m_limits = limits;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
            BeamFlangeWeldSize = optimizableValues.FlangeWeldSize;
            BeamWebWeldSize = optimizableValues.WebWeldSize;
            ExtensionWeldSize = optimizableValues.ExtentionFlangeWeldSize;
            VerticalStiffenerWebWeldSize = optimizableValues.StiffenerVerticalWebWeldSize;
            FlangeExtensionPlateThickness = optimizableValues.ExtensionPlateThickness;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Must be assigned before geometry reporting, which uses it without a null check.
        /// CollectWarnings skips it when it is null.
        /// </summary>
        public TColumnPanelZoneDesignerBS ColumnWebPanelDesigner
        {
            get { return m_columnWebPanelDesigner; }
            set { m_columnWebPanelDesigner = value; }
        }

        #endregion

        #region IStandardDesign Members
        public void Report()
        {
            // The design code line and a blank line are written even when there are no loads.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText("");

            // Without loads the report ends after the header and no DesignTemplate is built.
            if (m_loads == null) return;
            DesignTemplate designTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            designTemplate.Report();
        }

        /// <summary>
        /// The three Optimize* calls register searches first, each of which may register nothing.
        /// Run is called only after all of them.
        /// </summary>
        public void Optimize()
        {
            OptimizeBeamFlangeWeldSize();
            OptimizeBeamWebWeldSize();
            OptimizeFlangeExtensionPlateThickness();
            m_optimizer.Run();
        }
        #endregion
        #region IDesignReport

        void IDesignReport.ReportGeometry()
        {
            ReportGeometryStiffeners();
        }

        /// <summary>
        /// Capacities are reported in a fixed order: tension, horizontal shear, compression, then
        /// vertical shear. The vertical shear section may be left out entirely.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            ReportTensionZoneCapacities();
            ReportHorizontalShearZoneCapacities();
            ReportCompressionZoneCapacities();
            ReportVerticalShearZoneCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            // GetSupportWidth is evaluated here, so joint types other than flange or web throw
            // before any warning is added.
            SupportBeamWarnings warnings = new SupportBeamWarnings(this, m_designer, m_loads, m_compatibilityMethod, 
                                                                    m_fitInBeamMethod, m_limits, m_supportingMember.JointType,
                                                                     GetSupportWidth(), m_designParameters);
            warnings.AddCompatibilityWarnings();
            if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                m_designer.AddWarning(this, CheckBeamFlangeInSupport());
            if (m_supportingMember.JointType == JointType.BeamToColumnWeb)
                m_designer.AddWarning(this, CheckMinimumExtensionWeldToColumnFlangesLength());
            // Panel zone warnings are collected only for flange joints whose panel designer has
            // been assigned.
            if (m_supportingMember.JointType == JointType.BeamToColumnFlange)
                if (m_columnWebPanelDesigner != null)
                    m_columnWebPanelDesigner.CollectWebPanelZoneWarnings(this);
        }
        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location
        {
            get
            {
                return m_location;
            }
        }
        #endregion

        #region IOptimizationNotification Members
        /// <summary>
        /// These sizes are read by the capacity and stress functions and written by the optimizer
        /// through the setter delegates passed in the Optimize* methods.
        /// </summary>
        public double BeamFlangeWeldSize { get; set; }

        public double BeamWebWeldSize { get; set; }

        public double ExtensionWeldSize { get; set; }

        public double VerticalStiffenerWebWeldSize { get; set; }

        public double FlangeExtensionPlateThickness { get; set; }

        /// <summary>
        /// Stored for the interface. Nothing in this class reads or raises it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { set; get; }
        #endregion
    }
    #endregion
}
