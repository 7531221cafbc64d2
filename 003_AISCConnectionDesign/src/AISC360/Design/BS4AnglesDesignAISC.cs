/*
 * Designs a two-sided clip angle connection by holding one ClipAngleDesignAISC for the left beam
 * and one for the right. Both share the same loads, designer, optimizer, design code, parameters,
 * support bolt info and cope info. Optimize runs each side in turn. The public properties then
 * read results from the matching side. Report writes the design code and, when loads exist, passes
 * both sides to one DesignTemplate so they appear in a single report.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design.ClipAngle;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Adds no design checks of its own; each member forwards to one or both clip angle designs.
    /// </summary>
    internal class BS4AnglesDesignAISC : IDesign, IOptimizationNotification
    {
        #region Private Fields

        /// <summary>
        /// Left-side design, created once in the constructor and never replaced, so every left
        /// property reads from this one object.
        /// </summary>
        private readonly ClipAngleDesignAISC m_leftClipAngle;
        private readonly ClipAngleDesignAISC m_rightClipAngle;
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// May be null; Report then stops after the design code header.
        /// </summary>
        private readonly SupportBeamDesignLoadsShearConnectionsAISC m_loads;
        private readonly TDesignCodeAISC m_designCode;

        #endregion

        #region Constructor

        public BS4AnglesDesignAISC(SupportBeamDesignLoadsShearConnectionsAISC loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCodeAISC, BeamDesignInfo leftBeamInfo,
            ClipAngleDesignInfo leftAngleInfo, WeldDesignInfo leftBeamWeldInfo, BoltGroupDesignInfo leftBeamBoltInfo,
            ClipAngleOptimizableDesignInfo leftOptimizableDesignInfo, BeamDesignInfo rightBeamInfo,
            ClipAngleDesignInfo rightAngleInfo, WeldDesignInfo rightBeamWeldInfo, BoltGroupDesignInfo rightBeamBoltInfo,
            ClipAngleOptimizableDesignInfo rightOptimizableDesignInfo, BoltGroupDesignInfo supportBoltInfo, CopedDesignInfo copedInfo,
            DesignParametersAISC designParameters, int leftLocation, int rightLocation)
        {
            m_designer = designer;
            // Both sides are built as beam-splice joints with the same false flag and the joint's
            // cope info; only the beam, angle, weld, bolt, optimizable info and location differ.
            m_leftClipAngle = new ClipAngleDesignAISC(loads, designer, optimizer, designCodeAISC, leftBeamInfo, leftAngleInfo, leftBeamWeldInfo, leftBeamBoltInfo,
                supportBoltInfo, copedInfo, leftOptimizableDesignInfo, JointType.BeamSplice, designParameters, false, leftLocation);
            m_rightClipAngle = new ClipAngleDesignAISC(loads, designer, optimizer, designCodeAISC, rightBeamInfo, rightAngleInfo, rightBeamWeldInfo, rightBeamBoltInfo,
                supportBoltInfo, copedInfo, rightOptimizableDesignInfo, JointType.BeamSplice, designParameters, false, rightLocation);
            m_loads = loads;
            m_designCode = designCodeAISC;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The right side is optimized before the left. This class passes nothing between the two
        /// calls, so each side optimizes on its own inputs.
        /// </summary>
        public void Optimize()
        {
            m_rightClipAngle.Optimize();
            m_leftClipAngle.Optimize();
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Each left property is read live from m_leftClipAngle rather than cached, so its value
        /// reflects that design's state at the time of the call, such as after Optimize.
        /// </summary>
        public Section LeftAngleSection
        {
            get { return m_leftClipAngle.AngleSection; }
        }
        
        public int LeftBeamBoltsRows
        {
            get { return m_leftClipAngle.BeamBoltsRows; }
        }

        public int LeftSupportBoltsRows
        {
            get { return m_leftClipAngle.SupportBoltsRows; }
        }

        public int LeftBeamWeldD
        {
            get { return m_leftClipAngle.BeamWeldD; }
        }

        public int LeftSupportWeldD
        {
            get { return m_leftClipAngle.SupportWeldD; }
        }

        public double LeftAngleUserLength
        {
            get { return m_leftClipAngle.AngleUserLength; }
        }

        /// <summary>
        /// Right-side counterparts of the left properties, read the same way from m_rightClipAngle.
        /// </summary>
        public Section RightAngleSection
        {
            get { return m_rightClipAngle.AngleSection; }
        }

        public int RightBeamBoltsRows
        {
            get { return m_rightClipAngle.BeamBoltsRows; }
        }

        public int RightSupportBoltsRows
        {
            get { return m_rightClipAngle.SupportBoltsRows; }
        }

        public int RightBeamWeldD
        {
            get { return m_rightClipAngle.BeamWeldD; }
        }

        public int RightSupportWeldD
        {
            get { return m_rightClipAngle.SupportWeldD; }
        }

        public double RightAngleUserLength
        {
            get { return m_rightClipAngle.AngleUserLength; }
        }

        public void Report()
        {
            // The design code line and the blank line after it are written even when there are no
            // loads to report.
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;
            // Left is listed before right, so a report with loads presents the left angle's checks
            // first, all against the same loads table.
            var designTemplate = new DesignTemplate(m_designer, new IDesignReport[] {m_leftClipAngle, m_rightClipAngle}, 
                new EquationNomenclature(), m_loads.DataTable);
            designTemplate.Report();
        }

        #endregion
    }
}
