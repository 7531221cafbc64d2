using System;
using System.Collections;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;
using Bentley.Structural.Units;
using MathExtensions;

namespace SteelFrameConnectionElements
{
	/// <summary>
	/// This class include all static methods that do some warning checks
	/// </summary>
	public class WarningsChecks
	{
		/// <summary>
		/// Gets the minimum dimension allowed for the Unsupported Flange Length (from connected section centerline to start of cope) for copes in a Support section other than C shapes
		/// Tension output values are in the same units as the section database values
		/// </summary>
		/// <param name="SupportSection">Support to which connection is made- must NOT be C shape</param>
		/// <param name="IsBeamInsideSupport">If False the dimension demanded doesn't include the distance to the support center line</param>
		/// <returns>Max value between: web thickness/2 and the distance from the center of the web to the border of the flange</returns>
		private static double GetMinimumCoped_SupportFlangeFreeLength(Section SupportSection, bool IsBeamInsideSupport)
		{
			// Every shape other than W gets an unbounded requirement, so a cope can never satisfy
			// it and the caller treats that support as not checkable by cope length.
			if (SupportSection.Shape != SectionShapes.I)
			{
				return MathEx.INFINITE;
			}
			else
			{
				// Largest free flange overhang measured from the web face. Example: bfTop 8, bfBot
				// 10, tw 0.5 gives max(3.75, 4.75) = 4.75.
				double flangeMaxLength = MathEx.Max(SupportSection.bfTop / 2 - SupportSection.tw / 2, SupportSection.bfBot / 2 - SupportSection.tw / 2);
				//If not inside leaves only the distance from the center line to the fillet inside
				if (IsBeamInsideSupport)
					return flangeMaxLength;
				// A beam outside the support demands only half the web thickness.
				return SupportSection.tw / 2;
			}
		}

		/// <summary>
		/// Channel and other non-W shapes store a single bf, so the top and bottom lookups both
		/// fall back to it.
		/// </summary>
		private static double GetBeamSectionBfTop(Section beamSection)
		{
			//If the section is a channel the bf[Top|Bot] variables are zero so return bf
			if (beamSection.Shape != SectionShapes.I)
				return beamSection.bf;
			else
				return beamSection.bfTop;
		}
		private static double GetBeamSectionBfBot(Section beamSection)
		{
			//If the section is a channel the bf[Top|Bot] variables are zero so return bf
			if (beamSection.Shape != SectionShapes.I)
				return beamSection.bf;
			else
				return beamSection.bfBot;
		}
		/// <summary>
		/// Non-W shapes carry one k value, used for both the top and bottom ramp.
		/// </summary>
		private static double GetBeamSectionKTop(Section beamSection)
		{
			//If the section is a channel the kTop variable are not defined so return k
			if (beamSection.Shape != SectionShapes.I)
				return beamSection.k;
			else
				return beamSection.kTop;
		}
		private static double GetBeamSectionKBot(Section beamSection)
		{
			//If the section is a channel the kTop variable are not defined so return k
			if (beamSection.Shape != SectionShapes.I)
				return beamSection.k;
			else
				return beamSection.kBot;
		}

		/// <summary>
		/// Gets the minimum required dimension along the beam required for a cope due to the encroachment into a fillet area of a support member. Used in BCW connection.
		/// This value should be added to the distance calculated from BeamSetback, BeamSetback * (Support.kTop - Support.tfTop) / (Support.k1 - Sup.tw / 2) to stay clear of the fillet
		/// </summary>
		/// <param name="ThicknessRadius">Difference in thickness between support web and flange area = Support.kTop - Support.tfTop</param>
		/// <returns>Software limited values depending on intervals of the difference in thickness</returns>
		private static double GetMinimumCoped_BCWCoped_Ecroachment(double ThicknessRadius)
		{
			// Stepped table in inches, converted through the global unit system, so the thresholds
			// hold in any display unit. Example: a 0.5 in difference falls in the third band and
			// gives 0.25 in.
			if (ThicknessRadius < 0.3125 * GlobalUnitSystem.Length.In)
				return 0.125 * GlobalUnitSystem.Length.In;
			else if (ThicknessRadius < 0.5 * GlobalUnitSystem.Length.In)
				return 0.1875 * GlobalUnitSystem.Length.In;
			else if (ThicknessRadius < 0.8125 * GlobalUnitSystem.Length.In)
				return 0.25 * GlobalUnitSystem.Length.In;
			else if (ThicknessRadius < 1.25 * GlobalUnitSystem.Length.In)
				return 0.3125 * GlobalUnitSystem.Length.In;
			else
				return 0.375 * GlobalUnitSystem.Length.In;
		}

