/*
 * Adapts the fin plate design to an extended plate reaching past the support flange. The
 * constructor passes every input to FinPlateDesignBS and also keeps the loads, design code and
 * design info values for the overrides here. Two overrides add the support flange free length to
 * distances measured from the support face. One replaces the horizontal edge distance check with a
 * stiffener and plate-width test. One takes the notch moment from the design code's extended-plate
 * formula.
 */
using JalsaLia.BS5950_00.DesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using System;

namespace JalsaLia.BS5950_00.Design.FinPlate
{
    public class ExtendedFinPlateDesignBS : FinPlateDesignBS
    {
        readonly TDesignCodeBS m_designCodeBS;
        readonly Loads.SupportBeamDesignLoadsShearConnectionsBS m_loads;

        readonly FinPlateDesignInfo m_finPlate;
        readonly BoltGroupDesignInfo m_bolts;
        readonly BeamDesignInfo m_beam;
        readonly SupportingMemberDesignInfo m_support;
        readonly NotchDesignInfo m_notch;

        /// <summary>
        /// Example: free length 100 and weld-line distance 50 give 150 from the support face to the
        /// first bolt line.
        /// </summary>
        protected override double GetSupportFaceToFirstLineOfBoltsDistance()
        {
            return (base.GetSupportFlangeFreeLength() + m_bolts.DistanceToWeldLine);
        }

        /// <summary>
        /// The base value is shifted by the same flange free length, so it is measured from the
        /// support face.
        /// </summary>
        protected override double GetSupportFaceToNotchDistance()
        {
            return base.GetSupportFaceToNotchDistance() + base.GetSupportFlangeFreeLength();
        }

        protected override bool IsHorizontalBeamBoltEdgeDistanceEnoughToConnectPlate()
        {            
            // A beam inside the support fails at once unless the plate is stiffened; the width
            // test is not reached.
            if (m_beam.InsideSupport && m_finPlate.StiffenPlate == false)
            {
                return false;
            }

            // Required width is gap + plate horizontal edge distance + (columns - 1) × transverse
            // spacing. The small ZERO tolerance lets a width equal to it pass. Example: gap 10,
            // edge 40, 2 columns at 60 spacing gives 110, so a 110 or 120 plate passes. With one
            // column the spacing term drops out.
            return base.GetPlateWidth() > m_beam.Gap + m_finPlate.HorizontalEdgeDistance + ((BoltsColumns - 1) * m_bolts.TransverseSpacing) - MathExtensions.MathEx.ZERO;
        }

        protected override double GetMomentAtNotchShearActingAtSupportFace()
        {
            // The larger of the notch dimensions c1 and c2 is used. Edge distance is the beam's,
            // not the plate's. Support top flange width, web thickness and the single-bolt-line
            // flag complete the design code's inputs.
            return m_designCodeBS.GetBendingMomentAtNotchExtendedPlate(m_loads.Rup(), m_beam.Gap,
                Math.Max(m_notch.c1, m_notch.c2), m_beam.HorizontalEdgeDistance,
                m_bolts.TransverseSpacing, m_support.BfTop, m_support.Tw, HasSingleLineOfBolts());
        }
        
        /// <summary>
        /// Same arguments as the base constructor. The stored copies are read only by the overrides
        /// in this class.
        /// </summary>
        public ExtendedFinPlateDesignBS(Loads.SupportBeamDesignLoadsShearConnectionsBS Loads,
            ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
            TDesignCodeBS DesignCodeBS, FinPlateDesignInfo finPlate, BoltGroupDesignInfo bolts,
            BeamDesignInfo beam, SupportingMemberDesignInfo support, NotchDesignInfo notch,
            JointType supportPositionType, DesignParametersBS DesignParameters,
            RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod,
			FinPlateOptimizableDesignInfo optimizableParameters, int location)
            : base(Loads, Designer, Optimizer, DesignCodeBS, finPlate, bolts, beam, support, notch,
      supportPositionType, DesignParameters, limits, compatibilityMethod, fitInBeamMethod, 
			optimizableParameters, location)
        {
            m_loads = Loads;
            m_designCodeBS = DesignCodeBS;

            m_finPlate = finPlate;
            m_bolts = bolts;
            m_beam = beam;
            m_support = support;
            m_notch = notch;
        }
    }
}
