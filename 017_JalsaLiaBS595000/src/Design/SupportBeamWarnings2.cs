/*
 * Declares an internal class whose only member is an empty public constructor, so it holds no
 * state and performs no checks or reporting of its own.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Loads;
using General.Core;
using SteelFrameConnectionElements.Optimization;

namespace JalsaLia.BS5950_00.Design
{
    internal class SupportBeamWarnings2
    {
        public SupportBeamWarnings2()
        {
        }
    }
}