		/// <summary>
		/// Minimum cope for a beam framing into a column web. It returns NO-cope values (all zero)
		/// when the beam flanges fit between the support flanges.
		/// </summary>
		private static RCope GetMinimumCoped_BCWCoped(Section BeamSection, Section SupportSection, double BeamSetback, bool IsBeamInsideSupport)
		{
			//Section variable, e of Ecroachment, dimension
			double Unsup;
			// These start at zero so that the no-cope path returns an all-zero RCope.
			double CteTop = 0.0d, CteBot = 0.0d, DTop = 0.0d, DBot = 0.0d;
			//Calculates the dimension demanded in weblong
			//If there is no radius assume a minimum shear lug radius that therefore is already incorporated in UnsupFlg
			if (SupportSection.kTop - SupportSection.tfTop < MathEx.ZERO && SupportSection.kBot - SupportSection.tfBot < MathEx.ZERO && SupportSection.k1 - SupportSection.tw / 2 < MathEx.ZERO)
			{
				// With no fillet data on either flange or the web, only T limits the clear web
				// length.
				Unsup = SupportSection.T;
			}
			else
			{
				// Clear length is T plus, for each flange, the fillet encroachment scaled by
				// setback over the fillet run, plus a stepped allowance. This divides by k1 -
				// tw/2, which is nonzero here unless all three fillet terms were skipped above.
				Unsup = BeamSetback * (SupportSection.kTop - SupportSection.tfTop) / (SupportSection.k1 - SupportSection.tw / 2) + BeamSetback * (SupportSection.kBot - SupportSection.tfBot) / (SupportSection.k1 - SupportSection.tw / 2) + SupportSection.T + GetMinimumCoped_BCWCoped_Ecroachment(SupportSection.kTop - SupportSection.tfTop) + GetMinimumCoped_BCWCoped_Ecroachment(SupportSection.kBot - SupportSection.tfBot);
			}

			//Warn or doesn't warn if weblong is exceeded or not
			//If adding both sup flnge and weblong >= beam bf then there is no cope
			if (GetBeamSectionBfTop(BeamSection) > Math.Min(Unsup, SupportSection.d - SupportSection.tfTop - SupportSection.tfBot) + MathEx.ZERO || GetBeamSectionBfBot(BeamSection) > Math.Min(Unsup, SupportSection.d - SupportSection.tfTop - SupportSection.tfBot) + MathEx.ZERO)
			{
				//Gets the distance limit for cope in support (unsupported section) - BeamSetback because the cope is cut from the beam setback and the unsupported length from the support centerline
				DTop = Math.Max(0.0d, GetMinimumCoped_SupportFlangeFreeLength(SupportSection, IsBeamInsideSupport) - BeamSetback);
				// Both ends use the same flange free length, so DTop and DBot are equal.
				DBot = Math.Max(0.0d, GetMinimumCoped_SupportFlangeFreeLength(SupportSection, IsBeamInsideSupport) - BeamSetback);

				//If there is any distance in the cope actualize ramp length in the beam top and bottom - ignore the ramp if both distances = 0
				if ((DTop > MathEx.ZERO))
				{
					// The ramp length is set only when a cope distance exists, so a zero-distance
					// cope keeps zero depth.
					CteTop = GetBeamSectionKTop(BeamSection);
				}
				if ((DBot > MathEx.ZERO))
				{
					CteBot = GetBeamSectionKBot(BeamSection);
				}
			}

			// Argument order is (Ct, Dc1, Cb, Dc2), matching the comparisons in
			// MembersCompatibility.
			return new RCope(CteTop, DTop, CteBot, DBot);
		}

