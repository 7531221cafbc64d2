/*
 * Turns the values stored on a DWJoint into a ready-to-run DWDesign for a directly welded
 * beam-to-support moment joint. CreateDesigner packs the joint's beam, support, extension plate,
 * vertical stiffener and weld-size values into info objects. It hands them to DWDesign along with
 * the shared designer, optimizer, design code and loads. It then attaches a column panel zone
 * designer, whose transverse, doubler or diagonal stiffener sub-designers depend on the joint's
 * stiffener settings. An AfterOptimization handler writes the optimized weld sizes and extension
 * plate thickness back onto m_joint, so the joint is both the source of the inputs and the target
 * of the results.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design.DirectlyWelded;
using ENConnectionDesign.EN1993_05.Design.Stiffeners;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using ENConnectionDesign.Loads;


namespace ENConnectionDesign.Builders
{
    internal class DirectlyWeldedBuilder
    {
        #region Private methods

        /// <summary>
        /// Copies the beam's section, material, skew and slope angles, horizontal eccentricity,
        /// cope depths and flange position into BeamDesignInfo exactly as the joint holds them,
        /// with no conversion or checking here.
        /// </summary>
        private BeamDesignInfo CreateBeamDesignInfo()
        {
            var beamDesignInfo = new BeamDesignInfo(m_joint.BeamSection,
                m_joint.BeamMaterial,
                m_joint.SkewAngle,
                m_joint.SlopeAngle,
                m_joint.HorizontalEccentricity,
                m_joint.TopCopeDepth,
                m_joint.BottomCopeDepth,
                m_joint.BeamFlangePosition);

            return beamDesignInfo;
        }

        private SupportingMemberDesignInfo CreateSupportingMemberDesignInfo()
        {
            var supportingMemberDesignInfo = new SupportingMemberDesignInfo(m_joint.SupportSection,
                m_joint.SupportMaterial,
                m_joint.SupportPositionType,
                m_joint.SupportFlangePosition);

            return supportingMemberDesignInfo;
        }

        /// <summary>
        /// The first argument is the joint's TransverseStiffenersLocation and the second is the
        /// constant true. The plate takes the joint's general Material rather than a plate-specific
        /// material.
        /// </summary>
        private ExtentionPlateDesignInfo CreateExtensionPlateDesignInfo()
        {
            var extensionPlateDesignInfo = new ExtentionPlateDesignInfo(m_joint.TransverseStiffenersLocation,
                true,
                m_joint.ExtentionPlateThickness,
                m_joint.ExtentionWidth,
                m_joint.ExtentionLength,
                m_joint.ExtentionPlateCornerClip,
                m_joint.Material);

            return extensionPlateDesignInfo;
        }

        /// <summary>
        /// Uses ExtentionWidth, the same width value the extension plate gets, and the joint's
        /// general Length and Material. The info is built even when HasVerticalStiffener is false,
        /// because the flag is passed along rather than tested here.
        /// </summary>
        private VerticalStiffenerDesignInfo CreateVerticalStiffenerDesignInfo()
        {
            var verticalStiffenerDesignInfo = new VerticalStiffenerDesignInfo(m_joint.VerticalStiffenerThickness,
                m_joint.ExtentionWidth,
                m_joint.Length,
                m_joint.Material,
                m_joint.HasVerticalStiffener);

            return verticalStiffenerDesignInfo;
        }

        /// <summary>
        /// Only the yield strength (Fy) of the stiffener material is passed, not the whole material
        /// object.
        /// </summary>
        private TransverseStiffenersInfo CreateTransverseStiffenerInfo()
        {
            var transverseStiffeners = new TransverseStiffenersInfo(m_joint.TransverseStiffenersLocation,
                                                                    m_joint.IsStiffenersFullDepth,
                                                                    m_joint.StiffenersTp,
                                                                    m_joint.StiffenersWidth,
                                                                    m_joint.TransStiffenerLength,
                                                                    m_joint.StiffenersWeldSize,
                                                                    m_joint.StiffenersMaterial.Fy,
                                                                    m_joint.StiffenersCornerClipWidth);

            return transverseStiffeners;
        }

        /// <summary>
        /// As for transverse stiffeners, only the Fy of WebStiffenerMaterial reaches the doubler
        /// plate info, together with the doubler location, flush flag, thickness, length, weld size
        /// and weld type.
        /// </summary>
        private SupplementaryWebPlatesInfo CreateSupplementaryWebPlatesInfo()
        {
            var supplementaryWebPlateStiffener = new SupplementaryWebPlatesInfo(
                                                     m_joint.DoublerLocation,
                                                     m_joint.DoublersFlush,
                                                     m_joint.WebStiffenerTp,
                                                     m_joint.PanelZoneStiffenerLength,
                                                     m_joint.WebStiffenerWeldSize,
                                                     m_joint.WebStiffenerMaterial.Fy,
                                                     m_joint.WebStiffenerWeldType);

            return supplementaryWebPlateStiffener;
        }

        /// <summary>
        /// Copies each value from the joint's DiagonalStiffenerInfo one by one. The only caller
        /// here is CreateDiagonalStiffenerDesigner, which runs only when the web stiffener type is
        /// Diagonal.
        /// </summary>
        private DiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
        {
            var diagonalStiffeners = new DiagonalStiffenersInfo(
                                         m_joint.DiagonalStiffenerInfo.Thickness,
                                         m_joint.DiagonalStiffenerInfo.Width,
                                         m_joint.DiagonalStiffenerInfo.Length,
                                         m_joint.DiagonalStiffenerInfo.WeldSize,
                                         m_joint.DiagonalStiffenerInfo.MaterialFy,
                                         m_joint.DiagonalStiffenerInfo.CornerClipLength,
                                         m_joint.DiagonalStiffenerInfo.SlopeAngle);

            return diagonalStiffeners;
        }

        /// <summary>
        /// BeamFlangeWeldSize fills two consecutive parameters. Because the info is built when
        /// CreateDesigner runs, it carries the weld size and extension plate thickness from before
        /// optimization.
        /// </summary>
        private ColumnPanelZoneInfo CreateColumnPanelZoneInfo()
        {
            var columnPanelZoneInfo = new ColumnPanelZoneInfo(m_joint.SupportSection,
                m_joint.BeamSection,
                m_joint.SupportMaterial,
                m_joint.BeamMaterial,
                null,
                m_joint.BeamFlangeWeldSize,
                m_joint.BeamFlangeWeldSize,
                m_joint.ExtentionPlateThickness,
                m_joint.TransverseStiffenersLocation,
                m_joint.WebPanelZoneStiffenersType,
                m_joint.BeamFlangePosition,
                m_joint.SupportFlangePosition);

            return columnPanelZoneInfo;
        }

        /// <summary>
        /// Each stiffener designer builder makes its own ColumnPanelZoneInfo. The panel zone
        /// designer and its stiffener designers therefore get separate info instances built from
        /// the same joint values.
        /// </summary>
        private TransverseStiffenersDesign CreateTransverseStiffenerDesigner()
        {
            return new TransverseStiffenersDesign(
                       m_designLoads,
                       m_designer,
                       m_designCode,
                       CreateTransverseStiffenerInfo(),
                       CreateColumnPanelZoneInfo());
        }

        private SupplementaryWebPlatesDesign CreateSupplementaryWebPlatesDesigner()
        {
            return new SupplementaryWebPlatesDesign(
                       m_designer,
                       m_designCode,
                       CreateColumnPanelZoneInfo(),
                       CreateSupplementaryWebPlatesInfo());
        }

        private DiagonalStiffenersDesign CreateDiagonalStiffenerDesigner()
        {
            return new DiagonalStiffenersDesign(
                       m_designLoads,
                       m_designer,
                       m_designCode,
                       CreateDiagonalStiffenerInfo(),
                       CreateColumnPanelZoneInfo());
        }

        /// <summary>
        /// The panel zone designer always gets transverse stiffeners when their location is not
        /// None. Since both tests compare the same WebPanelZoneStiffenersType, it gets at most one
        /// of the doubler or diagonal designers. For example, location None with type Doubler
        /// attaches only the supplementary web plates designer, and any other web type attaches
        /// neither.
        /// </summary>
        private ColumnPanelZoneDesign CreateColumnPanelZoneDesigner()
        {
            var columnPanelZoneDesigner = new ColumnPanelZoneDesign(m_designLoads,
                m_designer,
                m_designCode,
                CreateColumnPanelZoneInfo(),
                0);

            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                columnPanelZoneDesigner.TransverseStiffenersDesigner = CreateTransverseStiffenerDesigner();

            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                columnPanelZoneDesigner.SupplementaryWebPlatesDesigner = CreateSupplementaryWebPlatesDesigner();

            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                columnPanelZoneDesigner.DiagonalStiffenerDesigner = CreateDiagonalStiffenerDesigner();

            return columnPanelZoneDesigner;
        }

        /// <summary>
        /// Seeds the optimizer with the joint's current values for the same eight sizes that the
        /// AfterOptimization handler in CreateDesigner later writes back.
        /// </summary>
        private DirectlyWeldedOptimizableDesignInfo CreateOptimizableParameters()
        {
            var optimizableParameters = new DirectlyWeldedOptimizableDesignInfo(m_joint.BeamFlangeWeldSize,
                m_joint.BeamWebWeldSize,
                m_joint.ExtentionWeldSize,
                m_joint.ExtentionWeldColumnWebSize,
                m_joint.BottomExtentionWeldSize,
                m_joint.BottomExtentionWeldColumnWebSize,
                m_joint.StiffenerVerticalWeldSize,
                m_joint.ExtentionPlateThickness);

            return optimizableParameters;
        }
        #endregion Private methods

        #region Fields

        /// <summary>
        /// Source of every design input and target of the optimized weld sizes and plate thickness.
        /// </summary>
        private readonly DWJoint m_joint;
        private readonly SupportBeamDesignLoadsMomentConnectionsEN m_designLoads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCode;
        private int m_location;

        #endregion Fields

        #region Public methods

        /// <summary>
        /// Stores the references it is given; each builder works on one joint with one set of
        /// loads, designer, optimizer and code.
        /// </summary>
        public DirectlyWeldedBuilder(DWJoint joint,
                                     SupportBeamDesignLoadsMomentConnectionsEN designLoads,
                                     ConnectionDesigner designer,
                                     SteelFrameConnectionOptimizer optimizer,
                                     DesignCodeEN designCode,
                                     DesignParametersEN designParameters,
                                     int location =
                                     0)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_location = location;
        }

        /// <summary>
        /// Each call builds a new DWDesign, so handlers and panel zone designers are never added
        /// twice to the same design object.
        /// </summary>
        public DWDesign CreateDesigner()
        {
            var DWDesignEN = new DWDesign(m_designer,
                m_optimizer,
                m_designCode,
                m_designLoads,
                CreateOptimizableParameters(),
                CreateBeamDesignInfo(),
                CreateSupportingMemberDesignInfo(),
                CreateExtensionPlateDesignInfo(),
                CreateVerticalStiffenerDesignInfo(),
                m_joint.SupportPositionType,
                m_joint.BeamFlangeWeldType,
                m_joint.BeamWebWeldType,
                0);

            // Copies the eight optimized values back in the same grouping that
            // CreateOptimizableParameters read them from, so a later CreateDesigner call starts
            // from the optimized sizes.
            DWDesignEN.AfterOptimization += () =>
                {
                    m_joint.BeamFlangeWeldSize = DWDesignEN.FlangeWeldSize;
                    m_joint.BeamWebWeldSize = DWDesignEN.WebWeldSize;
                    m_joint.ExtentionWeldSize = DWDesignEN.TopExtentionFlangeWeldSize;
                    m_joint.ExtentionWeldColumnWebSize = DWDesignEN.TopExtentionColumnWebWeldSize;
                    m_joint.BottomExtentionWeldSize = DWDesignEN.BottomExtentionFlangeWeldSize;
                    m_joint.BottomExtentionWeldColumnWebSize = DWDesignEN.BottomExtentionColumnWebWeldSize;
                    m_joint.StiffenerVerticalWeldSize = DWDesignEN.StiffenerVerticalWebWeldSize;
                    m_joint.ExtentionPlateThickness = DWDesignEN.ExtensionPlateThickness;
                };

            // Set after the DWDesign is built, using panel zone info taken from the joint's
            // pre-optimization values.
            DWDesignEN.ColumnPanelZoneDesigner = CreateColumnPanelZoneDesigner();

            return DWDesignEN;
        }
        #endregion Public methods
    }
}
