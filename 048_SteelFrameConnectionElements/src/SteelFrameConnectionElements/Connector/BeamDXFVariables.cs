/*
 * Holds five integer weld values for the haunch flange, the beam flanges and the beam web, all set
 * once through the constructor.
 */
namespace SteelFrameConnectionElements.Connector
{
    public struct BeamDXFVariables
    {
        /// <summary>
        /// The this() call zero-initialises the struct so its auto-properties, which are read-only
        /// to callers, can be assigned here.
        /// </summary>
        public BeamDXFVariables(int haunchFlangeToBeamWeldD, int beamTopFlangeWeldD, int beamBottomFlangeWeldD, int beamWebWeldD,
                                int haunchFlangeWeldD) : this()
        {
            HaunchFlangeToBeamWeldD = haunchFlangeToBeamWeldD;
            BeamBottomFlangeWeldD = beamBottomFlangeWeldD;
            BeamTopFlangeWeldD = beamTopFlangeWeldD;
            BeamWebWeldD = beamWebWeldD;
            HaunchFlangeWeldD = haunchFlangeWeldD;
        }

        public int HaunchFlangeToBeamWeldD { get; private set; }
        public int BeamTopFlangeWeldD { get; private set; }
        public int BeamBottomFlangeWeldD { get; private set; }

        public int BeamWebWeldD { get; private set; }

        public int HaunchFlangeWeldD { get; private set; }
    }
}