		/// <summary>
		/// Minimum cope for a beam framing into a girder. The cope depth is the part of the beam
		/// that rises above or drops below the girder's T zone after the vertical offset.
		/// </summary>
		private static RCope GetMinimumCoped_BGCoped(Section BeamSection, Section SupportSection, JointType SupportPositionType, double VerticalDifference, double BeamSetback, bool IsBeamInsideSupport)
		{
			double CteTop, CteBot, DTop, DBot;

			//In the case beam is inside supports cope from BC frame has to be increased in comparison with the beam section depth to allow going 
			//over the support section width in the checks made in the AS Front
			CteTop = Math.Max(0, IsBeamInsideSupport ? VerticalDifference + BeamSection.d / 2 - SupportSection.T / 2 : 0);
			// The offset sign is flipped for the bottom. Example: offset 2, beam d 12, T 10 gives
			// top 2 + 6 - 5 = 3 and bottom -2 + 6 - 5 = -1, clamped to 0.
			CteBot = Math.Max(0, IsBeamInsideSupport ? -VerticalDifference + BeamSection.d / 2 - SupportSection.T / 2 : 0);

			//Gets the distance limit for cope in support (unsupported section) - BeamSetback because the cope is cut from the beam setback and the unsupported length from the support centerline
			DTop = CteTop > MathEx.ZERO ? Math.Max(0, GetMinimumCoped_SupportFlangeFreeLength(SupportSection, IsBeamInsideSupport) - BeamSetback) : 0;
			// A cope length is demanded only where a cope depth exists.
			DBot = CteBot > MathEx.ZERO ? Math.Max(0, GetMinimumCoped_SupportFlangeFreeLength(SupportSection, IsBeamInsideSupport) - BeamSetback) : 0;

			return new RCope(CteTop, DTop, CteBot, DBot);
		}

		/// <summary>
		/// Returns the positive Y limit of a girder connection. Depends on the vertical alignment and the girder sizes
		/// </summary>
		/// <param name="girderAlignment">Alignment of the connections girder</param>
		/// <param name="girderDepth">Depth of the Girder section</param>
		/// <param name="girderKTop">Position of the top flange. Not to be confused with the K parameter of the web</param>
		/// <param name="beamDepth">Depth of the Beam section</param>
		/// <param name="distanceTopGirder">Distance between top of girder and top of beam, only used with custom distances. Not to be confused with BeamSetback</param>
		private static double GetGirderPositiveLimitY(GirderBeamAlignment girderAlignment, double girderDepth, double girderKTop, double beamDepth, double distanceTopGirder)
		{
			// The Y origin is the beam centerline. Top and Custom alignments shift the girder
			// relative to the beam depth.
			switch (girderAlignment)
			{
				case GirderBeamAlignment.Centered:
					return girderDepth / 2 - girderKTop;
				case GirderBeamAlignment.Top:
					// With Top alignment, the girder top sits at the beam top (beamDepth/2).
					return beamDepth / 2 - girderKTop;
				case GirderBeamAlignment.Custom:
					return beamDepth / 2 + distanceTopGirder - girderKTop;
				default: //Not to be reached, method just returns the centered alignment method
					return girderDepth / 2 - girderKTop;
			}
		}
		/// <summary>
		/// Returns the negative Y limit of a girder connection. Depends on the vertical alignment and the girder sizes
		/// </summary>
		/// <param name="girderAlignment">Alignment of the connections girder</param>
		/// <param name="girderDepth">Depth of the Girder section</param>
		/// <param name="girderKBot">Position of the bottom flange. Not to be confused with the K parameter of the web</param>
		/// <param name="beamDepth">Depth of the Beam section</param>
		/// <param name="distanceTopGirder">Distance between top of girder and top of beam, only used with custom distances. Not to be confused with BeamSetback</param>
		private static double GetGirderNegativeLimitY(GirderBeamAlignment girderAlignment, double girderDepth, double girderKBot, double beamDepth, double distanceTopGirder)
		{
			switch (girderAlignment)
			{
				case GirderBeamAlignment.Centered:
					return -girderDepth / 2 + girderKBot;
				case GirderBeamAlignment.Top:
					// The girder bottom lies girderDepth below the shared top.
					return beamDepth / 2 - girderDepth + girderKBot;
				case GirderBeamAlignment.Custom:
					return beamDepth / 2 + distanceTopGirder - girderDepth + girderKBot;
				default: //Not to be reached, method just returns the centered alignment method
					return -girderDepth / 2 + girderKBot;
			}
		}

