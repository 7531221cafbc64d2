/*
 * Gives one half of a web cover plate splice section properties that are supplied after
 * construction instead of being taken from a single member. The wrappers build it through the base
 * constructor and then call AddBeamSectionData with the minima of both joined members. The four
 * protected overrides return the stored values to the base design. Until AddBeamSectionData runs,
 * those values are zero.
 */
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Equations;
using JalsaLia.BS5950_00.Loads;
using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Database;
using MathExtensions;

namespace JalsaLia.BS5950_00.Design.WebCoverPlate
{
    class WebCoverPlateSplicesDesignBS : WebCoverPlateBaseDesignBS
    {
        /// <summary>
        /// Becomes true once AddBeamSectionData has stored values.
        /// </summary>
        bool m_assigned;
        double m_beamSectionArea;
        double m_beamSectionFlangeArea;
        double m_beamSectionWebEffectiveLength;
        double m_beamSectionDepth;

        protected override double GetBeamSectionArea()
        {
            return this.m_beamSectionArea;
        }

        protected override double GetBeamSectionFlangeArea()
        {
            return this.m_beamSectionFlangeArea;
        }

        protected override double GetBeamWebEffectiveLength()
        {
            return this.m_beamSectionWebEffectiveLength;
        }

        protected override double GetBeamSectionDepth()
        {
            return this.m_beamSectionDepth;
        }

        /// <summary>
        /// Every argument goes straight to the base class. location and positionType tell which
        /// half and which kind of splice this is.
        /// </summary>
        public WebCoverPlateSplicesDesignBS(MemberDesignLoadsShearConnectionsBS loads,
                                                   ConnectionDesigner designer,
                                                   SteelFrameConnectionOptimizer optimizer,
                                                   TDesignCodeBS designCodeBS,
                                                   BoltGroupDesignInfo boltGroupDesingInfo,
                                                   WebPlateDesignInfo webPlateDesignInfo,
                                                   MemberDesignInfo memberDesignInfo,
                                                   WebCoverPlateOptimizableDesignInfo webCoverOptimizableDesignInfo,
                                                   DesignParametersBS designParameters,
                                                   int location,
            SteelFrameConnectionElements.JointType positionType) : base(loads, designer, optimizer, designCodeBS, boltGroupDesingInfo,
                                                                                  webPlateDesignInfo, memberDesignInfo, webCoverOptimizableDesignInfo, designParameters, location,positionType)
        {         
        }

        /// <summary>
        /// Each call overwrites all four stored values, so a later call replaces earlier data. The
        /// wrappers pass the same minimum depth as both WebEffectiveLength and Depth.
        /// </summary>
        public void AddBeamSectionData(double Area, double FlangeArea, double WebEffectiveLength,double Depth)
        {
            m_assigned = true;
            m_beamSectionArea = Area;
            m_beamSectionFlangeArea = FlangeArea;
            m_beamSectionWebEffectiveLength = WebEffectiveLength;
            m_beamSectionDepth = Depth;
        }        
    }
}
