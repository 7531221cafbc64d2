/*
 * Models a horizontal gusset joint in which four braces, one per quadrant (front-right,
 * rear-right, rear-left, front-left), bolt to a single gusset plate. From these it produces a 3D
 * view, a DXF drawing, the plate outline, bolt coordinates and bolt-group report entries. Public
 * properties write straight into four brace data objects, four brace-to-gusset connection objects
 * and the gusset data. Private helpers derive rotation angles, eccentricities and plan coordinates
 * from them on every request, with nothing cached. A diagonal pair (rear-left with front-right, or
 * rear-right with front-left) counts as one continuous member only when its flag is set, its
 * braces match and the other pair does not also qualify. UpdateBracesData zeroes a flagged pair's
 * setbacks and restores the saved values when the flag clears; AdjustGeometry,
 * GetGussetBorderCoordinates and DrawBraces3D run it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;

using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Definitions.Elements;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Joint {
	/// <summary>
	/// Extends SteelFrameJoint by overriding Drawing3DLimits, AssignConnectionElementList,
	/// AdjustGeometry and DesignTag, and exposes Render3D and RenderDxf through the rendering
	/// attributes.
	/// </summary>
	public class HXBJoint : SteelFrameJoint {
		#region Private Properties

		/// <summary>
		/// Brace data per quadrant: section, material, skew angle, setback, leg choice, top
		/// connection and invert flag. The public brace properties read and write these objects
		/// directly.
		/// </summary>
		private HorizontalGussetBraceData m_frontRightBrace;
		private HorizontalGussetBraceData m_rearRightBrace;
		private HorizontalGussetBraceData m_frontLeftBrace;
		private HorizontalGussetBraceData m_rearLeftBrace;
		/// <summary>
		/// Bolt layout per brace-to-gusset connection: bolts, row and column counts, spacings, edge
		/// distances, hole types, and the CalculatedLength and CalculatedWidth that the geometry
		/// code uses along and across each brace.
		/// </summary>
		private HorizontalGussetBraceDBData m_frontRightBraceToGussetConnection;
		private HorizontalGussetBraceDBData m_rearRightBraceToGussetConnection;
		private HorizontalGussetBraceDBData m_frontLeftBraceToGussetConnection;
		private HorizontalGussetBraceDBData m_rearLeftBraceToGussetConnection;
		/// <summary>
		/// Gusset data; its Thickness feeds the vertical eccentricities, the bolt grip, the 3D
		/// plate and the vertical drawing limits.
		/// </summary>
		private HorizontalXBGussetData m_gusset;

		/// <summary>
		/// Last user setbacks saved by UpdateBracesData, so a pair zeroed for continuity can get
		/// its values back when its flag is cleared.
		/// </summary>
		private double m_frontRightSetback;
		private double m_rearRightSetback;
		private double m_rearLeftSetback;
		private double m_frontLeftSetback;
		/// <summary>
		/// Set true when the rear-left/front-right pair is zeroed and cleared once its setbacks are
		/// restored. While set, m_rearLeftSetback and m_frontRightSetback are not re-read from the
		/// properties.
		/// </summary>
		private bool m_updatedBraceData1;
		/// <summary>
		/// Set true when the rear-right/front-left pair is zeroed and cleared once its setbacks are
		/// restored, so the saved setbacks for that pair stay frozen meanwhile.
		/// </summary>
		private bool m_updatedBraceData2;

		#endregion

		#region Private Methods

		/// <summary>
		/// Converts a brace's SkewAngle into the local angle the plan geometry uses: 90 minus the
		/// input, so a skew of 30 gives 60 and a skew of 90 gives 0. The three methods below do the
		/// same for their quadrants.
		/// </summary>
		private double GetFrontRightBraceSkewAngle() {
			return 90 - m_frontRightBrace.SkewAngle;
		}

		private double GetRearRightBraceSkewAngle() {
			return 90 - m_rearRightBrace.SkewAngle;
		}

		private double GetRearLeftBraceSkewAngle() {
			return 90 - m_rearLeftBrace.SkewAngle;
		}

		private double GetFrontLeftBraceSkewAngle() {
			return 90 - m_frontLeftBrace.SkewAngle;
		}

		/// <summary>
		/// Total angles turn each quadrant's local angle into a rotation about Z for bolt groups,
		/// joined brace portions and main-view dimensions. With every local angle at 60 the totals
		/// are 330 front-right, 30 rear-right, 150 rear-left and 210 front-left. Front-right and
		/// rear-right mirror each other about the x axis, and the two left braces mirror each other
		/// about 180.
		/// </summary>
		private double GetFrontRightBraceTotalSkewAngle() {
			return GetFrontRightBraceSkewAngle() + 270.0;
		}

		private double GetRearRightBraceTotalSkewAngle() {
			return 90.0 - GetRearRightBraceSkewAngle();
		}

		private double GetRearLeftBraceTotalSkewAngle() {
			return GetRearLeftBraceSkewAngle() + 90.0;
		}

		private double GetFrontLeftBraceTotalSkewAngle() {
			return 270.0 - GetFrontLeftBraceSkewAngle();
		}

		/// <summary>
		/// Plan length of one brace: bolt group length, plus one LeV, plus twice the largest
		/// section dimension. Example: 6 + 1.5 + 2 * 4 = 15.5. The three methods below repeat this
		/// per quadrant.
		/// </summary>
		private double GetFrontRightBraceLength() {
			return m_frontRightBraceToGussetConnection.CalculatedLength
				+ m_frontRightBraceToGussetConnection.GussetLeV
				+ 2 * m_frontRightBrace.MaxSectionDimension;
		}

		private double GetRearRightBraceLength() {
			return m_rearRightBraceToGussetConnection.CalculatedLength
				+ m_rearRightBraceToGussetConnection.GussetLeV
				+ 2 * m_rearRightBrace.MaxSectionDimension;
		}

		private double GetRearLeftBraceLength() {
			return m_rearLeftBraceToGussetConnection.CalculatedLength
				+ m_rearLeftBraceToGussetConnection.GussetLeV
				+ 2 * m_rearLeftBrace.MaxSectionDimension;
		}

		private double GetFrontLeftBraceLength() {
			return m_frontLeftBraceToGussetConnection.CalculatedLength
				+ m_frontLeftBraceToGussetConnection.GussetLeV
				+ 2 * m_frontLeftBrace.MaxSectionDimension;
		}

		/// <summary>
		/// Common length at which every brace is drawn: 1.25 times the longest of the four brace
		/// lengths. Brace lengths of 15.5, 12, 10 and 9 give 19.375. Each brace geometry, limit and
		/// view position recomputes it.
		/// </summary>
		private double BraceDrawingLength() {
			return 1.25 * MathEx.Max(new double[] { GetFrontRightBraceLength(), GetRearRightBraceLength(), GetRearLeftBraceLength(), GetFrontLeftBraceLength() });
		}

		/// <summary>
		/// Transverse edge distance from the brace edge to the first bolt line. For HSS_RECT, T and
		/// T2L the columns are centred: (ConnectedWidth - (ncol - 1) * spaH) / 2. A width of 6 with
		/// 2 columns at 3 gives 1.5, and a single column gives half the width. Angles keep the
		/// entered leH; any other shape throws ArgumentException.
		/// </summary>
		private double GetCalculatedTransvEdgeDistance(GeometryHorizontalBrace brace, int ncol, double spaH, double leH) {
			switch (brace.Section.Shape) {
				case SectionShapes.HSS_RECT:
				case SectionShapes.T:
				case SectionShapes.T2L:
					return (brace.ConnectedWidth - (ncol - 1) * spaH) / 2;
				case SectionShapes.L:
					return leH;
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Each of these four passes its quadrant's connection values and brace geometry to
		/// GetCalculatedTransvEdgeDistance, which reads only the section shape and connected width
		/// from the geometry.
		/// </summary>
		private double GetFrontRightCalcLeH() {
			return GetCalculatedTransvEdgeDistance(FrontRightBraceGeometry(), m_frontRightBraceToGussetConnection.Ncols, m_frontRightBraceToGussetConnection.SpaH, m_frontRightBraceToGussetConnection.GussetLeH);
		}

		private double GetRearRightCalcLeH() {
			return GetCalculatedTransvEdgeDistance(RearRightBraceGeometry(), m_rearRightBraceToGussetConnection.Ncols, m_rearRightBraceToGussetConnection.SpaH, m_rearRightBraceToGussetConnection.GussetLeH);
		}

		private double GetFrontLeftCalcLeH() {
			return GetCalculatedTransvEdgeDistance(FrontLeftBraceGeometry(), m_frontLeftBraceToGussetConnection.Ncols, m_frontLeftBraceToGussetConnection.SpaH, m_frontLeftBraceToGussetConnection.GussetLeH);
		}

		private double GetRearLeftCalcLeH() {
			return GetCalculatedTransvEdgeDistance(RearLeftBraceGeometry(), m_rearLeftBraceToGussetConnection.Ncols, m_rearLeftBraceToGussetConnection.SpaH, m_rearLeftBraceToGussetConnection.GussetLeH);
		}

		/// <summary>
		/// Decides whether two opposite braces act as one continuous member. It returns false at
		/// once when the other pair already qualifies. Otherwise it returns true only if the flag
		/// is set and the braces match on section and material text (ignoring case), on skew angle
		/// and connected width (approximately), and on top connection and invert.
		/// </summary>
		private bool IsValidContinuousBrace(bool otherBracesAreContinuous, bool continuousChecked, HorizontalGussetBraceData brace1, HorizontalGussetBraceData brace2) {
			if (otherBracesAreContinuous) {
				return false;
			}

			bool sections = brace1.Section.ToString().Equals(brace2.Section.ToString(), StringComparison.OrdinalIgnoreCase);
			bool materials = brace1.Material.ToString().Equals(brace2.Material.ToString(), StringComparison.OrdinalIgnoreCase);
			bool skewAngle = MathEx.IsApproximatelyEqual(brace1.SkewAngle, brace2.SkewAngle);
			bool topConnected = brace1.TopConnected == brace2.TopConnected;
			bool connectedWidth = MathEx.IsApproximatelyEqual(brace1.ConnectedWidth, brace2.ConnectedWidth);
			bool braceInvert = brace1.Invert == brace2.Invert;

			return continuousChecked && sections && materials && skewAngle && topConnected && connectedWidth && braceInvert;
		}

		/// <summary>
		/// True when either diagonal pair counts as continuous.
		/// </summary>
		private bool HasContinuousMember() {
			return RearRightAndFrontLeftContinuousBrace() || RearLeftAndFrontRightContinuousBrace();
		}

		/// <summary>
		/// The inner call checks the rear-left/front-right pair without exclusion, and its result
		/// becomes the exclusion for this pair. At most one pair is therefore reported continuous.
		/// If both flags are set and both pairs match, this method and
		/// RearLeftAndFrontRightContinuousBrace both return false.
		/// </summary>
		private bool RearRightAndFrontLeftContinuousBrace() {
			return IsValidContinuousBrace(IsValidContinuousBrace(false, ContinuousBraceRearLeftAndFrontRight, m_rearLeftBrace, m_frontRightBrace), ContinuousBraceRearRightAndFrontLeft, m_rearRightBrace, m_frontLeftBrace);
		}

		/// <summary>
		/// Mirror of RearRightAndFrontLeftContinuousBrace with the two pairs swapped.
		/// </summary>
		private bool RearLeftAndFrontRightContinuousBrace() {
			return IsValidContinuousBrace(IsValidContinuousBrace(false, ContinuousBraceRearRightAndFrontLeft, m_rearRightBrace, m_frontLeftBrace), ContinuousBraceRearLeftAndFrontRight, m_rearLeftBrace, m_frontRightBrace);
		}

		/// <summary>
		/// Returns true exactly when top equals invert: top-connected and inverted, or neither,
		/// flips the dimension, while one without the other does not.
		/// </summary>
		private bool FlipDimension(bool top, bool invert) {
			if (top == true && invert == false) {
				return false;
			}

			if (top == true && invert == true) {
				return true;
			}

			if (top == false && invert == true) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Gives the same result as FlipDimension for all four input combinations, true when top
		/// equals invert; it is used for the dimensions of a continuous pair.
		/// </summary>
		private bool FlipDimensionContinuous(bool top, bool invert) {
			if (top == true && invert == false) {
				return false;
			}

			if (top == false && invert == true) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Bolt grip through the gusset and the connected brace part; a 0.5 plate with a 0.375 part
		/// gives 0.875.
		/// </summary>
		private double GetGussetBraceBoltedThickness(double connectedThickness) {
			return m_gusset.Thickness + connectedThickness;
		}

		#endregion

		#region Update braces inputs

		/// <summary>
		/// Applies the continuity flags to the setbacks, one diagonal pair at a time. A set flag
		/// forces both braces' setbacks to 0 and marks the pair; a clear flag writes the saved
		/// setbacks back and unmarks it. Example: setback 2 with the flag on saves 2 and sets 0,
		/// later calls keep the saved 2, and clearing the flag restores 2. The raw flag is read
		/// here, not the match check, so setbacks are zeroed even for braces that do not qualify as
		/// continuous.
		/// </summary>
		private void UpdateBracesData() {
			// The setbacks are captured only while the pair is not zeroed. Capturing after
			// zeroing would save 0 and lose the user value.
			if (!m_updatedBraceData1) {
				m_rearLeftSetback = RearLeftBraceSetback;
				m_frontRightSetback = FrontRightBraceSetback;
			}
			if (!m_updatedBraceData2) {
				m_rearRightSetback = RearRightBraceSetback;
				m_frontLeftSetback = FrontLeftBraceSetback;
			}

			if (ContinuousBraceRearLeftAndFrontRight) {
				m_rearLeftBrace.Setback = 0.0;
				m_frontRightBrace.Setback = 0.0;
				RearLeftBraceSetback = 0.0;
				FrontRightBraceSetback = 0.0;
				m_updatedBraceData1 = true;
			}
			else {
				m_rearLeftBrace.Setback = m_rearLeftSetback;
				m_frontRightBrace.Setback = m_frontRightSetback;
				RearLeftBraceSetback = m_rearLeftSetback;
				FrontRightBraceSetback = m_frontRightSetback;
				m_updatedBraceData1 = false;
			}

			// Same handling for the rear-right/front-left pair, tracked separately so one pair can
			// be zeroed while the other keeps its setbacks.
			if (ContinuousBraceRearRightAndFrontLeft) {
				m_rearRightBrace.Setback = 0.0;
				m_frontLeftBrace.Setback = 0.0;
				RearRightBraceSetback = 0.0;
				FrontLeftBraceSetback = 0.0;
				m_updatedBraceData2 = true;
			}
			else {
				m_rearRightBrace.Setback = m_rearRightSetback;
				m_frontLeftBrace.Setback = m_frontLeftSetback;
				RearRightBraceSetback = m_rearRightSetback;
				FrontLeftBraceSetback = m_frontLeftSetback;
				m_updatedBraceData2 = false;
			}
		}

		#endregion

		#region Geometry 3D

		// Eccentricities
		private double GetFrontRightBraceVerticalEccentricity() {
			// Vertical eccentricity is the gusset thickness for a top-connected brace and 0
			// otherwise. The three methods below repeat this rule per quadrant, and the value goes
			// into the brace geometry.
			if (!m_frontRightBrace.TopConnected) {
				return 0.0;
			}
			return m_gusset.Thickness;
		}

		private double GetRearRightBraceVerticalEccentricity() {
			if (!m_rearRightBrace.TopConnected) {
				return 0.0;
			}
			return m_gusset.Thickness;
		}

		private double GetFrontLeftBraceVerticalEccentricity() {
			if (!m_frontLeftBrace.TopConnected) {
				return 0.0;
			}
			return m_gusset.Thickness;
		}

		private double GetRearLeftBraceVerticalEccentricity() {
			if (!m_rearLeftBrace.TopConnected) {
				return 0.0;
			}
			return m_gusset.Thickness;
		}

		// Brace geometry
		private GeometryHorizontalBrace FrontRightBraceGeometry() {
			// Builds a fresh geometry object on each call from the brace data, the shared drawing
			// length, the vertical eccentricity and the quadrant, passing the front-right's pair
			// continuity.
			return new GeometryHorizontalBrace(m_frontRightBrace, BraceDrawingLength(), GetFrontRightBraceVerticalEccentricity(), HorizontalBraceQuadrants.FrontRight, RearLeftAndFrontRightContinuousBrace());
		}

		private GeometryHorizontalBrace FrontLeftBraceGeometry() {
			return new GeometryHorizontalBrace(m_frontLeftBrace, BraceDrawingLength(), GetFrontLeftBraceVerticalEccentricity(), HorizontalBraceQuadrants.FrontLeft, RearRightAndFrontLeftContinuousBrace());
		}

		private GeometryHorizontalBrace RearRightBraceGeometry() {
			// Rear braces are built without a continuity argument; a continuous pair is detailed
			// from the front brace's geometry.
			return new GeometryHorizontalBrace(m_rearRightBrace, BraceDrawingLength(), GetRearRightBraceVerticalEccentricity(), HorizontalBraceQuadrants.RearRight);
		}

		private GeometryHorizontalBrace RearLeftBraceGeometry() {
			return new GeometryHorizontalBrace(m_rearLeftBrace, BraceDrawingLength(), GetRearLeftBraceVerticalEccentricity(), HorizontalBraceQuadrants.RearLeft);
		}

		// Skew angle
		private double GetFrontRightBraceConnectorSkewAngle() {
			// Connector angle used by the 3D bolt group and the DXF bolt view: the geometry's
			// SkewAngle plus a quadrant offset. The offset is 0 here, 270 for front-left, 90 for
			// rear-right and 180 for rear-left.
			return FrontRightBraceGeometry().SkewAngle + 0;
		}

		// Connector Eccentricity
		private double GetFrontRightBraceConnectorTransversalEccentricity() {
			// Distance across the brace from its axis to the bolt group. For angles it picks one
			// of two values: -leg / 2 + LeH, or leg / 2 - CalculatedWidth - LeH. The second is
			// chosen when an odd number of top-connected, inverted and continuous are true.
			// Example: leg 6, LeH 1.5 and width 2 give -1.5 or -0.5.
			if (m_frontRightBrace.Section.Shape == SectionShapes.L) {
				if (m_frontRightBrace.TopConnected) {
					if (FrontRightBraceBraceInvert) {
						if (RearLeftAndFrontRightContinuousBrace()) {
							return m_frontRightBrace.ConnectedAngleLegLength / 2 - m_frontRightBraceToGussetConnection.CalculatedWidth - m_frontRightBraceToGussetConnection.GussetLeH;
						}
						return -m_frontRightBrace.ConnectedAngleLegLength / 2 + m_frontRightBraceToGussetConnection.GussetLeH;
					}
					else {
						if (RearLeftAndFrontRightContinuousBrace()) {
							return -m_frontRightBrace.ConnectedAngleLegLength / 2 + m_frontRightBraceToGussetConnection.GussetLeH;
						}
						return m_frontRightBrace.ConnectedAngleLegLength / 2 - m_frontRightBraceToGussetConnection.CalculatedWidth - m_frontRightBraceToGussetConnection.GussetLeH;
					}
				}
				else {
					if (FrontRightBraceBraceInvert) {
						if (RearLeftAndFrontRightContinuousBrace()) {
							return -m_frontRightBrace.ConnectedAngleLegLength / 2 + m_frontRightBraceToGussetConnection.GussetLeH;
						}
						return m_frontRightBrace.ConnectedAngleLegLength / 2 - m_frontRightBraceToGussetConnection.CalculatedWidth - m_frontRightBraceToGussetConnection.GussetLeH;
					}
					else {
						if (RearLeftAndFrontRightContinuousBrace()) {
							return m_frontRightBrace.ConnectedAngleLegLength / 2 - m_frontRightBraceToGussetConnection.CalculatedWidth - m_frontRightBraceToGussetConnection.GussetLeH;
						}
						return -m_frontRightBrace.ConnectedAngleLegLength / 2 + m_frontRightBraceToGussetConnection.GussetLeH;
					}
				}
			}
			// Non-angle sections centre the group: it starts half its width to one side of the
			// brace axis.
			return -m_frontRightBraceToGussetConnection.CalculatedWidth / 2;
		}

		/// <summary>
		/// Distance along the brace from the joint origin to the bolt group origin: geometry
		/// setback plus the gusset-side end distance LeV, so setback 1 and LeV 1.5 give 2.5.
		/// </summary>
		private double GetFrontRightBraceConnectorLongitudinalEccentricity() {
			return FrontRightBraceGeometry().Setback + m_frontRightBraceToGussetConnection.GussetLeV;
		}

		private double GetFrontLeftBraceConnectorSkewAngle() {
			return FrontLeftBraceGeometry().SkewAngle + 270;
		}

		/// <summary>
		/// Same selection as the front-right method, using the rear-right/front-left continuity.
		/// The second formula applies when an odd number of top-connected, inverted and continuous
		/// are true.
		/// </summary>
		private double GetFrontLeftBraceConnectorTransversalEccentricity() {
			if (m_frontLeftBrace.Section.Shape == SectionShapes.L) {
				if (m_frontLeftBrace.TopConnected) {
					if (FrontLeftBraceBraceInvert) {
						if (RearRightAndFrontLeftContinuousBrace()) {
							return m_frontLeftBrace.ConnectedAngleLegLength / 2 - m_frontLeftBraceToGussetConnection.CalculatedWidth - m_frontLeftBraceToGussetConnection.GussetLeH;
						}
						return -m_frontLeftBrace.ConnectedAngleLegLength / 2 + m_frontLeftBraceToGussetConnection.GussetLeH;
					}
					else {
						if (RearRightAndFrontLeftContinuousBrace()) {
							return -m_frontLeftBrace.ConnectedAngleLegLength / 2 + m_frontLeftBraceToGussetConnection.GussetLeH;
						}
						return m_frontLeftBrace.ConnectedAngleLegLength / 2 - m_frontLeftBraceToGussetConnection.CalculatedWidth - m_frontLeftBraceToGussetConnection.GussetLeH;
					}
				}
				else {
					if (FrontLeftBraceBraceInvert) {
						if (RearRightAndFrontLeftContinuousBrace()) {
							return -m_frontLeftBrace.ConnectedAngleLegLength / 2 + m_frontLeftBraceToGussetConnection.GussetLeH;
						}
						return m_frontLeftBrace.ConnectedAngleLegLength / 2 - m_frontLeftBraceToGussetConnection.CalculatedWidth - m_frontLeftBraceToGussetConnection.GussetLeH;
					}
					else {
						if (RearRightAndFrontLeftContinuousBrace()) {
							return m_frontLeftBrace.ConnectedAngleLegLength / 2 - m_frontLeftBraceToGussetConnection.CalculatedWidth - m_frontLeftBraceToGussetConnection.GussetLeH;
						}
						return -m_frontLeftBrace.ConnectedAngleLegLength / 2 + m_frontLeftBraceToGussetConnection.GussetLeH;
					}
				}
			}
			return -m_frontLeftBraceToGussetConnection.CalculatedWidth / 2;
		}

		private double GetFrontLeftBraceConnectorLongitudinalEccentricity() {
			return FrontLeftBraceGeometry().Setback + m_frontLeftBraceToGussetConnection.GussetLeV;
		}

		private double GetRearRightBraceConnectorSkewAngle() {
			return RearRightBraceGeometry().SkewAngle + 90;
		}

		/// <summary>
		/// Rear braces leave continuity out, so for angles the second formula applies when
		/// top-connected and inverted differ. GetRearRightCalcLeH returns GussetLeH for angles, the
		/// only shape that reaches this call.
		/// </summary>
		private double GetRearRightBraceConnectorTransversalEccentricity() {
			if (m_rearRightBrace.Section.Shape == SectionShapes.L) {
				if (m_rearRightBrace.TopConnected) {
					if (RearRightBraceBraceInvert) {
						return -m_rearRightBrace.ConnectedAngleLegLength / 2 + GetRearRightCalcLeH();
					}
					else {
						return m_rearRightBrace.ConnectedAngleLegLength / 2 - m_rearRightBraceToGussetConnection.CalculatedWidth - GetRearRightCalcLeH();
					}
				}
				else {
					if (RearRightBraceBraceInvert) {
						return m_rearRightBrace.ConnectedAngleLegLength / 2 - m_rearRightBraceToGussetConnection.CalculatedWidth - GetRearRightCalcLeH();
					}
					else {
						return -m_rearRightBrace.ConnectedAngleLegLength / 2 + GetRearRightCalcLeH();
					}
				}
			}
			return -m_rearRightBraceToGussetConnection.CalculatedWidth / 2;
		}

		private double GetRearRightBraceConnectorLongitudinalEccentricity() {
			return RearRightBraceGeometry().Setback + m_rearRightBraceToGussetConnection.GussetLeV;
		}

		private double GetRearLeftBraceConnectorSkewAngle() {
			return RearLeftBraceGeometry().SkewAngle + 180;
		}

		/// <summary>
		/// Same rule as the rear-right method, reading GussetLeH directly.
		/// </summary>
		private double GetRearLeftBraceConnectorTransversalEccentricity() {
			if (m_rearLeftBrace.Section.Shape == SectionShapes.L) {
				if (m_rearLeftBrace.TopConnected) {
					if (RearLeftBraceBraceInvert) {
						return -m_rearLeftBrace.ConnectedAngleLegLength / 2 + m_rearLeftBraceToGussetConnection.GussetLeH;
					}
					else {
						return m_rearLeftBrace.ConnectedAngleLegLength / 2 - m_rearLeftBraceToGussetConnection.CalculatedWidth - m_rearLeftBraceToGussetConnection.GussetLeH;
					}
				}
				else {
					if (RearLeftBraceBraceInvert) {
						return m_rearLeftBrace.ConnectedAngleLegLength / 2 - m_rearLeftBraceToGussetConnection.CalculatedWidth - m_rearLeftBraceToGussetConnection.GussetLeH;
					}
					else {
						return -m_rearLeftBrace.ConnectedAngleLegLength / 2 + m_rearLeftBraceToGussetConnection.GussetLeH;
					}
				}
			}
			return -m_rearLeftBraceToGussetConnection.CalculatedWidth / 2;
		}

		private double GetRearLeftBraceConnectorLongitudinalEccentricity() {
			return RearLeftBraceGeometry().Setback + m_rearLeftBraceToGussetConnection.GussetLeV;
		}

		// Get Coordinates
		private xyz[] GetGussetBorderCoordinates() {
			// Runs UpdateBracesData first so the outline uses setbacks already adjusted for
			// continuity. Any reader of the outline, including the public GussetBorderCoordinates
			// property, can therefore change the setback properties.
			UpdateBracesData();

			// Two corners per brace, in the order rear-right, rear-left, front-left, front-right.
			// For each brace the reach along its axis is setback + CalculatedLength + 2 * LeV. The
			// half-widths to either side are ConnectedWidth / 2 plus BraceGussetPlateL1 or
			// BraceGussetPlateL2.
			xyz[] gussetCorners = new xyz[8];
			double r2 = m_rearRightBrace.Setback + m_rearRightBraceToGussetConnection.CalculatedLength + 2 * m_rearRightBraceToGussetConnection.GussetLeV;
			double r1 = m_rearRightBrace.ConnectedWidth / 2 + BraceGussetPlateL1;
			double r3 = m_rearRightBrace.ConnectedWidth / 2 + BraceGussetPlateL2;
			// Example with SkewAngle 90 (local angle 0), setback 1, length 6, LeV 1.5, width 4, L1
			// 1 and L2 2: r2 = 10, r1 = 3 and r3 = 4. The corners come out at (4, 10) and (-3,
			// 10).
			gussetCorners[0] = new xyz(r2 * MathEx.SinDeg(GetRearRightBraceSkewAngle()) + r3 * MathEx.CosDeg(GetRearRightBraceSkewAngle()), r2 * MathEx.CosDeg(GetRearRightBraceSkewAngle()) - r3 * MathEx.SinDeg(GetRearRightBraceSkewAngle()));
			gussetCorners[1] = new xyz(r2 * MathEx.SinDeg(GetRearRightBraceSkewAngle()) - r1 * MathEx.CosDeg(GetRearRightBraceSkewAngle()), r2 * MathEx.CosDeg(GetRearRightBraceSkewAngle()) + r1 * MathEx.SinDeg(GetRearRightBraceSkewAngle()));

			double l2 = m_rearLeftBrace.Setback + m_rearLeftBraceToGussetConnection.CalculatedLength + 2 * m_rearLeftBraceToGussetConnection.GussetLeV;
			double l1 = m_rearLeftBrace.ConnectedWidth / 2 + BraceGussetPlateL1;
			double l3 = m_rearLeftBrace.ConnectedWidth / 2 + BraceGussetPlateL2;
			// The rear-left, front-left and front-right corners reuse the same pattern with the
			// signs of the sine and cosine terms changed per quadrant.
			gussetCorners[2] = new xyz(-l2 * MathEx.SinDeg(GetRearLeftBraceSkewAngle()) + l3 * MathEx.CosDeg(GetRearLeftBraceSkewAngle()), l2 * MathEx.CosDeg(GetRearLeftBraceSkewAngle()) + l3 * MathEx.SinDeg(GetRearLeftBraceSkewAngle()));
			gussetCorners[3] = new xyz(-l2 * MathEx.SinDeg(GetRearLeftBraceSkewAngle()) - l1 * MathEx.CosDeg(GetRearLeftBraceSkewAngle()), l2 * MathEx.CosDeg(GetRearLeftBraceSkewAngle()) - l1 * MathEx.SinDeg(GetRearLeftBraceSkewAngle()));

			double g2 = m_frontLeftBrace.Setback + m_frontLeftBraceToGussetConnection.CalculatedLength + 2 * m_frontLeftBraceToGussetConnection.GussetLeV;
			double g1 = m_frontLeftBrace.ConnectedWidth / 2 + BraceGussetPlateL1;
			double g3 = m_frontLeftBrace.ConnectedWidth / 2 + BraceGussetPlateL2;
			gussetCorners[4] = new xyz(-g2 * MathEx.SinDeg(GetFrontLeftBraceSkewAngle()) - g3 * MathEx.CosDeg(GetFrontLeftBraceSkewAngle()), -g2 * MathEx.CosDeg(GetFrontLeftBraceSkewAngle()) + g3 * MathEx.SinDeg(GetFrontLeftBraceSkewAngle()));
			gussetCorners[5] = new xyz(-g2 * MathEx.SinDeg(GetFrontLeftBraceSkewAngle()) + g1 * MathEx.CosDeg(GetFrontLeftBraceSkewAngle()), -g2 * MathEx.CosDeg(GetFrontLeftBraceSkewAngle()) - g1 * MathEx.SinDeg(GetFrontLeftBraceSkewAngle()));

			double f2 = m_frontRightBrace.Setback + m_frontRightBraceToGussetConnection.CalculatedLength + 2 * m_frontRightBraceToGussetConnection.GussetLeV;
			double f1 = m_frontRightBrace.ConnectedWidth / 2 + BraceGussetPlateL1;
			double f3 = m_frontRightBrace.ConnectedWidth / 2 + BraceGussetPlateL2;
			gussetCorners[6] = new xyz(f2 * MathEx.SinDeg(GetFrontRightBraceSkewAngle()) - f3 * MathEx.CosDeg(GetFrontRightBraceSkewAngle()), -f2 * MathEx.CosDeg(GetFrontRightBraceSkewAngle()) - f3 * MathEx.SinDeg(GetFrontRightBraceSkewAngle()));
			gussetCorners[7] = new xyz(f2 * MathEx.SinDeg(GetFrontRightBraceSkewAngle()) + f1 * MathEx.CosDeg(GetFrontRightBraceSkewAngle()), -f2 * MathEx.CosDeg(GetFrontRightBraceSkewAngle()) + f1 * MathEx.SinDeg(GetFrontRightBraceSkewAngle()));

			return gussetCorners;
		}

		/// <summary>
		/// Bolt group origin in joint plan coordinates: the point (longitudinal eccentricity, minus
		/// transversal eccentricity) rotated about Z by the quadrant's total angle.
		/// </summary>
		private xyz GetFrontRightBraceBoltGroupInsertionPoint() {
			xyz o = new xyz(GetFrontRightBraceConnectorLongitudinalEccentricity(), -GetFrontRightBraceConnectorTransversalEccentricity());
			return MathXYZ.RotateAboutZ(GetFrontRightBraceTotalSkewAngle(), o);
		}

		private xyz GetRearRightBraceBoltGroupInsertionPoint() {
			xyz o = new xyz(GetRearRightBraceConnectorLongitudinalEccentricity(), -GetRearRightBraceConnectorTransversalEccentricity());
			return MathXYZ.RotateAboutZ(GetRearRightBraceTotalSkewAngle(), o);
		}

		private xyz GetRearLeftBraceBoltGroupInsertionPoint() {
			xyz o = new xyz(GetRearLeftBraceConnectorLongitudinalEccentricity(), -GetRearLeftBraceConnectorTransversalEccentricity());
			return MathXYZ.RotateAboutZ(GetRearLeftBraceTotalSkewAngle(), o);
		}

		private xyz GetFrontLeftBraceBoltGroupInsertionPoint() {
			xyz o = new xyz(GetFrontLeftBraceConnectorLongitudinalEccentricity(), -GetFrontLeftBraceConnectorTransversalEccentricity());
			return MathXYZ.RotateAboutZ(GetFrontLeftBraceTotalSkewAngle(), o);
		}

		/// <summary>
		/// Lists Ncols * Nrows bolt centres, with columns in the outer loop. Each row steps
		/// longSpacing along the brace, each column steps transvSpacing toward negative local y,
		/// and then every point is rotated by angle. Two columns and three rows give six points;
		/// zero counts give an empty array.
		/// </summary>
		private xyz[] GetBraceBoltsCoordinates(int Ncols, int Nrows, double Xstart, double Ystart, double longSpacing, double transvSpacing, double angle) {
			List<xyz> result = new List<xyz>();

			for (int i = 0; i < Ncols; i++) {
				for (int j = 0; j < Nrows; j++) {
					result.Add(MathXYZ.RotateAboutZ(angle, new xyz(Xstart + j * longSpacing, Ystart - i * transvSpacing)));
				}
			}
			return result.ToArray();
		}

		/// <summary>
		/// Callers pass SpaV as the along-brace spacing and SpaH as the across-brace spacing,
		/// starting from the same point as the bolt group insertion point.
		/// </summary>
		private xyz[] GetFrontRightBraceBoltsCoordinates() {
			xyz insertionPoint = new xyz(GetFrontRightBraceConnectorLongitudinalEccentricity(), -GetFrontRightBraceConnectorTransversalEccentricity());
			return GetBraceBoltsCoordinates(FrontRightBraceNcols, FrontRightBraceNrows, insertionPoint.x, insertionPoint.y, FrontRightBraceSpaV, FrontRightBraceSpaH, GetFrontRightBraceTotalSkewAngle());
		}

		private xyz[] GetRearRightBraceBoltsCoordinates() {
			xyz o = new xyz(GetRearRightBraceConnectorLongitudinalEccentricity(), -GetRearRightBraceConnectorTransversalEccentricity());
			return GetBraceBoltsCoordinates(RearRightBraceNcols, RearRightBraceNrows, o.x, o.y, RearRightBraceSpaV, RearRightBraceSpaH, GetRearRightBraceTotalSkewAngle());
		}

		private xyz[] GetRearLeftBraceBoltsCoordinates() {
			xyz o = new xyz(GetRearLeftBraceConnectorLongitudinalEccentricity(), -GetRearLeftBraceConnectorTransversalEccentricity());
			return GetBraceBoltsCoordinates(RearLeftBraceNcols, RearLeftBraceNrows, o.x, o.y, RearLeftBraceSpaV, RearLeftBraceSpaH, GetRearLeftBraceTotalSkewAngle());
		}

		private xyz[] GetFrontLeftBraceBoltsCoordinates() {
			xyz o = new xyz(GetFrontLeftBraceConnectorLongitudinalEccentricity(), -GetFrontLeftBraceConnectorTransversalEccentricity());
			return GetBraceBoltsCoordinates(FrontLeftBraceNcols, FrontLeftBraceNrows, o.x, o.y, FrontLeftBraceSpaV, FrontLeftBraceSpaH, GetFrontLeftBraceTotalSkewAngle());
		}

		/// <summary>
		/// Rectangle of the brace that lies inside the gusset. It runs from the setback to setback
		/// + CalculatedLength + 2 * LeV along the axis and ±ConnectedWidth / 2 across, rotated by
		/// the total angle. Setback 1, length 6, LeV 1.5 and width 4 span x from 1 to 10 and y from
		/// -2 to 2 before rotation.
		/// </summary>
		private xyz[] CreateBracePortionJoinedToGussetCoordinates(HorizontalGussetBraceData brace, HorizontalGussetBraceDBData connection, double skewAngle) {
			xyz[] coords = new xyz[4];
			double c1 = brace.ConnectedWidth / 2;
			double c2 = -brace.ConnectedWidth / 2;
			coords[0] = new xyz(brace.Setback, c1);
			coords[1] = new xyz(brace.Setback, c2);
			double r1 = connection.CalculatedLength + 2 * connection.GussetLeV;
			coords[2] = new xyz(brace.Setback + r1, c2);
			coords[3] = new xyz(brace.Setback + r1, c1);

			return MathXYZ.RotateAboutZ(skewAngle, coords);
		}

		private xyz[] GetFrontRightBracePortionJoinedToGusset() {
			return CreateBracePortionJoinedToGussetCoordinates(m_frontRightBrace, m_frontRightBraceToGussetConnection, GetFrontRightBraceTotalSkewAngle());
		}

		private xyz[] GetRearRightBracePortionJoinedToGusset() {
			return CreateBracePortionJoinedToGussetCoordinates(m_rearRightBrace, m_rearRightBraceToGussetConnection, GetRearRightBraceTotalSkewAngle());
		}

		private xyz[] GetRearLeftBracePortionJoinedToGusset() {
			return CreateBracePortionJoinedToGussetCoordinates(m_rearLeftBrace, m_rearLeftBraceToGussetConnection, GetRearLeftBraceTotalSkewAngle());
		}

		private xyz[] GetFrontLeftBracePortionJoinedToGusset() {
			return CreateBracePortionJoinedToGussetCoordinates(m_frontLeftBrace, m_frontLeftBraceToGussetConnection, GetFrontLeftBraceTotalSkewAngle());
		}

		/// <summary>
		/// Width of the connected part for the detail drawing: AngleLegA for angles and double
		/// angles, and the flange width bf for tees. Any other shape, HSS_RECT included, throws
		/// ArgumentException.
		/// </summary>
		private double GetConnectedBraceWidthSingleShape(GeometryHorizontalBrace braceGeometry) {
			switch (braceGeometry.Section.Shape) {
				case SectionShapes.L:
				case SectionShapes.T2L:
					return braceGeometry.AngleLegA;
				case SectionShapes.T:
					return braceGeometry.Section.bf;
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Thickness drawn for the outstanding part: Section.T for angles and double angles, and
		/// the stem tw for tees; any other shape throws.
		/// </summary>
		private double GetBraceOutstandingThickness(GeometryHorizontalBrace braceGeometry) {
			switch (braceGeometry.Section.Shape) {
				case SectionShapes.L:
				case SectionShapes.T2L:
					return braceGeometry.Section.T;
				case SectionShapes.T:
					return braceGeometry.Section.tw;
				default:
					throw new ArgumentException();
			}
		}

		private void DrawBraces3D(Id3d d3d) {
			// Applies the continuity setbacks before the geometries are built, so the 3D braces
			// use the same setbacks as the gusset outline.
			UpdateBracesData();

			// The matrix push is undone in finally, so the caller's transform is restored even if
			// a brace fails to draw.
			d3d.PushMatrix();
			try {
				// Shifts the braces down by half the gusset thickness, while DrawConnectorsBrace3D
				// moves the bolts up by the same half.
				d3d.Translate(0.0, -0.5 * m_gusset.Thickness, 0.0);
				HorizontalBracesDraw3D braceDraw3D = new HorizontalBracesDraw3D(d3d);
				braceDraw3D.AddBrace(RearRightBraceGeometry(), RearRightBraceBraceInvert);
				braceDraw3D.AddBrace(RearLeftBraceGeometry(), RearLeftBraceBraceInvert);
				braceDraw3D.AddBrace(FrontLeftBraceGeometry(), FrontLeftBraceBraceInvert);
				braceDraw3D.AddBrace(FrontRightBraceGeometry(), FrontRightBraceBraceInvert);
				braceDraw3D.Draw3D();
			}
			finally {
				d3d.PopMatrix();
			}
		}

		/// <summary>
		/// Draws only the four braces; the gusset and bolts come from DrawConnectors3D.
		/// </summary>
		private void DrawJoint3D(Id3d d3d) {
			DrawBraces3D(d3d);
		}

		/// <summary>
		/// Rotates -90 about X so the plan outline, built in x and y, lies in the x-z plane before
		/// the plate of gusset thickness is drawn.
		/// </summary>
		private void DrawGusset3D(Id3d d3d) {
			d3d.PushMatrix();
			try {
				d3d.RotateAboutX(-90.0);
				d3d.DrawPlate(m_gusset.Thickness, GetGussetBorderCoordinates(), PlateTypes.Gusset);
			}
			finally {
				d3d.PopMatrix();
			}
		}

		/// <summary>
		/// Places one bolt group in 3D. It rotates about Y by the connector angle, then moves
		/// -transvEcc across, half the gusset thickness up and longEcc along. A top-connected brace
		/// moves up again by the connected thickness. The last two rotations orient the local frame
		/// before the group is built at the origin with grip gusset thickness + connected
		/// thickness.
		/// </summary>
		private void DrawConnectorsBrace3D(Id3d d3d, double skewAngle, double transvEcc, double longEcc, double d, double spaH, double spaV, double connectedThickness, bool topConnected, bool continuous, int ncols, int nrows) {
			d3d.PushMatrix();
			try {
				d3d.RotateAboutY(skewAngle);

				d3d.Translate(-transvEcc, m_gusset.Thickness / 2, longEcc);
				if (topConnected) {
					d3d.Translate(0, connectedThickness);
				}
				d3d.RotateAboutX(-90);
				d3d.RotateAboutZ(180);
				RBoltsGroup boltsGroup1 = new RBoltsGroup(xyz.ZERO, ncols, nrows, d, spaH, spaV, GetGussetBraceBoltedThickness(connectedThickness));
				d3d.DrawBoltsGroups(boltsGroup1);
			}
			finally {
				d3d.PopMatrix();
			}
		}

		/// <summary>
		/// Gathers the front-right connection and brace values for DrawConnectorsBrace3D. The three
		/// wrappers below do the same per quadrant, with the rear ones passing false for
		/// continuity.
		/// </summary>
		private void DrawConnectorsFrontRightBrace3D(Id3d d3d) {
			DrawConnectorsBrace3D(d3d,
				GetFrontRightBraceConnectorSkewAngle(),
				GetFrontRightBraceConnectorTransversalEccentricity(),
				GetFrontRightBraceConnectorLongitudinalEccentricity(),
				m_frontRightBraceToGussetConnection.Bolts.Diameter,
				m_frontRightBraceToGussetConnection.SpaH,
				m_frontRightBraceToGussetConnection.SpaV,
				m_frontRightBrace.ConnectedThickness,
				m_frontRightBrace.TopConnected,
				RearLeftAndFrontRightContinuousBrace(),
				m_frontRightBraceToGussetConnection.Ncols,
				m_frontRightBraceToGussetConnection.Nrows);
		}

		private void DrawConnectorsFrontLeftBrace3D(Id3d d3d) {
			DrawConnectorsBrace3D(d3d,
				GetFrontLeftBraceConnectorSkewAngle(),
				GetFrontLeftBraceConnectorTransversalEccentricity(),
				GetFrontLeftBraceConnectorLongitudinalEccentricity(),
				m_frontLeftBraceToGussetConnection.Bolts.Diameter,
				m_frontLeftBraceToGussetConnection.SpaH,
				m_frontLeftBraceToGussetConnection.SpaV,
				m_frontLeftBrace.ConnectedThickness,
				m_frontLeftBrace.TopConnected,
				RearRightAndFrontLeftContinuousBrace(),
				m_frontLeftBraceToGussetConnection.Ncols,
				m_frontLeftBraceToGussetConnection.Nrows);
		}

		private void DrawConnectorsRearRightBrace3D(Id3d d3d) {
			DrawConnectorsBrace3D(d3d,
				GetRearRightBraceConnectorSkewAngle(),
				GetRearRightBraceConnectorTransversalEccentricity(),
				GetRearRightBraceConnectorLongitudinalEccentricity(),
				m_rearRightBraceToGussetConnection.Bolts.Diameter,
				m_rearRightBraceToGussetConnection.SpaH,
				m_rearRightBraceToGussetConnection.SpaV,
				m_rearRightBrace.ConnectedThickness,
				m_rearRightBrace.TopConnected,
				false, m_rearRightBraceToGussetConnection.Ncols,
				m_rearRightBraceToGussetConnection.Nrows);
		}

		private void DrawConnectorsRearLeftBrace3D(Id3d d3d) {
			DrawConnectorsBrace3D(d3d,
				GetRearLeftBraceConnectorSkewAngle(),
				GetRearLeftBraceConnectorTransversalEccentricity(),
				GetRearLeftBraceConnectorLongitudinalEccentricity(),
				m_rearLeftBraceToGussetConnection.Bolts.Diameter,
				m_rearLeftBraceToGussetConnection.SpaH,
				m_rearLeftBraceToGussetConnection.SpaV,
				m_rearLeftBrace.ConnectedThickness,
				m_rearLeftBrace.TopConnected,
				false,
				m_rearLeftBraceToGussetConnection.Ncols,
				m_rearLeftBraceToGussetConnection.Nrows);
		}

		/// <summary>
		/// Draws the gusset first and then the four bolt groups, inside one matrix push so the
		/// caller's transform is restored.
		/// </summary>
		private void DrawConnectors3D(Id3d d3d) {
			d3d.PushMatrix();
			try {
				DrawGusset3D(d3d);

				DrawConnectorsFrontRightBrace3D(d3d);
				DrawConnectorsFrontLeftBrace3D(d3d);
				DrawConnectorsRearRightBrace3D(d3d);
				DrawConnectorsRearLeftBrace3D(d3d);
			}
			finally {
				d3d.PopMatrix();
			}
		}

		/// <summary>
		/// Members go first, then the gusset and bolts; Render3D calls only DrawConnectors3D when
		/// members are off.
		/// </summary>
		private void DrawMembersAndConnectors3D(Id3d d3d) {
			DrawJoint3D(d3d);
			DrawConnectors3D(d3d);
		}

		#endregion

		#region Drawings

		#region Main View

		/// <summary>
		/// Main DXF view: the gusset outline, then the four bolt groups in the same plan
		/// coordinates as the outline.
		/// </summary>
		private void DrawConnectorsMainViewDXF(IDxf dxf) {
			DrawDXFGusset(dxf);
			DrawDXFFrontRightConnectorGusset(dxf);
			DrawDXFRearRightConnectorGusset(dxf);
			DrawDXFFrontLeftConnectorGusset(dxf);
			DrawDXFRearLeftConnectorGusset(dxf);
		}

		/// <summary>
		/// Main-view dimensions for each brace, at location 30 for front-right, 31 for rear-right,
		/// 33 for rear-left and 32 for front-left.
		/// </summary>
		private void DrawDimensionsMainViewDXF(IDxf dxf) {
			DrawDXFFrontRightConnectorDimensionsMainView(dxf);
			DrawDXFRearRightConnectorDimensionsMainView(dxf);
			DrawDXFRearLeftConnectorDimensionsMainView(dxf);
			DrawDXFFrontLeftConnectorDimensionsMainView(dxf);
		}

		#endregion

		/// <summary>
		/// Each style helper switches to connector geometry and normal line width, then picks the
		/// plate, connection or member colour. DrawDXFGusset and DrawBraceDetailDXF wrap these
		/// calls in PushAll/PopAll.
		/// </summary>
		private void SetGussetDrawingColors(IDxf dxf) {
			dxf.ConnectorGeometry();
			dxf.LineWidth(LineWidth.Normal);
			dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
		}

		private void SetConnectorDrawingColors(IDxf dxf) {
			dxf.ConnectorGeometry();
			dxf.LineWidth(LineWidth.Normal);
			dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
		}

		private void SetMembersDrawingColors(IDxf dxf) {
			dxf.ConnectorGeometry();
			dxf.LineWidth(LineWidth.Normal);
			dxf.Color(dxfConnectionConstants.DXF_COLOR_MEMBERS);
		}

		/// <summary>
		/// Draws the plate outline in plate colour; PushAll/PopAll inside try/finally keeps the
		/// colour change local.
		/// </summary>
		private void DrawDXFGusset(IDxf dxf) {
			dxf.PushAll();
			try {
				SetGussetDrawingColors(dxf);
				dxf.cdxfPlate(GetGussetBorderCoordinates());
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Works in the caller's current transform without pushing, so it must run inside a
		/// PushAll. It shifts half the group length along and -CalculatedWidth -
		/// transversalEccentricity across, turns 90 degrees, and draws Nrows by Ncols circular
		/// bolts.
		/// </summary>
		private void DrawDXFDirectlyBoltedTopView(IDxf dxf, HorizontalGussetBraceDBData boltgroup, double transversalEccentricity) {
			dxf.Translate(boltgroup.CalculatedLength / 2, -boltgroup.CalculatedWidth - transversalEccentricity);
			dxf.Rotate(90);
			TDxfBolted boltedConnection = new TDxfBolted(dxf);
			boltedConnection.dxfCircularBolts(boltgroup.Nrows, boltgroup.Ncols, boltgroup.SpaV, boltgroup.SpaH, boltgroup.Bolts.Diameter);
		}

		/// <summary>
		/// Places one bolt group in the main view: -90 and then the connector angle set the
		/// direction, and half the group length plus longEcc moves along it. Together with the
		/// further half length in DrawDXFDirectlyBoltedTopView, the shift along that direction adds
		/// up to CalculatedLength + longEcc.
		/// </summary>
		private void DrawDXFConnectorGusset(IDxf dxf, HorizontalGussetBraceDBData braceData, double skewAngle, double transvEcc, double longEcc) {
			dxf.PushAll();
			try {
				dxf.Rotate(-90);

				dxf.Rotate(skewAngle);
				dxf.Translate(braceData.CalculatedLength / 2 + longEcc, 0);
				DrawDXFDirectlyBoltedTopView(dxf, braceData, transvEcc);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Four wrappers pass each quadrant's connection, connector angle and eccentricities to
		/// DrawDXFConnectorGusset.
		/// </summary>
		private void DrawDXFFrontRightConnectorGusset(IDxf dxf) {
			DrawDXFConnectorGusset(dxf, m_frontRightBraceToGussetConnection, GetFrontRightBraceConnectorSkewAngle(), GetFrontRightBraceConnectorTransversalEccentricity(), GetFrontRightBraceConnectorLongitudinalEccentricity());
		}

		private void DrawDXFRearRightConnectorGusset(IDxf dxf) {
			DrawDXFConnectorGusset(dxf, m_rearRightBraceToGussetConnection, GetRearRightBraceConnectorSkewAngle(), GetRearRightBraceConnectorTransversalEccentricity(), GetRearRightBraceConnectorLongitudinalEccentricity());
		}

		private void DrawDXFFrontLeftConnectorGusset(IDxf dxf) {
			DrawDXFConnectorGusset(dxf, m_frontLeftBraceToGussetConnection, GetFrontLeftBraceConnectorSkewAngle(), GetFrontLeftBraceConnectorTransversalEccentricity(), GetFrontLeftBraceConnectorLongitudinalEccentricity());
		}

		private void DrawDXFRearLeftConnectorGusset(IDxf dxf) {
			DrawDXFConnectorGusset(dxf, m_rearLeftBraceToGussetConnection, GetRearLeftBraceConnectorSkewAngle(), GetRearLeftBraceConnectorTransversalEccentricity(), GetRearLeftBraceConnectorLongitudinalEccentricity());
		}

		#region Dimensions

		/// <summary>
		/// Dimensions the setback from the joint origin to (setback, 0) along the brace's total
		/// angle, offset by 2 inches, using variable number 14. The command ID is 9 + location, so
		/// front-right (30) gives 39.
		/// </summary>
		private void DrawDXFBraceSetbackMainView(IDxf dxf, double setback, double angle, int location) {
			dxf.PushAll();
			try {
				dxf.Translate(0, 0);
				dxf.ConnectorDimension();
				dxf.Rotate(angle);
				xyz p1 = new xyz(0, 0);
				xyz p2 = new xyz(setback, 0);
				dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, location), location, 14, p1, p2, 2.0 * GlobalUnitSystem.UnitSystem.Length.In);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Dimension from the first bolt line, at -connectedWidth / 2 + leH across, over LeV along,
		/// placed on the negative side at LeV + 0.25 inch. Callers pass Xorigin = setback +
		/// CalculatedLength + LeV.
		/// </summary>
		private void DrawDXFBraceExtremeBoltToGussetEdgeDistance(IDxf dxf, double Xorigin, double gussetLeV, double connectedWidth, double leH, double angle, int location) {
			dxf.PushAll();
			try {
				dxf.Rotate(angle);
				dxf.Translate(Xorigin, 0);
				dxf.ConnectorDimension();
				xyz p1 = new xyz(0, -connectedWidth / 2 + leH);
				xyz p2 = new xyz(gussetLeV, 0);
				dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, location), location, 4, p1, p2, -(gussetLeV + 0.25 * GlobalUnitSystem.UnitSystem.Length.In));
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Dimensions a gusset extension across the brace at Xorigin, measured from Yorigin over
		/// Le. The offset is sign(Le) * 1.75 inch, so the L1 call (positive Le from +width / 2) and
		/// the L2 call (negative Le from -width / 2) land on opposite sides. An Le of 0 gives an
		/// offset of 0.
		/// </summary>
		private void DrawDXFBraceLeDistance(IDxf dxf, double Xorigin, double Yorigin, double angle, double Le, int varName, int location) {
			dxf.PushAll();
			try {
				dxf.Rotate(angle);
				dxf.Translate(Xorigin, 0);
				dxf.ConnectorDimension();
				xyz p1 = new xyz(0, Yorigin);
				xyz p2 = new xyz(0, Le);
				dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, location), location, varName, p1, p2, System.Math.Sign(Le) * 1.75 * GlobalUnitSystem.UnitSystem.Length.In);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Front-right main-view dimensions: setback, bolt-to-gusset-end distance, and the two
		/// extensions L1 and L2, all along the total angle. The extension dimensions use location 0
		/// with variables 2010 and 2011, so their command ID is 9.
		/// </summary>
		private void DrawDXFFrontRightConnectorDimensionsMainView(IDxf dxf) {
			DrawDXFBraceSetbackMainView(dxf, m_frontRightBrace.Setback, GetFrontRightBraceTotalSkewAngle(), 30);
			// Callers take this as the end of the bolt group along the brace; one more LeV reaches
			// the point where the extensions are measured.
			double Xorigin = m_frontRightBrace.Setback + m_frontRightBraceToGussetConnection.CalculatedLength + m_frontRightBraceToGussetConnection.GussetLeV;
			DrawDXFBraceExtremeBoltToGussetEdgeDistance(dxf, Xorigin, m_frontRightBraceToGussetConnection.GussetLeV, m_frontRightBrace.ConnectedWidth, GetFrontRightCalcLeH(), GetFrontRightBraceTotalSkewAngle(), 30);

			DrawDXFBraceLeDistance(dxf, Xorigin + m_frontRightBraceToGussetConnection.GussetLeV, m_frontRightBrace.ConnectedWidth / 2, GetFrontRightBraceTotalSkewAngle(), BraceGussetPlateL1, 2010, 0);
			DrawDXFBraceLeDistance(dxf, Xorigin + m_frontRightBraceToGussetConnection.GussetLeV, -m_frontRightBrace.ConnectedWidth / 2, GetFrontRightBraceTotalSkewAngle(), -BraceGussetPlateL2, 2011, 0);
		}

		/// <summary>
		/// Same dimension set for rear-right at location 31; rear-left (33) and front-left (32)
		/// follow the same pattern.
		/// </summary>
		private void DrawDXFRearRightConnectorDimensionsMainView(IDxf dxf) {
			DrawDXFBraceSetbackMainView(dxf, m_rearRightBrace.Setback, GetRearRightBraceTotalSkewAngle(), 31);
			double Xorigin = m_rearRightBrace.Setback + m_rearRightBraceToGussetConnection.CalculatedLength + m_rearRightBraceToGussetConnection.GussetLeV;
			DrawDXFBraceExtremeBoltToGussetEdgeDistance(dxf, Xorigin, m_rearRightBraceToGussetConnection.GussetLeV, m_rearRightBrace.ConnectedWidth, GetRearRightCalcLeH(), GetRearRightBraceTotalSkewAngle(), 31);

			DrawDXFBraceLeDistance(dxf, Xorigin + m_rearRightBraceToGussetConnection.GussetLeV, m_rearRightBrace.ConnectedWidth / 2, GetRearRightBraceTotalSkewAngle(), BraceGussetPlateL1, 2010, 0);
			DrawDXFBraceLeDistance(dxf, Xorigin + m_rearRightBraceToGussetConnection.GussetLeV, -m_rearRightBrace.ConnectedWidth / 2, GetRearRightBraceTotalSkewAngle(), -BraceGussetPlateL2, 2011, 0);
		}

		private void DrawDXFRearLeftConnectorDimensionsMainView(IDxf dxf) {
			DrawDXFBraceSetbackMainView(dxf, m_rearLeftBrace.Setback, GetRearLeftBraceTotalSkewAngle(), 33);
			double Xorigin = m_rearLeftBrace.Setback + m_rearLeftBraceToGussetConnection.CalculatedLength + m_rearLeftBraceToGussetConnection.GussetLeV;
			DrawDXFBraceExtremeBoltToGussetEdgeDistance(dxf, Xorigin, m_rearLeftBraceToGussetConnection.GussetLeV, m_rearLeftBrace.ConnectedWidth, GetRearLeftCalcLeH(), GetRearLeftBraceTotalSkewAngle(), 33);

			DrawDXFBraceLeDistance(dxf, Xorigin + m_rearLeftBraceToGussetConnection.GussetLeV, m_rearLeftBrace.ConnectedWidth / 2, GetRearLeftBraceTotalSkewAngle(), BraceGussetPlateL1, 2010, 0);
			DrawDXFBraceLeDistance(dxf, Xorigin + m_rearLeftBraceToGussetConnection.GussetLeV, -m_rearLeftBrace.ConnectedWidth / 2, GetRearLeftBraceTotalSkewAngle(), -BraceGussetPlateL2, 2011, 0);
		}

		private void DrawDXFFrontLeftConnectorDimensionsMainView(IDxf dxf) {
			DrawDXFBraceSetbackMainView(dxf, m_frontLeftBrace.Setback, GetFrontLeftBraceTotalSkewAngle(), 32);
			double Xorigin = m_frontLeftBrace.Setback + m_frontLeftBraceToGussetConnection.CalculatedLength + m_frontLeftBraceToGussetConnection.GussetLeV;
			DrawDXFBraceExtremeBoltToGussetEdgeDistance(dxf, Xorigin, m_frontLeftBraceToGussetConnection.GussetLeV, m_frontLeftBrace.ConnectedWidth, GetFrontLeftCalcLeH(), GetFrontLeftBraceTotalSkewAngle(), 32);

			DrawDXFBraceLeDistance(dxf, Xorigin + m_frontLeftBraceToGussetConnection.GussetLeV, m_frontLeftBrace.ConnectedWidth / 2, GetFrontLeftBraceTotalSkewAngle(), BraceGussetPlateL1, 2010, 0);
			DrawDXFBraceLeDistance(dxf, Xorigin + m_frontLeftBraceToGussetConnection.GussetLeV, -m_frontLeftBrace.ConnectedWidth / 2, GetFrontLeftBraceTotalSkewAngle(), -BraceGussetPlateL2, 2011, 0);
		}

		#endregion

		/// <summary>
		/// Adds the four braces to the DXF brace drawer. Rear braces carry their pair's continuity
		/// and front braces always pass false, so a continuous pair is flagged on its rear brace
		/// only.
		/// </summary>
		private void DrawBracesDXF(IDxf dxf) {
			DxfHorizontalBraces braceDrawDxf = new DxfHorizontalBraces(dxf, OnDxfVariable);
			bool rear_right_front_left_Continuous = RearRightAndFrontLeftContinuousBrace();
			bool rear_left_front_right_Continuous = RearLeftAndFrontRightContinuousBrace();
			braceDrawDxf.AddBrace(RearRightBraceGeometry(), rear_right_front_left_Continuous, RearRightBraceBraceInvert);
			braceDrawDxf.AddBrace(RearLeftBraceGeometry(), rear_left_front_right_Continuous, RearLeftBraceBraceInvert);
			braceDrawDxf.AddBrace(FrontLeftBraceGeometry(), false, FrontLeftBraceBraceInvert);
			braceDrawDxf.AddBrace(FrontRightBraceGeometry(), false, FrontRightBraceBraceInvert);
			braceDrawDxf.DrawDXF();
		}

		private void DrawMembersMainViewDXF(IDxf dxf) {
			DrawBracesDXF(dxf);
		}

		/// <summary>
		/// Writes one text element at the position plus the offsets, in 2-inch text-colour type
		/// aligned left on the baseline; Begin and End bracket the element.
		/// </summary>
		private void DXFText(IDxf dxf, xyz position, string text, double offsetX, double offsetY) {
			dxf.FontSize(2.0 * GlobalUnitSystem.Length.In);
			dxf.Begin(DxfDrawing.EElement.Text);
			dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
			dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.BaseLine);
			dxf.TextDirection(DxfDrawing.EStackedTextDirection.Unstacked);
			dxf.Text(text);
			dxf.Vertex(position.x + offsetX, position.y + offsetY);
			dxf.End();
		}

		/// <summary>
		/// Height offset for the main-view title: 1.1 times the larger rear-brace reach, (drawing
		/// length + setback) * cos(local angle). Drawing length 15, setback 1 and a local angle of
		/// 60 give a reach of 8, hence 8.8.
		/// </summary>
		private double GetTopMainDetailOffset() {
			double k = 1.1;
			double x1 = (BraceDrawingLength() + m_rearRightBrace.Setback) * MathEx.CosDeg(GetRearRightBraceSkewAngle());
			double x2 = (BraceDrawingLength() + m_rearLeftBrace.Setback) * MathEx.CosDeg(GetRearLeftBraceSkewAngle());
			return k * Math.Max(x1, x2);
		}

		/// <summary>
		/// Gusset-detail title offset: 1.7 times the larger y of corners 1 and 2, one corner from
		/// each rear brace. Every read of GussetBorderCoordinates rebuilds the outline and runs
		/// UpdateBracesData.
		/// </summary>
		private double GetGussetDetailOffset() {
			return 1.7 * Math.Max(GussetBorderCoordinates[1].y, GussetBorderCoordinates[2].y);
		}

		/// <summary>
		/// Places the view titles. A rear brace's detail title is left out when its pair is
		/// continuous, because that pair is detailed in the front brace's view. Brace titles are
		/// offset by the brace width to the right and by half the width plus 7.5 inches up.
		/// </summary>
		private void DrawDXFTitles(IDxf dxf, SixViewDXFPositions positions) {
			dxf.PushAll();
			try {
				DXFText(dxf, positions.TopLeftInsertionPoint, LanguageDXF.MainViewTitle, 0.0, GetTopMainDetailOffset());
				DXFText(dxf, positions.BottomLeftInsertionPoint, LanguageDXF.GussetDetailTitle, 0.0, GetGussetDetailOffset());

				double t = 7.5 * GlobalUnitSystem.UnitSystem.Length.In;

				if (!RearLeftAndFrontRightContinuousBrace()) {
					DXFText(dxf, positions.TopCenterInsertionPoint, LanguageDXF.DxfDetailRearLeftBrace, m_rearLeftBrace.ConnectedWidth, m_rearLeftBrace.ConnectedWidth / 2 + t);
				}
				DXFText(dxf, positions.BottomCenterInsertionPoint, LanguageDXF.DxfDetailFrontLeftBrace, m_frontLeftBrace.ConnectedWidth, m_frontLeftBrace.ConnectedWidth / 2 + t);
				if (!RearRightAndFrontLeftContinuousBrace()) {
					DXFText(dxf, positions.TopRightInsertionPoint, LanguageDXF.DxfDetailRearRightBrace, m_rearRightBrace.ConnectedWidth, m_rearRightBrace.ConnectedWidth / 2 + t);
				}
				DXFText(dxf, positions.BottomRightInsertionPoint, LanguageDXF.DxfDetailFrontRightBrace, m_frontRightBrace.ConnectedWidth, m_frontRightBrace.ConnectedWidth / 2 + t);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Command ID for the dimension calls: base plus location. For example 9 + 31 = 40, or 4 +
		/// 33 = 37 for the material leader.
		/// </summary>
		private int GetCompleteCommandID(int Id, int location) {
			return Id + location;
		}

		/// <summary>
		/// Spacings passed to SixViewDXFPositions. r1 is 2.2 times the larger sine reach of the two
		/// right-hand braces. r22 is 1.5 times the drawing length, raised to 2.25 when the
		/// rear-right/front-left pair is continuous. r3 is 1.5 times the higher of corners 1 and 2
		/// plus the larger cosine reach of the front braces. Drawing length 20 and local angle 60
		/// give r1 = 2.2 * 17.32 = 38.1.
		/// </summary>
		private SixViewDXFPositions DXFViewPositions() {
			double r1 = 2.2 * Math.Max(BraceDrawingLength() * MathEx.SinDeg(GetFrontRightBraceSkewAngle()), BraceDrawingLength() * MathEx.SinDeg(GetRearRightBraceSkewAngle()));
			double lengthFactor = 1.5;
			if (RearRightAndFrontLeftContinuousBrace()) {
				lengthFactor = 2.25;
			}
			double r22 = lengthFactor * BraceDrawingLength();
			double gussetY = Math.Max(GetGussetBorderCoordinates()[1].y, GetGussetBorderCoordinates()[2].y);
			double r3 = 1.5 * (gussetY + Math.Max(BraceDrawingLength() * MathEx.CosDeg(GetFrontRightBraceSkewAngle()), BraceDrawingLength() * MathEx.CosDeg(GetFrontLeftBraceSkewAngle())));
			return new SixViewDXFPositions(r1, r22, r3);
		}

		/// <summary>
		/// Draws one brace in its detail view in member colour. The vertical flip is applied when
		/// flipV is false, so passing true keeps the default orientation. Shapes other than L, T or
		/// T2L throw ArgumentException.
		/// </summary>
		private void DrawDXFMemberDetail(IDxf dxf, GeometryHorizontalBrace braceGeometry, bool skip, bool leftBroken, bool flipV) {
			SetMembersDrawingColors(dxf);
			if (!flipV) {
				dxf.FlipVertical();
			}

			switch (braceGeometry.Section.Shape) {
				case SectionShapes.L:
					DrawLBraceDetail(dxf, braceGeometry, leftBroken);
					break;
				case SectionShapes.T:
					DrawTBraceDetail(dxf, braceGeometry, leftBroken);
					break;
				case SectionShapes.T2L:
					DrawT2LBraceDetail(dxf, braceGeometry, leftBroken);
					break;
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// A continuous brace is drawn at twice its length, so one member runs through both
		/// connections in its view.
		/// </summary>
		private void DrawTBraceDetail(IDxf dxf, GeometryHorizontalBrace braceGeometry, bool leftBroken) {
			dxf.dxfMemberTWeb(braceGeometry.Continuous ? 2 * braceGeometry.Length : braceGeometry.Length, braceGeometry.Section.bf, braceGeometry.Section.tw,
					false, !braceGeometry.TopLocated, braceGeometry.Continuous, leftBroken);
		}

		/// <summary>
		/// Draws the angle in flange view with the connected leg width and thickness, choosing the
		/// edge position from TopLocated.
		/// </summary>
		private void DrawLBraceDetail(IDxf dxf, GeometryHorizontalBrace braceGeometry, bool leftBroken) {
			dxf.dxfMemberLFlange(braceGeometry.Continuous ? 2 * braceGeometry.Length : braceGeometry.Length, GetConnectedBraceWidthSingleShape(braceGeometry), GetBraceOutstandingThickness(braceGeometry),
					false, braceGeometry.TopLocated ? (int)dxfMemberPosition.MEMBER_POSITION_EDGEBOTTOM : (int)dxfMemberPosition.MEMBER_POSITION_EDGETOP, braceGeometry.Continuous, leftBroken);
		}

		/// <summary>
		/// Draws the double angle as two L outlines. It moves up half a leg, flips and draws the
		/// first. The next one-leg move happens in the flipped frame, so it lands half a leg on the
		/// other side, and a second flip restores the orientation for the second outline. Because
		/// CUT is 0, it leaves the offsets unchanged.
		/// </summary>
		private void DrawT2LBraceDetail(IDxf dxf, GeometryHorizontalBrace braceGeometry, bool leftBroken) {
			const double CUT = 0;
			dxf.Translate(0.0, GetConnectedBraceWidthSingleShape(braceGeometry) / 2 - CUT);
			dxf.FlipVertical();
			dxf.dxfMemberLFlange(braceGeometry.Continuous ? 2 * braceGeometry.Length : braceGeometry.Length, GetConnectedBraceWidthSingleShape(braceGeometry), GetBraceOutstandingThickness(braceGeometry),
				false, braceGeometry.TopLocated ? (int)dxfMemberPosition.MEMBER_POSITION_EDGEANGLE : (int)dxfMemberPosition.MEMBER_POSITION_EDGETOP, braceGeometry.Continuous, false);
			dxf.Translate(0.0, GetConnectedBraceWidthSingleShape(braceGeometry) - CUT * 2);
			dxf.FlipVertical();
			dxf.dxfMemberLFlange(braceGeometry.Continuous ? 2 * braceGeometry.Length : braceGeometry.Length, GetConnectedBraceWidthSingleShape(braceGeometry), GetBraceOutstandingThickness(braceGeometry),
				false, braceGeometry.TopLocated ? (int)dxfMemberPosition.MEMBER_POSITION_EDGEANGLE : (int)dxfMemberPosition.MEMBER_POSITION_EDGETOP, braceGeometry.Continuous, false);
		}

		/// <summary>
		/// Draws a brace detail unless skip is set and the geometry is not continuous. The member
		/// drawing runs inside PushAll/PopAll so its flip and colour stay local.
		/// </summary>
		private void DrawBraceDetailDXF(IDxf dxf, GeometryHorizontalBrace braceGeometry, bool skip, bool leftBroken, bool flipV) {
			if (skip && !braceGeometry.Continuous) {
				return;
			}
			dxf.PushAll();
			try {
				DrawDXFMemberDetail(dxf, braceGeometry, skip, leftBroken, flipV);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Draws one connection's bolts in a detail view unless skipConnector is set.
		/// </summary>
		private void DrawConnectorDetailDXF(IDxf dxf, HorizontalGussetBraceDBData connection, double transvEccentricity, double Xorigin, bool skipConnector, bool continuous) {
			if (skipConnector) {
				return;
			}
			dxf.PushAll();
			try {
				DrawDXFDirectlyBoltedTopViewDetail(dxf, connection, transvEccentricity, Xorigin);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Gusset detail: moves to the view position, adds the outline's polygon dimensions, then
		/// repeats the main-view gusset and bolt groups there.
		/// </summary>
		private void DrawGussetBoltsDetailDXF(IDxf dxf, xyz viewPosition) {
			dxf.PushAll();
			try {
				dxf.Translate(viewPosition.x, viewPosition.y);
				dxf.cdxfPolygonDimensions(0, GetGussetBorderCoordinates(), false);
				DrawDXFGusset(dxf);
				DrawDXFFrontRightConnectorGusset(dxf);
				DrawDXFRearRightConnectorGusset(dxf);
				DrawDXFFrontLeftConnectorGusset(dxf);
				DrawDXFRearLeftConnectorGusset(dxf);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Draws one connection of a continuous pair at the shared view position; each connection
		/// gets its own Xorigin, so the two groups sit at different points along the doubled
		/// member.
		/// </summary>
		private void DrawContinuousIndividualConnectorDetailDXF(IDxf dxf, HorizontalGussetBraceDBData connection, xyz viewPosition, double transvEccentricity, double Xorigin) {
			dxf.PushAll();
			try {
				dxf.Translate(viewPosition.x, viewPosition.y);
				DrawDXFDirectlyBoltedTopViewDetail(dxf, connection, transvEccentricity, Xorigin);
			}
			finally {
				dxf.PopAll();
			}
		}

		private void DrawContinuousConnectorsDetailDXF(IDxf dxf, HorizontalGussetBraceDBData connection1, HorizontalGussetBraceDBData connection2, xyz viewPosition, double transvEccentricity1, double Xorigin1, double transvEccentricity2, double Xorigin2) {
			DrawContinuousIndividualConnectorDetailDXF(dxf, connection1, viewPosition, transvEccentricity1, Xorigin1);
			DrawContinuousIndividualConnectorDetailDXF(dxf, connection2, viewPosition, transvEccentricity2, Xorigin2);
		}

		/// <summary>
		/// Detail-view counterpart of DrawDXFDirectlyBoltedTopView: it moves to (Xorigin,
		/// -transvEccentricity) and turns -90 before drawing. It likewise relies on the caller's
		/// PushAll.
		/// </summary>
		private void DrawDXFDirectlyBoltedTopViewDetail(IDxf dxf, HorizontalGussetBraceDBData connection, double transvEccentricity, double Xorigin) {
			dxf.Translate(Xorigin, -transvEccentricity);
			dxf.Rotate(-90);
			TDxfBolted boltedConnection = new TDxfBolted(dxf);
			boltedConnection.dxfCircularBolts(connection.Nrows, connection.Ncols, connection.SpaV, connection.SpaH, connection.Bolts.Diameter);
		}

		/// <summary>
		/// Moves to a detail view position, then draws the brace and its connection, each of which
		/// can be skipped.
		/// </summary>
		private void DrawBraceConnectorDetailDXF(IDxf dxf, GeometryHorizontalBrace braceGeometry, HorizontalGussetBraceDBData connection, double transvEccentricity, double Xorigin, xyz viewPosition, bool skipBrace, bool skipConnector, bool leftBroken, bool flipV) {
			dxf.PushAll();
			try {
				dxf.Translate(viewPosition.x, viewPosition.y);
				DrawBraceDetailDXF(dxf, braceGeometry, skipBrace, leftBroken, flipV);
				DrawConnectorDetailDXF(dxf, connection, transvEccentricity, Xorigin, skipConnector, braceGeometry.Continuous);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Lays out the four brace details. Right-hand braces start their bolts at Xorigin = LeV.
		/// Left-hand braces are drawn left-broken, start at drawing length - CalculatedLength - LeV
		/// (19.375 - 6 - 1.5 = 11.875) and use eccentricity -CalculatedWidth - ecc. A continuous
		/// pair hides the rear detail and the front connector.
		/// </summary>
		private void DrawBracesConnectorsDetailDXF(IDxf dxf, SixViewDXFPositions viewPositions) {
			DrawBraceConnectorDetailDXF(dxf, RearRightBraceGeometry(), m_rearRightBraceToGussetConnection, GetRearRightBraceConnectorTransversalEccentricity(), m_rearRightBraceToGussetConnection.GussetLeV, viewPositions.TopRightInsertionPoint, RearRightAndFrontLeftContinuousBrace(), RearRightAndFrontLeftContinuousBrace(), false, RearRightBraceBraceInvert);
			DrawBraceConnectorDetailDXF(dxf, RearLeftBraceGeometry(), m_rearLeftBraceToGussetConnection, -m_rearLeftBraceToGussetConnection.CalculatedWidth - GetRearLeftBraceConnectorTransversalEccentricity(), BraceDrawingLength() - m_rearLeftBraceToGussetConnection.CalculatedLength - m_rearLeftBraceToGussetConnection.GussetLeV, viewPositions.TopCenterInsertionPoint, RearLeftAndFrontRightContinuousBrace(), RearLeftAndFrontRightContinuousBrace(), true, !RearLeftBraceBraceInvert);
			// Front braces flip by FlipDimension of the pair's continuity and the invert flag;
			// front-right passes the negated continuity.
			DrawBraceConnectorDetailDXF(dxf, FrontLeftBraceGeometry(), m_frontLeftBraceToGussetConnection, -m_frontLeftBraceToGussetConnection.CalculatedWidth - GetFrontLeftBraceConnectorTransversalEccentricity(), BraceDrawingLength() - m_frontLeftBraceToGussetConnection.CalculatedLength - m_frontLeftBraceToGussetConnection.GussetLeV, viewPositions.BottomCenterInsertionPoint, false, RearRightAndFrontLeftContinuousBrace(), true, FlipDimension(RearRightAndFrontLeftContinuousBrace(), FrontLeftBraceBraceInvert));
			DrawBraceConnectorDetailDXF(dxf, FrontRightBraceGeometry(), m_frontRightBraceToGussetConnection, GetFrontRightBraceConnectorTransversalEccentricity(), m_frontRightBraceToGussetConnection.GussetLeV, viewPositions.BottomRightInsertionPoint, false, RearLeftAndFrontRightContinuousBrace(), false, FlipDimension(!RearLeftAndFrontRightContinuousBrace(), FrontRightBraceBraceInvert));

			// For a continuous rear-right/front-left member, both connectors go into the
			// bottom-centre view. The rear-right bolts sit one LeV beyond the front-left geometry
			// length, and the front-left bolts keep their left-hand placement. The other pair uses
			// the bottom-right view the same way.
			if (RearRightAndFrontLeftContinuousBrace()) {
				DrawContinuousConnectorsDetailDXF(dxf, m_rearRightBraceToGussetConnection, m_frontLeftBraceToGussetConnection, viewPositions.BottomCenterInsertionPoint, GetRearRightBraceConnectorTransversalEccentricity(), FrontLeftBraceGeometry().Length + m_rearRightBraceToGussetConnection.GussetLeV, -m_frontLeftBraceToGussetConnection.CalculatedWidth - GetFrontLeftBraceConnectorTransversalEccentricity(), FrontLeftBraceGeometry().Length - m_frontLeftBraceToGussetConnection.CalculatedLength - m_frontLeftBraceToGussetConnection.GussetLeV);
			} else if (RearLeftAndFrontRightContinuousBrace()) {
				DrawContinuousConnectorsDetailDXF(dxf, m_rearLeftBraceToGussetConnection, m_frontRightBraceToGussetConnection, viewPositions.BottomRightInsertionPoint, -m_rearLeftBraceToGussetConnection.CalculatedWidth - GetRearLeftBraceConnectorTransversalEccentricity(), FrontRightBraceGeometry().Length - m_rearLeftBraceToGussetConnection.CalculatedLength - m_rearLeftBraceToGussetConnection.GussetLeV, GetFrontRightBraceConnectorTransversalEccentricity(), FrontRightBraceGeometry().Length + m_frontRightBraceToGussetConnection.GussetLeV);
			}
		}

		/// <summary>
		/// Fills the bolt-group text variables for a location, but only when a handler is attached.
		/// Variable 6 gets the bolt count followed by the bolts label. Variables 9 and 10 get the
		/// connector hole type and slot direction labels, and 7 and 8 the member hole type and slot
		/// direction labels.
		/// </summary>
		private void DxfVariablesForBraceBolts(object Sender, int BoltsCount, int location) {
			if (OnDxfVariable == null) {
				return;
			}

			OnDxfVariable(location, 6, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
			OnDxfVariable(location, 9, LanguageDXF.ConnectorHoleType, string.Empty);
			OnDxfVariable(location, 10, LanguageDXF.DirectionSlot, string.Empty);
			OnDxfVariable(location, 7, LanguageDXF.MemberHoleType, string.Empty);
			OnDxfVariable(location, 8, LanguageDXF.DirectionSlot, string.Empty);
		}

		/// <summary>
		/// Draws the full dimension set of one bolt group in a detail view: description, SpaV,
		/// SpaH, LeV, LeH and the section/material leader. Setting skip drops all of it; outside
		/// sets which side the SpaH and LeH dimensions fall on.
		/// </summary>
		private void DrawIndividualDimensionsDetailDXF(IDxf dxf, xyz viewPosition, HorizontalGussetBraceDBData braceConnection, HorizontalGussetBraceData brace, double Xorigin, double leH, int location, bool flipV, bool flipH, bool skip, bool outside) {
			if (skip) {
				return;
			}
			dxf.PushAll();
			try {
				dxf.Translate(viewPosition.x, viewPosition.y);

				DrawBoltGroupDescription(dxf, braceConnection, brace, Xorigin, leH, location, flipV, flipH);
				DrawBoltGroupSpaVDimension(dxf, braceConnection, brace, Xorigin, leH, location, flipV, flipH);
				DrawBoltGroupSpaHDimension(dxf, braceConnection, brace, Xorigin, leH, location, flipV, flipH, outside);
				DrawBoltGroupLevDimension(dxf, braceConnection, brace, Xorigin, leH, location, flipV, flipH);
				DrawBoltGroupLehDimension(dxf, braceConnection, brace, Xorigin, leH, location, flipV, flipH, outside);
				DrawBraceSectionMaterialDescription(dxf, brace, location);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Each dimension helper applies flipV, then flipH, then shifts by Xorigin in the flipped
		/// frame. This one anchors the bolt note at (CalculatedLength + LeV, -width / 2 + leh) with
		/// a leader LeV along and leh + 2 inches down. It reports Ncols * Nrows bolts, for example
		/// 2 * 3 = 6.
		/// </summary>
		private void DrawBoltGroupDescription(IDxf dxf, HorizontalGussetBraceDBData braceConnection, HorizontalGussetBraceData brace, double Xorigin, double leh, int location, bool flipV, bool flipH) {
			dxf.PushAll();
			try {
				if (flipV) {
					dxf.FlipVertical();
				}
				if (flipH) {
					dxf.FlipHorizontal();
				}
				dxf.Translate(Xorigin, 0);

				xyz insertionPoint = new xyz(braceConnection.CalculatedLength + braceConnection.GussetLeV, -brace.ConnectedWidth / 2 + leh);
				xyz leader = new xyz(braceConnection.GussetLeV, -(leh + 2 * GlobalUnitSystem.UnitSystem.Length.In)) - xyz.ZERO;

				dxf.ConnectorDimension();
				new TDxfBoltedInfo(dxf, location) {
					// The callback forwards the bolt count together with this group's location, so
					// DxfVariablesForBraceBolts fills that location's variables.
					OnDxfVariablesInfo = delegate (object Sender, int BoltsCount) {
						DxfVariablesForBraceBolts(Sender, BoltsCount, location);
					}
				}.Draw(3, insertionPoint, leader.x, leader.y, braceConnection.Ncols * braceConnection.Nrows);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Dimension 1 is the SpaV pitch, measured from the first bolt at (LeV, -width / 2 + leH)
		/// and placed leH + 2.5 inches off.
		/// </summary>
		private void DrawBoltGroupSpaVDimension(IDxf dxf, HorizontalGussetBraceDBData braceConnection, HorizontalGussetBraceData brace, double Xorigin, double leH, int location, bool flipV, bool flipH) {
			dxf.PushAll();
			try {
				if (flipV) {
					dxf.FlipVertical();
				}
				if (flipH) {
					dxf.FlipHorizontal();
				}
				dxf.Translate(Xorigin, 0);
				dxf.ConnectorDimension();
				xyz p1 = new xyz(braceConnection.GussetLeV, -brace.ConnectedWidth / 2 + leH);
				xyz p2 = new xyz(braceConnection.SpaV, 0);
				dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, location), location, 1, p1, p2, leH + 2.5 * GlobalUnitSystem.UnitSystem.Length.In);
			}
			finally {
				dxf.PopAll();
			}
		}

		private void DrawBoltGroupSpaHDimension(IDxf dxf, HorizontalGussetBraceDBData braceConnection, HorizontalGussetBraceData brace, double Xorigin, double leH, int location, bool flipV, bool flipH, bool outside) {
			// With fewer than two columns there is no column spacing to dimension.
			if (braceConnection.Ncols < 2) {
				return;
			}
			dxf.PushAll();
			try {
				if (flipV) {
					dxf.FlipVertical();
				}
				if (flipH) {
					dxf.FlipHorizontal();
				}
				dxf.Translate(Xorigin, 0);
				dxf.ConnectorDimension();
				xyz p1 = new xyz(0, -brace.ConnectedWidth / 2 + leH);
				xyz p2 = new xyz(0, braceConnection.SpaH);
				// Dimension 2 sits 1.5 * LeV off, on the negative side when outside is set.
				dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, location), location, 2, p1, p2, (outside ? -1.5 : 1.5) * braceConnection.GussetLeV);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Dimension 4 runs from the view origin to the first bolt, LeV along and -width / 2 + leH
		/// across, offset by leH + 1.5 inches.
		/// </summary>
		private void DrawBoltGroupLevDimension(IDxf dxf, HorizontalGussetBraceDBData braceConnection, HorizontalGussetBraceData brace, double Xorigin, double leH, int location, bool flipV, bool flipH) {
			dxf.PushAll();
			try {
				if (flipV) {
					dxf.FlipVertical();
				}
				if (flipH) {
					dxf.FlipHorizontal();
				}
				dxf.Translate(Xorigin, 0);
				dxf.ConnectorDimension();
				xyz p1 = new xyz(0, 0);
				xyz p2 = new xyz(braceConnection.GussetLeV, -brace.ConnectedWidth / 2 + leH);
				dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, location), location, 4, p1, p2, leH + 1.5 * GlobalUnitSystem.UnitSystem.Length.In);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Dimension 5 runs from the brace edge at -width / 2 over leH to the first bolt line,
		/// offset by 0.75 * LeV, negated when outside is set.
		/// </summary>
		private void DrawBoltGroupLehDimension(IDxf dxf, HorizontalGussetBraceDBData braceConnection, HorizontalGussetBraceData brace, double Xorigin, double leH, int location, bool flipV, bool flipH, bool outside) {
			dxf.PushAll();
			try {
				if (flipV) {
					dxf.FlipVertical();
				}
				if (flipH) {
					dxf.FlipHorizontal();
				}
				dxf.Translate(Xorigin, 0);
				dxf.ConnectorDimension();
				xyz p1 = new xyz(0, -brace.ConnectedWidth / 2);
				xyz p2 = new xyz(0, leH);
				dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, location), location, 5, p1, p2, (outside ? -0.75 : 0.75) * braceConnection.GussetLeV);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Leader for the brace section and material, placed at 30% of the drawing length on the
		/// top edge with length -width and variables 15 and 16 at this location. Its command ID is
		/// 4 + location. Unlike the other helpers, it applies neither Xorigin nor the flips.
		/// </summary>
		private void DrawBraceSectionMaterialDescription(IDxf dxf, HorizontalGussetBraceData brace, int location) {
			dxf.PushAll();
			try {
				dxf.ConnectorDimension();

				dxf.cdxfLeaderHyphen(GetCompleteCommandID(4, location), new xyz(0.3 * BraceDrawingLength(), brace.ConnectedWidth / 2), -brace.ConnectedWidth, 2.0 * GlobalUnitSystem.UnitSystem.Length.In, OnDxfVariable, new int[] { location, location }, new int[] { 15, 16 });
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Dimensions each brace in its own detail view: right-hand braces at Xorigin 0, left-hand
		/// braces at minus the drawing length with a horizontal flip. Both braces of a continuous
		/// pair are skipped here. In the block below, their two groups are dimensioned in the front
		/// brace's view at plus or minus the geometry length, on the inside, flipped by
		/// FlipDimensionContinuous.
		/// </summary>
		private void DrawBracesConnectorsDimensionsDXF(IDxf dxf, SixViewDXFPositions viewPositions) {
			DrawIndividualDimensionsDetailDXF(dxf, viewPositions.TopRightInsertionPoint, m_rearRightBraceToGussetConnection, m_rearRightBrace, 0, GetRearRightCalcLeH(), 31, FlipDimension(RearRightBraceTopConnected, RearRightBraceBraceInvert), false, RearRightAndFrontLeftContinuousBrace(), true);
			DrawIndividualDimensionsDetailDXF(dxf, viewPositions.TopCenterInsertionPoint, m_rearLeftBraceToGussetConnection, m_rearLeftBrace, -BraceDrawingLength(), GetRearLeftCalcLeH(), 33, !FlipDimension(RearLeftBraceTopConnected, RearLeftBraceBraceInvert), true, RearLeftAndFrontRightContinuousBrace(), true);
			DrawIndividualDimensionsDetailDXF(dxf, viewPositions.BottomCenterInsertionPoint, m_frontLeftBraceToGussetConnection, m_frontLeftBrace, -BraceDrawingLength(), GetFrontLeftCalcLeH(), 32, !FlipDimension(FrontLeftBraceTopConnected, FrontLeftBraceBraceInvert), true, RearRightAndFrontLeftContinuousBrace(), true);
			DrawIndividualDimensionsDetailDXF(dxf, viewPositions.BottomRightInsertionPoint, m_frontRightBraceToGussetConnection, m_frontRightBrace, 0, GetFrontRightCalcLeH(), 30, FlipDimension(FrontRightBraceTopConnected, FrontRightBraceBraceInvert), false, RearLeftAndFrontRightContinuousBrace(), true);

			if (RearRightAndFrontLeftContinuousBrace()) {
				DrawIndividualDimensionsDetailDXF(dxf, viewPositions.BottomCenterInsertionPoint, m_rearRightBraceToGussetConnection, m_rearRightBrace, FrontLeftBraceGeometry().Length, GetRearRightCalcLeH(), 31, FlipDimensionContinuous(RearRightBraceTopConnected, RearRightBraceBraceInvert), false, false, false);
				DrawIndividualDimensionsDetailDXF(dxf, viewPositions.BottomCenterInsertionPoint, m_frontLeftBraceToGussetConnection, m_frontLeftBrace, -FrontLeftBraceGeometry().Length, GetFrontLeftCalcLeH(), 32, FlipDimensionContinuous(FrontLeftBraceTopConnected, FrontLeftBraceBraceInvert), true, false, false);
			} else if (RearLeftAndFrontRightContinuousBrace()) {
				DrawIndividualDimensionsDetailDXF(dxf, viewPositions.BottomRightInsertionPoint, m_rearLeftBraceToGussetConnection, m_rearLeftBrace, -FrontRightBraceGeometry().Length, GetRearLeftCalcLeH(), 33, FlipDimensionContinuous(RearLeftBraceTopConnected, RearLeftBraceBraceInvert), true, false, false);
				DrawIndividualDimensionsDetailDXF(dxf, viewPositions.BottomRightInsertionPoint, m_frontRightBraceToGussetConnection, m_frontRightBrace, FrontRightBraceGeometry().Length, GetFrontRightCalcLeH(), 30, FlipDimensionContinuous(FrontRightBraceTopConnected, FrontRightBraceBraceInvert), false, false, false);
			}
		}

		/// <summary>
		/// Report entry for one bolt group, using grip gusset thickness + connected thickness (the
		/// grip the 3D bolts use) and the location's description.
		/// </summary>
		private RBoltGroupElementReportInfo CreateBoltGroupElementReportInfo(HorizontalGussetBraceDBData connection, HorizontalGussetBraceData brace, int connectorLocation) {
			return new RBoltGroupElementReportInfo(connection.Bolts.Name, connection.Bolts.Grade, connection.Nrows, connection.Ncols, m_gusset.Thickness + brace.ConnectedThickness, connection.Bolts.Diameter, LocationDescriptors.Description(connectorLocation), ElementLocations.BeamSide);
		}

		/// <summary>
		/// Four entries in the order rear-right (31), rear-left (33), front-left (32), front-right
		/// (30), produced whether or not a pair is continuous.
		/// </summary>
		private RBoltGroupElementReportInfo[] CreateAllBoltGroupsReportInfo() {
			List<RBoltGroupElementReportInfo> result = new List<RBoltGroupElementReportInfo>() {
				CreateBoltGroupElementReportInfo(m_rearRightBraceToGussetConnection,m_rearRightBrace,31),
				CreateBoltGroupElementReportInfo(m_rearLeftBraceToGussetConnection,m_rearLeftBrace,33),
				CreateBoltGroupElementReportInfo(m_frontLeftBraceToGussetConnection,m_frontLeftBrace,32),
				CreateBoltGroupElementReportInfo(m_frontRightBraceToGussetConnection,m_frontRightBrace,30)
			};
			return result.ToArray();
		}

		/// <summary>
		/// Runs the collector over the element list with the four bolt-group entries.
		/// </summary>
		private void AssignConnectionElements(TConnectionElementList connectionElementList) {
			TElementsCollector connectionCollector = new TElementsCollector(CreateAllBoltGroupsReportInfo());
			connectionCollector.Collect(connectionElementList);
		}

		private void AssignPlateElements(TConnectionElementList connectionElementList) {

		}

		/// <summary>
		/// The base implementation runs first, then plates, then bolt groups.
		/// </summary>
		private void CollectElementList(TConnectionElementList connectionElementList) {
			base.AssignConnectionElementList(connectionElementList);
			AssignPlateElements(connectionElementList);
			AssignConnectionElements(connectionElementList);
		}
		#endregion

		#region 3D
		/// <summary>
		/// With DrawMembers set, the braces are drawn before the gusset and bolts; without it, only
		/// the gusset and bolts are drawn.
		/// </summary>
		[Rendering3DMethod]
		public void Render3D(Id3d d3d, bool DrawMembers) {
			if (DrawMembers) {
				DrawMembersAndConnectors3D(d3d);
			} else {
				DrawConnectors3D(d3d);
			}
		}

		/// <summary>
		/// Sets small text and arrowheads, then draws the main view's members, connectors and
		/// dimensions. Next it computes the six view positions and draws the titles, gusset detail,
		/// brace details and their dimensions, all inside one PushAll/PopAll.
		/// </summary>
		[RenderingDxfMethod]
		public void RenderDxf(IDxf dxf, int Index) {
			dxf.PushAll();
			try {
				dxf.FontSize(GlobalUnitSystem.Length.In / 2.0);
				dxf.ArrowHeadSize(dxfConnectionConstants.dxfGetArrowHeadSize() / 4.0);
				dxf.JustificationTextEnabled(true);
				DrawMembersMainViewDXF(dxf);
				DrawConnectorsMainViewDXF(dxf);
				DrawDimensionsMainViewDXF(dxf);

				SixViewDXFPositions viewPositions = DXFViewPositions();
				DrawDXFTitles(dxf, viewPositions);
				DrawGussetBoltsDetailDXF(dxf, viewPositions.BottomLeftInsertionPoint);
				DrawBracesConnectorsDetailDXF(dxf, viewPositions);
				DrawBracesConnectorsDimensionsDXF(dxf, viewPositions);
			}
			finally {
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Bounding box of the 3D scene. Each term is (drawing length + setback) * trig(local
		/// angle), scaled by 1.2: x comes from the sine reach of the right and left braces, z from
		/// the cosine reach of the front and rear braces. y spans ±1.2 * (deepest section + gusset
		/// thickness). Drawing length 15, setback 1 and local angle 60 give x max = 1.2 * 13.86 =
		/// 16.6. It always returns true.
		/// </summary>
		public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz) {
			const double s = 1.2;

			double F1 = (BraceDrawingLength() + m_frontRightBrace.Setback) * MathEx.SinDeg(GetFrontRightBraceSkewAngle());
			double R1 = (BraceDrawingLength() + m_rearRightBrace.Setback) * MathEx.SinDeg(GetRearRightBraceSkewAngle());
			Amaxx = s * Math.Max(F1, R1);

			double F2 = (BraceDrawingLength() + m_frontRightBrace.Setback) * MathEx.CosDeg(GetFrontRightBraceSkewAngle());
			double F3 = (BraceDrawingLength() + m_frontLeftBrace.Setback) * MathEx.CosDeg(GetFrontLeftBraceSkewAngle());
			Amaxz = s * Math.Max(F2, F3);

			double R2 = -(BraceDrawingLength() + m_rearLeftBrace.Setback) * MathEx.SinDeg(GetRearLeftBraceSkewAngle());
			double F4 = -(BraceDrawingLength() + m_frontLeftBrace.Setback) * MathEx.SinDeg(GetFrontLeftBraceSkewAngle());
			Aminx = s * Math.Min(R2, F4);

			double R3 = -(BraceDrawingLength() + m_rearRightBrace.Setback) * MathEx.CosDeg(GetRearRightBraceSkewAngle());
			double R4 = -(BraceDrawingLength() + m_rearLeftBrace.Setback) * MathEx.CosDeg(GetRearLeftBraceSkewAngle());
			Aminz = s * Math.Min(R3, R4);

			double d = MathEx.Max(new double[] { m_frontRightBrace.Section.Depth, m_rearRightBrace.Section.Depth, m_rearLeftBrace.Section.Depth, m_frontLeftBrace.Section.Depth });
			Amaxy = s * (d + m_gusset.Thickness);
			Aminy = -Amaxy;
			return true;
		}
		#endregion

		/// <summary>
		/// Delegates to CollectElementList, which runs the base implementation first.
		/// </summary>
		public override void AssignConnectionElementList(TConnectionElementList connectionElementList) {
			CollectElementList(connectionElementList);
		}

		/// <summary>
		/// Brings the setbacks in line with the continuity flags; GetGussetBorderCoordinates and
		/// DrawBraces3D repeat this call themselves.
		/// </summary>
		public override void AdjustGeometry() {
			UpdateBracesData();
		}

		#region Exterior Input/Output Properties

		#region Brace Inputs
		/// <summary>
		/// Raw continuity requests for each diagonal pair. UpdateBracesData zeroes setbacks from
		/// them directly, while drawing uses them only after the match check in
		/// IsValidContinuousBrace.
		/// </summary>
		public bool ContinuousBraceRearRightAndFrontLeft { get; set; }
		public bool ContinuousBraceRearLeftAndFrontRight { get; set; }
		/// <summary>
		/// Gusset extension beyond half the brace width, L1 on one side of every brace and L2 on
		/// the other, used by the outline and its main-view dimensions.
		/// </summary>
		public double BraceGussetPlateL1 { get; set; }
		public double BraceGussetPlateL2 { get; set; }

		/// <summary>
		/// Brace input properties read and write the quadrant's brace data directly, without
		/// validation; the same pattern repeats for each quadrant.
		/// </summary>
		public Section FrontRightBraceSection {
			get { return m_frontRightBrace.Section; }
			set { m_frontRightBrace.Section = value; }
		}

		public Material FrontRightBraceMaterial {
			get { return m_frontRightBrace.Material; }
			set { m_frontRightBrace.Material = value; }
		}

		public double FrontRightBraceSkewAngle {
			get { return m_frontRightBrace.SkewAngle; }
			set { m_frontRightBrace.SkewAngle = value; }
		}

		/// <summary>
		/// This setback can be overwritten: UpdateBracesData sets it to 0 while the pair's
		/// continuity flag is on and writes the saved value back when the flag clears.
		/// </summary>
		public double FrontRightBraceSetback {
			get { return m_frontRightBrace.Setback; }
			set { m_frontRightBrace.Setback = value; }
		}

		public bool FrontRightBraceLongLegOnGusset {
			get { return m_frontRightBrace.LongAngleLegToGusset; }
			set { m_frontRightBrace.LongAngleLegToGusset = value; }
		}

		public bool FrontRightBraceTopConnected {
			get { return m_frontRightBrace.TopConnected; }
			set { m_frontRightBrace.TopConnected = value; }
		}

		/// <summary>
		/// The invert flag feeds the continuity match, the angle eccentricity choice and the
		/// detail-view flips.
		/// </summary>
		public bool FrontRightBraceBraceInvert {
			get { return m_frontRightBrace.Invert; }
			set { m_frontRightBrace.Invert = value; }
		}

		public Section RearRightBraceSection {
			get { return m_rearRightBrace.Section; }
			set { m_rearRightBrace.Section = value; }
		}

		public Material RearRightBraceMaterial {
			get { return m_rearRightBrace.Material; }
			set { m_rearRightBrace.Material = value; }
		}

		public double RearRightBraceSkewAngle {
			get { return m_rearRightBrace.SkewAngle; }
			set { m_rearRightBrace.SkewAngle = value; }
		}

		public double RearRightBraceSetback {
			get { return m_rearRightBrace.Setback; }
			set { m_rearRightBrace.Setback = value; }
		}

		public bool RearRightBraceLongLegOnGusset {
			get { return m_rearRightBrace.LongAngleLegToGusset; }
			set { m_rearRightBrace.LongAngleLegToGusset = value; }
		}

		public bool RearRightBraceTopConnected {
			get { return m_rearRightBrace.TopConnected; }
			set { m_rearRightBrace.TopConnected = value; }
		}

		public bool RearRightBraceBraceInvert {
			get { return m_rearRightBrace.Invert; }
			set { m_rearRightBrace.Invert = value; }
		}

		public Section FrontLeftBraceSection {
			get { return m_frontLeftBrace.Section; }
			set { m_frontLeftBrace.Section = value; }
		}

		public Material FrontLeftBraceMaterial {
			get { return m_frontLeftBrace.Material; }
			set { m_frontLeftBrace.Material = value; }
		}

		public double FrontLeftBraceSkewAngle {
			get { return m_frontLeftBrace.SkewAngle; }
			set { m_frontLeftBrace.SkewAngle = value; }
		}

		public double FrontLeftBraceSetback {
			get { return m_frontLeftBrace.Setback; }
			set { m_frontLeftBrace.Setback = value; }
		}

		public bool FrontLeftBraceLongLegOnGusset {
			get { return m_frontLeftBrace.LongAngleLegToGusset; }
			set { m_frontLeftBrace.LongAngleLegToGusset = value; }
		}

		public bool FrontLeftBraceTopConnected {
			get { return m_frontLeftBrace.TopConnected; }
			set { m_frontLeftBrace.TopConnected = value; }
		}

		public bool FrontLeftBraceBraceInvert {
			get { return m_frontLeftBrace.Invert; }
			set { m_frontLeftBrace.Invert = value; }
		}

		public Section RearLeftBraceSection {
			get { return m_rearLeftBrace.Section; }
			set { m_rearLeftBrace.Section = value; }
		}

		public Material RearLeftBraceMaterial {
			get { return m_rearLeftBrace.Material; }
			set { m_rearLeftBrace.Material = value; }
		}

		public double RearLeftBraceSkewAngle {
			get { return m_rearLeftBrace.SkewAngle; }
			set { m_rearLeftBrace.SkewAngle = value; }
		}

		public double RearLeftBraceSetback {
			get { return m_rearLeftBrace.Setback; }
			set { m_rearLeftBrace.Setback = value; }
		}

		public bool RearLeftBraceLongLegOnGusset {
			get { return m_rearLeftBrace.LongAngleLegToGusset; }
			set { m_rearLeftBrace.LongAngleLegToGusset = value; }
		}

		public bool RearLeftBraceTopConnected {
			get { return m_rearLeftBrace.TopConnected; }
			set { m_rearLeftBrace.TopConnected = value; }
		}

		public bool RearLeftBraceBraceInvert {
			get { return m_rearLeftBrace.Invert; }
			set { m_rearLeftBrace.Invert = value; }
		}
		#endregion

		#region Gusset Inputs
		/// <summary>
		/// Gusset inputs write straight into the gusset data.
		/// </summary>
		public Material GussetMaterial {
			get { return m_gusset.Material;  }
			set { m_gusset.Material = value;  }
		}

		public double GussetThickness {
			get { return m_gusset.Thickness; }
			set { m_gusset.Thickness = value;  }
		}
		#endregion

		#region Connector Inputs
		/// <summary>
		/// Connector inputs write straight into the quadrant's connection data; LeV and LeH map to
		/// GussetLeV and GussetLeH.
		/// </summary>
		public Bolt FrontRightBraceBolts {
			get { return m_frontRightBraceToGussetConnection.Bolts; }
			set { m_frontRightBraceToGussetConnection.Bolts = value;  }
		}

		/// <summary>
		/// Rows step along the brace at SpaV and columns step across it at SpaH, matching the
		/// layout in GetBraceBoltsCoordinates.
		/// </summary>
		public int FrontRightBraceNrows {
			get { return m_frontRightBraceToGussetConnection.Nrows; }
			set { m_frontRightBraceToGussetConnection.Nrows = value; }
		}

		public int FrontRightBraceNcols {
			get { return m_frontRightBraceToGussetConnection.Ncols; }
			set { m_frontRightBraceToGussetConnection.Ncols = value; }
		}

		public double FrontRightBraceSpaH {
			get { return m_frontRightBraceToGussetConnection.SpaH; }
			set { m_frontRightBraceToGussetConnection.SpaH = value; }
		}

		public double FrontRightBraceSpaV {
			get { return m_frontRightBraceToGussetConnection.SpaV; }
			set { m_frontRightBraceToGussetConnection.SpaV = value; }
		}

		public double FrontRightBraceLeV {
			get { return m_frontRightBraceToGussetConnection.GussetLeV; }
			set { m_frontRightBraceToGussetConnection.GussetLeV = value; }
		}

		public double FrontRightBraceLeH {
			get { return m_frontRightBraceToGussetConnection.GussetLeH; }
			set { m_frontRightBraceToGussetConnection.GussetLeH = value; }
		}

		public HoleTypes FrontRightBraceGussetHoleType {
			get { return m_frontRightBraceToGussetConnection.GussetHoleType; }
			set { m_frontRightBraceToGussetConnection.GussetHoleType = value;  }
		}

		public SlotDirection FrontRightBraceGussetSlotDirection {
			get { return m_frontRightBraceToGussetConnection.GussetSlotDirection; }
			set { m_frontRightBraceToGussetConnection.GussetSlotDirection = value; }
		}

		public HoleTypes FrontRightBraceHoleType {
			get { return m_frontRightBraceToGussetConnection.BraceHoleType; }
			set { m_frontRightBraceToGussetConnection.BraceHoleType = value;  }
		}

		public SlotDirection FrontRightBraceSlotDirection {
			get { return m_frontRightBraceToGussetConnection.BraceSlotDirection; }
			set { m_frontRightBraceToGussetConnection.BraceSlotDirection = value; }
		}
		public Bolt RearRightBraceBolts {
			get { return m_rearRightBraceToGussetConnection.Bolts; }
			set { m_rearRightBraceToGussetConnection.Bolts = value; }
		}

		public int RearRightBraceNrows {
			get { return m_rearRightBraceToGussetConnection.Nrows; }
			set { m_rearRightBraceToGussetConnection.Nrows = value; }
		}

		public int RearRightBraceNcols {
			get { return m_rearRightBraceToGussetConnection.Ncols; }
			set { m_rearRightBraceToGussetConnection.Ncols = value; }
		}

		public double RearRightBraceSpaH {
			get { return m_rearRightBraceToGussetConnection.SpaH; }
			set { m_rearRightBraceToGussetConnection.SpaH = value; }
		}

		public double RearRightBraceSpaV {
			get { return m_rearRightBraceToGussetConnection.SpaV; }
			set { m_rearRightBraceToGussetConnection.SpaV = value; }
		}

		public double RearRightBraceLeV {
			get { return m_rearRightBraceToGussetConnection.GussetLeV; }
			set { m_rearRightBraceToGussetConnection.GussetLeV = value; }
		}

		public double RearRightBraceLeH {
			get { return m_rearRightBraceToGussetConnection.GussetLeH; }
			set { m_rearRightBraceToGussetConnection.GussetLeH = value; }
		}

		public HoleTypes RearRightBraceGussetHoleType {
			get { return m_rearRightBraceToGussetConnection.GussetHoleType; }
			set { m_rearRightBraceToGussetConnection.GussetHoleType = value; }
		}

		public SlotDirection RearRightBraceGussetSlotDirection {
			get { return m_rearRightBraceToGussetConnection.GussetSlotDirection; }
			set { m_rearRightBraceToGussetConnection.GussetSlotDirection = value; }
		}

		public HoleTypes RearRightBraceHoleType {
			get { return m_rearRightBraceToGussetConnection.BraceHoleType; }
			set { m_rearRightBraceToGussetConnection.BraceHoleType = value; }
		}

		public SlotDirection RearRightBraceSlotDirection {
			get { return m_rearRightBraceToGussetConnection.BraceSlotDirection; }
			set { m_rearRightBraceToGussetConnection.BraceSlotDirection = value; }
		}
		public Bolt FrontLeftBraceBolts {
			get { return m_frontLeftBraceToGussetConnection.Bolts; }
			set { m_frontLeftBraceToGussetConnection.Bolts = value; }
		}

		public int FrontLeftBraceNrows {
			get { return m_frontLeftBraceToGussetConnection.Nrows; }
			set { m_frontLeftBraceToGussetConnection.Nrows = value; }
		}

		public int FrontLeftBraceNcols {
			get { return m_frontLeftBraceToGussetConnection.Ncols; }
			set { m_frontLeftBraceToGussetConnection.Ncols = value; }
		}

		public double FrontLeftBraceSpaH {
			get { return m_frontLeftBraceToGussetConnection.SpaH; }
			set { m_frontLeftBraceToGussetConnection.SpaH = value; }
		}

		public double FrontLeftBraceSpaV {
			get { return m_frontLeftBraceToGussetConnection.SpaV; }
			set { m_frontLeftBraceToGussetConnection.SpaV = value; }
		}

		public double FrontLeftBraceLeV {
			get { return m_frontLeftBraceToGussetConnection.GussetLeV; }
			set { m_frontLeftBraceToGussetConnection.GussetLeV = value; }
		}

		public double FrontLeftBraceLeH {
			get { return m_frontLeftBraceToGussetConnection.GussetLeH; }
			set { m_frontLeftBraceToGussetConnection.GussetLeH = value; }
		}

		public HoleTypes FrontLeftBraceGussetHoleType {
			get { return m_frontLeftBraceToGussetConnection.GussetHoleType; }
			set { m_frontLeftBraceToGussetConnection.GussetHoleType = value; }
		}

		public SlotDirection FrontLeftBraceGussetSlotDirection {
			get { return m_frontLeftBraceToGussetConnection.GussetSlotDirection; }
			set { m_frontLeftBraceToGussetConnection.GussetSlotDirection = value; }
		}

		public HoleTypes FrontLeftBraceHoleType {
			get { return m_frontLeftBraceToGussetConnection.BraceHoleType; }
			set { m_frontLeftBraceToGussetConnection.BraceHoleType = value; }
		}

		public SlotDirection FrontLeftBraceSlotDirection {
			get { return m_frontLeftBraceToGussetConnection.BraceSlotDirection; }
			set { m_frontLeftBraceToGussetConnection.BraceSlotDirection = value; }
		}
		public Bolt RearLeftBraceBolts {
			get { return m_rearLeftBraceToGussetConnection.Bolts; }
			set { m_rearLeftBraceToGussetConnection.Bolts = value; }
		}

		public int RearLeftBraceNrows {
			get { return m_rearLeftBraceToGussetConnection.Nrows; }
			set { m_rearLeftBraceToGussetConnection.Nrows = value; }
		}

		public int RearLeftBraceNcols {
			get { return m_rearLeftBraceToGussetConnection.Ncols; }
			set { m_rearLeftBraceToGussetConnection.Ncols = value; }
		}

		public double RearLeftBraceSpaH {
			get { return m_rearLeftBraceToGussetConnection.SpaH; }
			set { m_rearLeftBraceToGussetConnection.SpaH = value; }
		}

		public double RearLeftBraceSpaV {
			get { return m_rearLeftBraceToGussetConnection.SpaV; }
			set { m_rearLeftBraceToGussetConnection.SpaV = value; }
		}

		public double RearLeftBraceLeV {
			get { return m_rearLeftBraceToGussetConnection.GussetLeV; }
			set { m_rearLeftBraceToGussetConnection.GussetLeV = value; }
		}

		public double RearLeftBraceLeH {
			get { return m_rearLeftBraceToGussetConnection.GussetLeH; }
			set { m_rearLeftBraceToGussetConnection.GussetLeH = value; }
		}

		public HoleTypes RearLeftBraceGussetHoleType {
			get { return m_rearLeftBraceToGussetConnection.GussetHoleType; }
			set { m_rearLeftBraceToGussetConnection.GussetHoleType = value; }
		}

		public SlotDirection RearLeftBraceGussetSlotDirection {
			get { return m_rearLeftBraceToGussetConnection.GussetSlotDirection; }
			set { m_rearLeftBraceToGussetConnection.GussetSlotDirection = value; }
		}

		public HoleTypes RearLeftBraceHoleType {
			get { return m_rearLeftBraceToGussetConnection.BraceHoleType; }
			set { m_rearLeftBraceToGussetConnection.BraceHoleType = value; }
		}

		public SlotDirection RearLeftBraceSlotDirection {
			get { return m_rearLeftBraceToGussetConnection.BraceSlotDirection; }
			set { m_rearLeftBraceToGussetConnection.BraceSlotDirection = value; }
		}

		public override string DesignTag {
			get { return string.Empty; }
		}
		#endregion

		#region Gusset Plate Geometry Outputs
		/// <summary>
		/// Outputs are recomputed on every read. GussetBorderCoordinates also runs
		/// UpdateBracesData, so reading it can change the setback properties.
		/// </summary>
		public xyz[] GussetBorderCoordinates {
			get { return GetGussetBorderCoordinates(); }
		}

		/// <summary>
		/// Bolt group origin rotated into joint plan coordinates.
		/// </summary>
		public xyz FrontRightBraceBoltGroupInsertionPoint {
			get { return GetFrontRightBraceBoltGroupInsertionPoint(); }
		}

		public xyz RearRightBraceBoltGroupInsertionPoint {
			get { return GetRearRightBraceBoltGroupInsertionPoint(); }
		}

		public xyz FrontLeftBraceBoltGroupInsertionPoint {
			get { return GetFrontLeftBraceBoltGroupInsertionPoint(); }
		}

		public xyz RearLeftBraceBoltGroupInsertionPoint {
			get { return GetRearLeftBraceBoltGroupInsertionPoint(); }
		}

		/// <summary>
		/// Bolt centres for the quadrant: Ncols * Nrows points in plan coordinates.
		/// </summary>
		public xyz[] FrontRightBraceBoltsCoordinates {
			get { return GetFrontRightBraceBoltsCoordinates(); }
		}

		public xyz[] RearRightBraceBoltsCoordinates {
			get { return GetRearRightBraceBoltsCoordinates(); }
		}

		public xyz[] RearLeftBraceBoltsCoordinates {
			get { return GetRearLeftBraceBoltsCoordinates(); }
		}

		public xyz[] FrontLeftBraceBoltsCoordinates {
			get { return GetFrontLeftBraceBoltsCoordinates(); }
		}

		/// <summary>
		/// Four corners of the part of the brace that overlaps the gusset.
		/// </summary>
		public xyz[] FrontRightBracePortionJoinedToGusset {
			get { return GetFrontRightBracePortionJoinedToGusset(); }
		}

		public xyz[] RearRightBracePortionJoinedToGusset {
			get { return GetRearRightBracePortionJoinedToGusset(); }
		}

		public xyz[] RearLeftBracePortionJoinedToGusset {
			get { return GetRearLeftBracePortionJoinedToGusset(); }
		}

		public xyz[] FrontLeftBracePortionJoinedToGusset {
			get { return GetFrontLeftBracePortionJoinedToGusset(); }
		}

		/// <summary>
		/// Front-right and rear-left both report the rear-left/front-right pair; rear-right and
		/// front-left report the other pair.
		/// </summary>
		public bool FrontRightBraceContinuous {
			get { return RearLeftAndFrontRightContinuousBrace(); }
		}

		public bool RearRightBraceContinuous {
			get { return RearRightAndFrontLeftContinuousBrace(); }
		}

		public bool FrontLeftBraceContinuous {
			get { return RearRightAndFrontLeftContinuousBrace(); }
		}

		public bool RearLeftBraceContinuous {
			get { return RearLeftAndFrontRightContinuousBrace(); }
		}
		#endregion

		#endregion
	}
}