		#region 'Joint type variables warnings

		/// <summary>
		/// Tells if a pair of beam and colum sections and support type are compatible between them without cutting the beam
		/// </summary>
		/// <param name="SupportSection">Support to which connection is made - accepts null</param>
		/// <param name="BeamSection">Beam section to connect - accepts null</param>
		/// <param name="SupportPositionType">Support position type, defined when creating the joint</param>
		/// <returns>True if pair is compatible and false if not</returns>
		public static bool BasicMembersCompatibility(Section SupportSection, Section BeamSection, JointType SupportPositionType)
		{
			// Coped values are NO_COPE with no setback or offset, so this reports only whether the
			// members fit without any cut.
			return MembersCompatibility(SupportSection, BeamSection, SupportPositionType, false, 0.0d, 0.0d, RCope.NO_COPE);
		}

		/// <summary>
		/// Checks if the connector is outside of the beam, given the connector limit properties (offsets included), the beam connection depth
		/// and the cope measures (Dc1 and Dc2 are the distance where the cope starts from the reference line of the connection)
		/// </summary>
		/// <param name="ConnectorLimits">Limits of the connector</param>
		/// <param name="BeamH">Connection depth</param>
		/// <param name="BeamDepth">Beam section depth</param>
		/// <param name="BeamCopeDc1">Cope parameter, top limit</param>
		/// <param name="BeamCopeDc2">Cope parameter, bottm limit</param>
		public static bool ConnectorFitInBeam(RGeometricLimits ConnectorLimits, double BeamH, double BeamDepth, double BeamCopeDc1, double BeamCopeDc2)
		{
			// The connector must stay within both the connection depth and the uncoped part of the
			// beam. The MathEx.ZERO tolerance lets exact touching pass.
			return
				(ConnectorLimits.MinY > Math.Max(-BeamH / 2, -BeamDepth / 2 + BeamCopeDc2) - MathEx.ZERO) &&
				(ConnectorLimits.MaxY < Math.Min(BeamH / 2, BeamDepth / 2 - BeamCopeDc1) + MathEx.ZERO);
		}

		/// <summary>
		/// Checks if the connector is outside of the girder, given the connector limits 
		/// </summary>
		/// <param name="connectorLimits">Limits of the connector</param>
		/// <param name="girderAlignment">Girder alignment</param>
		/// <param name="girderDepth">Depth of the girder section</param>
		/// <param name="girderKTop">Represents the distance to the top of the top flange on the girder. Can be given by the section Ktop parameter</param>
		/// <param name="girderKBot">Represents the distance to the bottom of the bottom flange on the girder. Can be given by the section KBot parameter</param>
		/// <param name="beamDepth">Depth of the beam</param>
		/// <param name="distanceTopGirder">Distance between the top of the beam and top of the girder</param>
		public static bool ConnectorFitInGirder(RGeometricLimits connectorLimits, GirderBeamAlignment girderAlignment, double girderDepth, double girderKTop, double girderKBot, double beamDepth, double distanceTopGirder)
		{
			// These bounds have no tolerance, so a connector exactly on a limit fails here, unlike
			// the beam and support checks.
			var positivelimitY = GetGirderPositiveLimitY(girderAlignment, girderDepth, girderKTop, beamDepth, distanceTopGirder);
			var negativeLimitY = GetGirderNegativeLimitY(girderAlignment, girderDepth, girderKBot, beamDepth, distanceTopGirder);
			return
				connectorLimits.MaxY < positivelimitY &&
				connectorLimits.MinY > negativeLimitY;
		}

