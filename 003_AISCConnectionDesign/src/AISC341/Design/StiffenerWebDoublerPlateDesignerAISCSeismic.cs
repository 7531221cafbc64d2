/*
 * Designs web doubler plates for seismic connections. When seismic provisions are active for
 * frames and the frame is an SMF, the base minimum doubler thickness is raised by a bound built
 * from a moment arm, a transverse stiffener thickness and the support member's connected depth and
 * thickness. The moment arm and stiffener thickness come only from
 * AssignDataToCalculateMinDoublerThickness and stay 0 until it is called.
 */
namespace AISCConnectionDesign.AISC341.Design
{
    using System;
    using AISCConnectionDesign.AISC341.DesignCode;
    using AISCConnectionDesign.AISC360.Design;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Optimization;
    using SteelFrameConnectionElements.Plates;

    public class StiffenerWebDoublerPlateDesignerAISCSeismic : StiffenerWebDoublerPlateDesignerAISC
    {
        #region Constructors

        public StiffenerWebDoublerPlateDesignerAISCSeismic
            (
            ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer, 
            TDesignCodeAISCSeismic DesignCodeAISC,
            DesignParametersAISC DesignParameters, 
            RStiffenerDoublerInfo DoublerStiffenerInfo, 
            RSupportInfo SupportMemberInfo
            ) 
            : base
            (
            Designer, 
            Optimizer, 
            DesignCodeAISC, 
            DesignParameters, 
            DoublerStiffenerInfo, 
            SupportMemberInfo
            )
        {
            this.m_designCode = DesignCodeAISC;
            this.m_designParameters = DesignParameters;
            this.m_doublerStiffenerInfo = DoublerStiffenerInfo;
            this.m_supportMemberInfo = SupportMemberInfo;
        }

        #endregion Constructors

        #region Fields

        TDesignCodeAISCSeismic m_designCode;
        readonly DesignParametersAISC m_designParameters;
        RStiffenerDoublerInfo m_doublerStiffenerInfo;
        RSupportInfo m_supportMemberInfo;

        /// <summary>
        /// Both values default to 0, which drops them from the SMF thickness bound.
        /// </summary>
        double m_maxMomentArm;
        double m_transverseStiffenerThickness;

        #endregion

        #region Methods

        /// <summary>
        /// Call this before the minimum doubler thickness is evaluated, or the SMF bound uses zeros
        /// for these two terms.
        /// </summary>
        public void AssignDataToCalculateMinDoublerThickness(double MaxMomentArm,double TransverseStiffenerThickness )
        {
            m_maxMomentArm = MaxMomentArm;
            m_transverseStiffenerThickness = TransverseStiffenerThickness;
        }

        protected override double GetMinDoublerThickness()
        {
            double tMin = base.GetMinDoublerThickness();
            if (m_designParameters.SeismicProvisionsActiveForFrames && m_designParameters.FramingSystem == MomentFrameType.SMF)
            {
               // Example: an arm of 20, a stiffener of 1, a depth of 14 and a connected thickness
               // of 0.5 give (20 − 1 + 14 − 1) / 90 = 32 / 90 ≈ 0.356. That value replaces the
               // base minimum only if it is larger.
               tMin = System.Math.Max(tMin, (m_maxMomentArm - m_transverseStiffenerThickness + m_supportMemberInfo.ConnectedDepth - 2 * m_supportMemberInfo.ConnectedThickness) / 90);
            }
            return tMin;
        }

        /// <summary>
        /// Adds nothing to the base doubler geometry report.
        /// </summary>
        public override void ReportGeometryDoubler()
        {
            base.ReportGeometryDoubler();
        }

        #endregion
    }
}
