using ConnectionDesignFramework.Framework;


namespace SteelFrameConnectionElements.Connector
{
	/// <summary>
	/// Holds the drawing-variable IDs for end-plate connection dimensions and welds; the IDs are
	/// passed by number, so their order in the constructor must match the properties.
	/// </summary>
	public struct EndPlateDXFValiables
	{
		public int BeamPfTopOuter { get; private set; }

		public int BeamPfTopInner { get; private set; }

		public int BeamPfBottomInner { get; private set; }

		public int BeamPfBottomOuter { get; private set; }

		public int HaunchPfInner { get; private set; }

		public int HaunchPfOuter { get; private set; }

		public int BeamSpaVTopOuter { get; private set; }

		public int BeamSpaVTopInner { get; private set; }

		public int BeamSpaVBottomOuter { get; private set; }

		public int BeamSpaVBottomInner { get; private set; }

		public int HaunchSpaVOuter { get; private set; }

		public int HaunchSpaVInner { get; private set; }

		public int BeamTopFlangeWeldD { get; internal set; }

		public int BeamBottomFlangeWeldD { get; internal set; }

		public int BeamWebWeldD { get; internal set; }

		public int HaunchFlangeWeldD { get; internal set; }

		public int HaunchFlangeToBeamWeldD { get; internal set; }

		/// <summary>
		/// The weld IDs can be changed inside the assembly; the Pf and SpaV IDs are fixed once
		/// built. Default is a public static field, so code that assigns to it changes the defaults
		/// for every later user.
		/// </summary>
		public static EndPlateDXFValiables Default = new EndPlateDXFValiables(87, 88, 89, 90, 97, 98, 91, 92, 94, 93, 100, 99, 41, 42, 43, 102, 103);

		public EndPlateDXFValiables(int beamPfTopOuter, int beamPfTopInner, int beamPfBottomInner, int beamPfBottomOuter, int haunchPfInner, int haunchPfOuter, int beamSpaVTopOuter, int beamSpaVTopInner, int beamSpaVBottomOuter, int beamSpaVBottomInner, int haunchSpaVOuter, int haunchSpaVInner, int beamTopFlangeWeldD, int beamBottomFlangeWeldD, int beamWebWeldD, int haunchFlangeWeldD, int haunchFlangeToBeamWeldD)
		{
			// A struct constructor has to assign every field before the auto-properties can be
			// set; this clears them all first.
			this = default;
			BeamPfTopOuter = beamPfTopOuter;
			BeamPfTopInner = beamPfTopInner;
			BeamPfBottomInner = beamPfBottomInner;
			BeamPfBottomOuter = beamPfBottomOuter;
			HaunchPfInner = haunchPfInner;
			HaunchPfOuter = haunchPfOuter;
			BeamSpaVTopOuter = beamSpaVTopOuter;
			BeamSpaVTopInner = beamSpaVTopInner;
			BeamSpaVBottomOuter = beamSpaVBottomOuter;
			BeamSpaVBottomInner = beamSpaVBottomInner;
			HaunchSpaVOuter = haunchSpaVOuter;
			HaunchSpaVInner = haunchSpaVInner;
			BeamTopFlangeWeldD = beamTopFlangeWeldD;
			BeamBottomFlangeWeldD = beamBottomFlangeWeldD;
			BeamWebWeldD = beamWebWeldD;
			HaunchFlangeWeldD = haunchFlangeWeldD;
			HaunchFlangeToBeamWeldD = haunchFlangeToBeamWeldD;
		}
	}
}