		/// <summary>
		/// Checks if the connector is outside of the support, given the connector limit properties (offsets included)
		/// the joint type, since different support types may use the same connector, and the support
		/// section depth
		/// </summary>
		/// <param name="ConnectorLimits">Limits of the connector</param>
		/// <param name="SupportPositionType">Joint type</param>
		/// <param name="SupportWidth">Support section depth</param>
		public static bool ConnectorFitInSupport(RGeometricLimits ConnectorLimits, JointType SupportPositionType, double SupportWidth)
		{
			// Splices and beam-to-girder joints have no support width along Z to check.
			if (new ArrayList(new JointType[]{JointType.BeamSplice, JointType.ColumnSplice, JointType.BeamToGirder}).Contains(SupportPositionType))
			{
				return true; //Support width not checked here
			}
			else
			{
				// Z limits are centered on the support, each side at half its width.
				return (ConnectorLimits.MinZ > -SupportWidth / 2 - MathEx.ZERO) && (ConnectorLimits.MaxZ < SupportWidth / 2 + MathEx.ZERO);
			}
		}

		/// <summary>
		/// Checks if the minimum cope distances demanded to prevent contact between beam and support are verified
		/// </summary>
		/// <param name="SupportSection">Section to which the support is made</param>
		/// <param name="BeamSection">Section of the beam to connect to the support</param>
		/// <param name="SupportPositionType">Support Type between Beam To Column Web, Beam to Column Flange, Beam To Girder, Beam Splices and Column Splices</param>
		/// <param name="VerticalDifference">Vertical difference of centerlines, used in the BG connections, top cope is positive, bottom cope is negative</param>
		/// <param name="BeamSetback">Distance from the centerline of the beam to where is cut, used for the Unsup dimension in the BCW coped connections</param>
		/// <returns>True if the values for the copes are higher than the limits and false if not</returns>
		public static bool MembersCompatibility(Section SupportSection, Section BeamSection, JointType SupportPositionType, bool IsBeamInsideSupport, double VerticalDifference, double BeamSetback, RCope Coped)
		{
			// Checks run only for a W support with both sections known and a joint that is not a
			// splice. Any other case passes.
			if ((SupportSection == null || BeamSection == null || SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice || SupportSection.Shape != SectionShapes.I))
				return true; //Only do the check if 1. has information about the members positions 2. is not a splice 3. support is not a C shape 4. there is a cope
			//If the shapes aren't the same be aware the beam must be the smaller so allow extra cope lengths.
			else if ((BeamSection.Shape != SectionShapes.I) && (BeamSection.Shape != SectionShapes.C))
				return true;

			// Each demanded value must be met by the supplied cope, within tolerance. A zero
			// minimum accepts any non-negative cope.
			RCope minimumCope = GetMinimumCoped(BeamSection, SupportSection, SupportPositionType, VerticalDifference, BeamSetback, IsBeamInsideSupport);
			//Compares the minimum coped limits length or area
			return 
				((Coped.Dc1 > minimumCope.Dc1 - MathEx.ZERO) &&
				(Coped.Ct > minimumCope.Ct - MathEx.ZERO) &&
				(Coped.Dc2 > minimumCope.Dc2 - MathEx.ZERO) &&
				(Coped.Cb > minimumCope.Cb - MathEx.ZERO));
		}

		/// <summary>
		/// Joint types other than column web and girder need no cope, so NO_COPE is returned.
		/// </summary>
		public static RCope GetMinimumCoped(Section BeamSection, Section SupportSection, JointType SupportPositionType, double VerticalDifference, double BeamSetback, bool IsBeamInsideSupport)
		{
			switch (SupportPositionType)
			{
				case JointType.BeamToColumnWeb: //BCW coped
					return GetMinimumCoped_BCWCoped(BeamSection, SupportSection, BeamSetback, IsBeamInsideSupport);
				case JointType.BeamToGirder: //BG coped						
					return GetMinimumCoped_BGCoped(BeamSection, SupportSection, SupportPositionType, VerticalDifference, BeamSetback, IsBeamInsideSupport);
				case JointType.BeamToColumnFlange: //WARN UPSTREAM THAT EITHER COPED OR SHEAR LUG IS USED NOT BOTH IMPOSSIBLE
					return RCope.NO_COPE;
				default: //Used mostly for the program to warn about early knowledge that the members are incompatible such as for the case of a web section for BCF and BCW
					return RCope.NO_COPE;
			}
		}
		#endregion

	}
}
