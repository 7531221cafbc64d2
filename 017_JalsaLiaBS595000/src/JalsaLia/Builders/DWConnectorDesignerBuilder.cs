/*
 * Assembles a BS 5950 designer for a directly welded moment connection from a DWJoint.
 * CreateDesigner packs the joint's beam, support, extension plate, vertical stiffener and weld
 * data into info objects. It adds geometric limits and two check callbacks bound to the joint, and
 * attaches a column panel zone designer whose stiffener sub-designers follow the joint's stiffener
 * settings. The loads, designer, optimizer, code and parameters given to the constructor are
 * passed on to every designer it builds. After optimization, a callback copies the optimized weld
 * sizes and extension plate thickness back onto the joint.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using JalsaLia.BS5950_00.Design.DirectlyWelded;
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Loads;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements;
using JalsaLia.BS5950_00.Design;
using SteelFrameConnectionElements.Design;

using ConnectionDesignFramework.Framework;

namespace JalsaLia.Builders
{
    class DWConnectorDesignerBuilder
    {
        /// <summary>
        /// The joint is read when the designers are built and written again by the
        /// AfterOptimization callback set in CreateDesigner.
        /// </summary>
        private readonly DWJoint m_joint;
        private readonly TDesignCodeBS m_designCodeBS;
        private readonly SupportBeamDesignLoadsMomentConnectionsBS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersBS m_designParameters;

        #region Create Methods

        private BeamDesignInfo CreateBeamDesignInfo()
        {
            return new BeamDesignInfo(
                m_joint.BeamSection, 
                m_joint.BeamMaterial,
                m_joint.SkewAngle, 
                m_joint.SlopeAngle, 
                m_joint.HorizontalEccentricity, 
                m_joint.TopCopeDepth, 
                m_joint.BottomCopeDepth,
                m_joint.BeamFlangePosition);
        }

        private SupportingMemberDesignInfo CreateSupportingMemberDesignInfo()
        {
            return new SupportingMemberDesignInfo(
                m_joint.SupportSection, 
                m_joint.SupportMaterial,
                m_joint.SupportPositionType, 
                m_joint.SupportFlangePosition);
        }

        private ExtensionPlateDesignInfo CreateExtensionPlateDesignInfo()
        {
            return new ExtensionPlateDesignInfo(
                m_joint.TransverseStiffenersLocation,
                true,
                m_joint.ExtentionPlateThickness, 
                m_joint.ExtentionWidth, 
                m_joint.ExtentionLength, 
                m_joint.ExtentionPlateCornerClip, 
                m_joint.Material);
        }

        private VerticalStiffenerDesignInfo CreateVerticalStiffenerDesignInfo()
        {
            return new VerticalStiffenerDesignInfo(
                m_joint.VerticalStiffenerThickness, 
                m_joint.ExtentionWidth, 
                m_joint.Length, 
                m_joint.Material,
                m_joint.HasVerticalStiffener);
        }

        private WeldDesignInfo CreateWeldDesingInfo()
        {
            return new WeldDesignInfo(
                m_joint.BeamFlangeWeldType,
                m_joint.BeamWebWeldType,
                m_joint.StiffenerWeldType,
                m_joint.WebStiffenerWeldType,
                m_joint.BeamFlangeWeld,
                m_joint.BeamWebWeld,
                m_joint.ExtentionWeld,
                m_joint.StiffenerVerticalWeld,
                m_joint.BeamFlangeWeldSize,
                m_joint.BeamWebWeldSize,
                m_joint.ExtentionWeldSize,
                m_joint.StiffenerVerticalWeldSize);
        }

        private TTransverseStiffenerDesignBS CreateTransverseStiffenerDesignBS()
        {
            return new TTransverseStiffenerDesignBS(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                m_joint.SupportMemberInfo,
                m_joint.TransverseStiffenerInfo);
        }

        private TDoublerStiffenerDesignerBS CreateDoublerStiffenerDesignerBS()
        {
            return new TDoublerStiffenerDesignerBS(
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                m_joint.SupportMemberInfo,
                m_joint.DoublerStiffenerInfo);
        }

        private TDiagonalShearStiffenerDesignerBS CreateDiagonalStiffenerDesignerBS()
        {
            return new TDiagonalShearStiffenerDesignerBS(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                m_joint.DiagonalStiffenerInfo);
        }

        /// <summary>
        /// The panel zone designer always gets the beam, support and panel zone info. Opposite-side
        /// data, a transverse stiffener designer and a web stiffener designer are attached only
        /// when the parameters and joint call for them.
        /// </summary>
        private TColumnPanelZoneDesignerBS CreateColumnPanelZoneDesignerBS()
        {
            var obj = new TColumnPanelZoneDesignerBS(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                m_joint.BeamMemberInfo,
                m_joint.SupportMemberInfo,
                m_joint.ColumnPanelZoneInfo,
                MomentConnectorTypes.DirectlyWelded);

            // Opposite beam and connector data are read only when the design parameters flag an
            // opposite connection, so one-sided joints never touch those joint members.
            if (m_designParameters.HasOppositeConnection)
                obj.AssignOppositeData(
                    m_joint.OppositeBeamMemberInfo,
                    m_joint.OppositeConnectorInfo);

            // A transverse stiffener designer is built for every location value except None.
            if (m_joint.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                obj.TransverseStiffenerDesign = CreateTransverseStiffenerDesignBS();

            // Only doubler and diagonal web stiffeners get a designer here. Both checks compare
            // the same property, so at most one is attached, and any other stiffener type leaves
            // both unset.
            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                obj.DoublerStiffenerDesigner = CreateDoublerStiffenerDesignerBS();

            if (m_joint.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                obj.DiagonalStiffenerDesigner = CreateDiagonalStiffenerDesignerBS();

            return obj;
        }

        /// <summary>
        /// Reads the joint's six limits through out parameters and passes them on in the same
        /// order: the tFl pair, then the tW pair, then the tExt pair, each as minimum then maximum.
        /// </summary>
        private RGeometricLimits GetConnectorLimits(DWJoint joint)
        {
            double tFlMin, tFlMax, tWmin, tWmax, tExtMin, tExtMax;
            joint.GetLimits(out tFlMin, out tFlMax, out tWmin, out tWmax, out tExtMin, out tExtMax);

            return new RGeometricLimits(tFlMin, tFlMax, tWmin, tWmax, tExtMin, tExtMax);
        }

        /// <summary>
        /// Seeds the optimizer with the joint's current weld sizes and extension plate thickness as
        /// starting values.
        /// </summary>
        private DirectlyWeldedOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new DirectlyWeldedOptimizableDesignInfo(
                m_joint.BeamFlangeWeldSize,
                m_joint.BeamWebWeldSize,
                m_joint.ExtentionWeldSize,
                m_joint.ExtentionWeldColumnWebSize,
                m_joint.StiffenerVerticalWeldSize,
                m_joint.ExtentionPlateThickness);
        }
        #endregion

        public DWConnectorDesignerBuilder(
            DWJoint Joint, 
            TDesignCodeBS DesignCodeBS,
            SupportBeamDesignLoadsMomentConnectionsBS Loads,
            ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer,
            DesignParametersBS DesignParameters)
        {
            m_joint = Joint;
            m_designCodeBS = DesignCodeBS;
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;

            m_designParameters = DesignParameters;
        }

        /// <summary>
        /// Each call builds a new designer and a new panel zone designer. Calling it twice gives
        /// two designers whose callbacks both write to the same joint.
        /// </summary>
        public TDWDesignBS CreateDesigner()
        {
            // The two GetBooleanDelegate arguments are bound to this joint instance. The designer
            // therefore runs the joint's compatibility and fit checks against the joint's state at
            // the moment it calls them, not at build time.
            var dwdesignerBS = new TDWDesignBS(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCodeBS,
                m_designParameters,
                CreateOptimizableParameters(),
                CreateBeamDesignInfo(),
                CreateSupportingMemberDesignInfo(),
                CreateExtensionPlateDesignInfo(),
                CreateVerticalStiffenerDesignInfo(),
                CreateWeldDesingInfo(),
                this.GetConnectorLimits(m_joint),
                new GetBooleanDelegate(m_joint.CheckMembersCompatibility),
                new GetBooleanDelegate(m_joint.CheckConnectorFitInBeam),
                m_joint.Location);

            var panelZoneDesignerBS = CreateColumnPanelZoneDesignerBS();
            dwdesignerBS.ColumnWebPanelDesigner = panelZoneDesignerBS;
            
            // Plain assignment replaces any handler already set on AfterOptimization. The callback
            // captures dwdesignerBS and copies five optimized values from it onto the joint, so
            // the joint holds the chosen sizes once optimization finishes.
            dwdesignerBS.AfterOptimization = delegate
            {
                m_joint.BeamFlangeWeldSize = dwdesignerBS.BeamFlangeWeldSize;
                m_joint.BeamWebWeldSize = dwdesignerBS.BeamWebWeldSize;
                m_joint.ExtentionWeldSize = dwdesignerBS.ExtensionWeldSize;
                m_joint.StiffenerVerticalWeldSize = dwdesignerBS.VerticalStiffenerWebWeldSize;
                m_joint.ExtentionPlateThickness = dwdesignerBS.FlangeExtensionPlateThickness;
            };

            return dwdesignerBS;
        }
    }
}
