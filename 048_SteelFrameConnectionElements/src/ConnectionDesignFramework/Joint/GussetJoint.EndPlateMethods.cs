/*
 * Reads and writes bolted end plate settings by connector position, and brace and gusset settings
 * by brace position. When the plate or brace is missing, getters return a fixed fallback and
 * setters do nothing. Each accessor looks the component up again for every use instead of keeping
 * the result. The outer bolt row setters check the plate's PlateType at call time, so a row count
 * is kept only on an extended side. The corner and connector properties forward to shared
 * per-position helpers. Integer location codes map to connector positions, and gusset plate
 * vertices give a brace's bounding limits.
 */
using System;
using System.Collections.Generic;


using Bentley.GeometryNET;


using SFCE = SteelFrameConnectionElements;
using SFCEPlates = SteelFrameConnectionElements.Plates;

using MathExtensions;
using MathExtensions.XYZ;
using General.Data;
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Joint
{
	using CDF = ConnectionDesignFramework.Database;
	public abstract partial class GussetJoint : JointDxf
	{
		/// <summary>
		/// When no end plate exists at Index the value is dropped without error, so a later read of
		/// this weld size gets the getter's fallback rather than Value.
		/// </summary>
		private void SetBoltedEndPlateTopFlangeWeldSize(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).TopFlangeWeldSize = Value;
			}
		}

		/// <summary>
		/// A missing plate reads as 0.0, so callers cannot tell an absent plate from a plate with
		/// no web weld.
		/// </summary>
		private double GetBoltedEndPlateWebWeldSize(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).WebWeldSize;
			}
			return 0.0;
		}

		/// <summary>
		/// Converts the stored WebWeldSize to its integer WeldD through WeldTools. A missing plate
		/// gives 1 here, not 0, unlike most getters in this part.
		/// </summary>
		private int GetBoltedEndPlateWebWeldD(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(GetBoltedEndPlate(Index).WebWeldSize);
			}
			return 1;
		}

		/// <summary>
		/// The size setter and the WeldD setter below write the same WebWeldSize field, so
		/// whichever runs last decides the stored weld.
		/// </summary>
		private void SetBoltedEndPlateWebWeldSize(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).WebWeldSize = Value;
			}
		}

		/// <summary>
		/// Stores the WeldD as a size through WeldTools.WeldDToWeldSize, so WebWeldSize stays the
		/// only stored form and the WeldD getter converts back.
		/// </summary>
		private void SetBoltedEndPlateWebWeldD(SteelFrameConnectionElements.ConnectorPosition Index, int Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).WebWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
			}
		}

		/// <summary>
		/// Horizontal bolt spacing. A missing plate reads as 0.0.
		/// </summary>
		private double GetBoltedEndPlateSpaH(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltSpaH;
			}
			return 0.0;
		}

		private void SetBoltedEndPlateSpaH(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltSpaH = Value;
			}
		}

		/// <summary>
		/// Writes the vertical edge distance. The write is skipped when no plate exists at Index.
		/// </summary>
		private void SetBoltedEndPlateLeV(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltLeV = Value;
			}
		}

		private double GetBoltedEndPlateLeV(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltLeV;
			}
			return 0.0;
		}

		private void SetBoltedEndPlateLeH(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltLeH = Value;
			}
		}

		private double GetBoltedEndPlateLeH(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltLeH;
			}
			return 0.0;
		}

		/// <summary>
		/// Outer top rows are kept only when the plate extends above the top flange. With
		/// ExtendedTop or ExtendedBoth, Value is stored. With Flush or ExtendedBottom, 0 is stored
		/// whatever Value is. For example, a Flush plate asked for 2 rows gets BoltOuterTopRow = 0,
		/// so the plate type must be set before the rows.
		/// </summary>
		private void SetBoltedEndPlateOuterTopBoltRow(SteelFrameConnectionElements.ConnectorPosition Index, int Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				switch (GetBoltedEndPlate(Index).PlateType)
				{
					case SFCE.ExtendedPlateConfiguration.ExtendedTop:
					case SFCE.ExtendedPlateConfiguration.ExtendedBoth:
						GetBoltedEndPlate(Index).BoltOuterTopRow = Value;
						break;
					case SFCE.ExtendedPlateConfiguration.Flush:
					case SFCE.ExtendedPlateConfiguration.ExtendedBottom:
						GetBoltedEndPlate(Index).BoltOuterTopRow = 0;
						break;
					default:
						// Reached only for an ExtendedPlateConfiguration value outside the four
						// named cases, such as an integer cast into the enum.
						throw new ArgumentException("Invalid  extended plate configuration");
				}
			}
		}

		private int GetBoltedEndPlateOuterTopBoltRow(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltOuterTopRow;
			}
			return 0;
		}

		/// <summary>
		/// Outer top vertical bolt spacing. The write is skipped when no plate exists at Index.
		/// </summary>
		private void SetBoltedEndPlateOuterTopBoltSpav(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltOuterTopSpaV = Value;
			}
		}

		private double GetBoltedEndPlateOuterTopBoltSpaV(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltOuterTopSpaV;
			}
			return 0.0;
		}

		private void SetBoltedEndPlateOuterTopBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltOuterTopBeamFlangeDistance = Value;
			}
		}

		/// <summary>
		/// A missing plate returns DesignTolerances.Length instead of zero, as do the other beam
		/// flange distance getters.
		/// </summary>
		private double GetBoltedEndPlateOuterTopBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltOuterTopBeamFlangeDistance;
			}
			return DesignTolerances.Length;
		}

		/// <summary>
		/// Unlike the outer row setters, inner rows are stored without checking PlateType, so a
		/// Flush plate can still hold inner rows.
		/// </summary>
		private void SetBoltedEndPlateInnerTopBoltRow(SteelFrameConnectionElements.ConnectorPosition Index, int Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltInnerTopRow = Value;
			}
		}

		private int GetBoltedEndPlateInnerTopBoltRow(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltInnerTopRow;
			}
			return 0;
		}

		/// <summary>
		/// Inner top vertical spacing. Missing plates are ignored here, and the matching getter
		/// reads 0.0.
		/// </summary>
		private void SetBoltedEndPlateInnerTopBoltSpav(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltInnerTopSpaV = Value;
			}
		}

		private double GetBoltedEndPlateInnerTopBoltSpaV(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltInnerTopSpaV;
			}
			return 0.0;
		}

		/// <summary>
		/// Inner top bolt to beam flange distance. The getter falls back to
		/// DesignTolerances.Length.
		/// </summary>
		private void SetBoltedEndPlateInnerTopBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltInnerTopBeamFlangeDistance = Value;
			}
		}

		private double GetBoltedEndPlateInnerTopBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltInnerTopBeamFlangeDistance;
			}
			return DesignTolerances.Length;
		}

		/// <summary>
		/// Mirrors the outer top setter for the bottom side. With ExtendedBottom or ExtendedBoth,
		/// Value is stored. With ExtendedTop or Flush, 0 is stored. For example, ExtendedTop with
		/// Value 3 leaves BoltOuterBottomRow at 0.
		/// </summary>
		private void SetBoltedEndPlateOuterBottomBoltRow(SteelFrameConnectionElements.ConnectorPosition Index, int Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				switch (GetBoltedEndPlate(Index).PlateType)
				{
					case SFCE.ExtendedPlateConfiguration.ExtendedTop:
					case SFCE.ExtendedPlateConfiguration.Flush:
						GetBoltedEndPlate(Index).BoltOuterBottomRow = 0;
						break;
					case SFCE.ExtendedPlateConfiguration.ExtendedBottom:
					case SFCE.ExtendedPlateConfiguration.ExtendedBoth:
						GetBoltedEndPlate(Index).BoltOuterBottomRow = Value;
						break;
					default:
						// Reached only for an enum value outside the four configurations handled
						// above.
						throw new ArgumentException("Invalid  extended plate configuration");
				}
			}
		}

		private int GetBoltedEndPlateOuterBottomBoltRow(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltOuterBottomRow;
			}
			return 0;
		}

		private void SetBoltedEndPlateOuterBottomBoltSpav(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltOuterBottomSpaV = Value;
			}
		}

		/// <summary>
		/// Outer bottom vertical spacing. A missing plate reads as 0.0.
		/// </summary>
		private double GetBoltedEndPlateOuterBottomBoltSpaV(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltOuterBottomSpaV;
			}
			return 0.0;
		}

		private void SetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltOuterBottomBeamFlangeDistance = Value;
			}
		}

		private double GetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltOuterBottomBeamFlangeDistance;
			}
			return DesignTolerances.Length;
		}

		/// <summary>
		/// Inner bottom rows are stored whatever the plate type, matching the inner top setter.
		/// </summary>
		private void SetBoltedEndPlateInnerBottomBoltRow(SteelFrameConnectionElements.ConnectorPosition Index, int Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltInnerBottomRow = Value;
			}
		}

		private int GetBoltedEndPlateInnerBottomBoltRow(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltInnerBottomRow;
			}
			return 0;
		}

		private void SetBoltedEndPlateInnerBottomBoltSpav(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltInnerBottomSpaV = Value;
			}
		}

		private double GetBoltedEndPlateInnerBottomBoltSpaV(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltInnerBottomSpaV;
			}
			return 0.0;
		}

		/// <summary>
		/// Inner bottom flange distance. The getter below returns DesignTolerances.Length when the
		/// plate is missing.
		/// </summary>
		private void SetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BoltInnerBottomBeamFlangeDistance = Value;
			}
		}

		private double GetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BoltInnerBottomBeamFlangeDistance;
			}
			return DesignTolerances.Length;
		}

		/// <summary>
		/// Only PlateType is assigned here. The row counts already stored are not revisited by this
		/// method, since the outer row setters apply the type only when they are called.
		/// </summary>
		private void SetBoltedEndPlateType(SteelFrameConnectionElements.ConnectorPosition Index, SteelFrameConnectionElements.ExtendedPlateConfiguration Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).PlateType = Value;
			}
		}

		/// <summary>
		/// With no plate, ExtendedBoth is reported. The outer row setters accept both top and
		/// bottom rows for that type.
		/// </summary>
		private SteelFrameConnectionElements.ExtendedPlateConfiguration GetBoltedEndPlateType(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).PlateType;
			}
			return SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth;
		}

		/// <summary>
		/// FlushDistance is read and written under the name flush extension distance. A missing
		/// plate reads as 0.0.
		/// </summary>
		private void SetBoltedEndPlateFlushExtensionDistance(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).FlushDistance = Value;
			}
		}

		private double GetBoltedEndPlateFlushExtensionDistance(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).FlushDistance;
			}
			return 0.0;
		}

		/// <summary>
		/// Bottom counterpart of the flush distance. A missing plate reads as 0.0.
		/// </summary>
		private void SetBoltedEndPlateBottomFlushExtensionDistance(SteelFrameConnectionElements.ConnectorPosition Index, double Value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).BottomFlushDistance = Value;
			}
		}

		private double GetBoltedEndPlateBottomFlushExtensionDistance(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).BottomFlushDistance;
			}
			return 0.0;
		}

		/// <summary>
		/// Returns null when no plate exists, so callers must check before using the material.
		/// </summary>
		private CDF.Material GetBoltedEndPlateMaterial(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				return GetBoltedEndPlate(Index).PlateMaterial;
			}
			return null;
		}

		private void SetBoltedEndPlateMaterial(SteelFrameConnectionElements.ConnectorPosition Index, CDF.Material value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).PlateMaterial = value;
			}
		}

		/// <summary>
		/// The &amp;&amp; short-circuits, so a missing plate yields false without touching
		/// ConnectedToGusset.
		/// </summary>
		private bool GetBoltedEndPlateConnectedToGusset(SteelFrameConnectionElements.ConnectorPosition Index)
		{
			return GetBoltedEndPlate(Index) != null && GetBoltedEndPlate(Index).ConnectedToGusset;
		}

		private void SetBoltedEndPlateConnectedToGusset(SteelFrameConnectionElements.ConnectorPosition Index, bool value)
		{
			if (GetBoltedEndPlate(Index) != null)
			{
				GetBoltedEndPlate(Index).ConnectedToGusset = value;
			}
		}

		/// <summary>
		/// Resolves the connector position through the virtual GetConnectorToBeamIndex, then
		/// returns what GetConnector gives for it, or null.
		/// </summary>
		protected SFCE.Connector.TConnectorDXF GetConnectorToBeam(SFCE.BracePosition Index)
		{
			if (GetConnector(GetConnectorToBeamIndex(Index)) != null)
			{
				return GetConnector(GetConnectorToBeamIndex(Index));
			}
			return null;
		}

		/// <summary>
		/// In this class every brace position maps to UpperRightBeam and BraceIndex is not read.
		/// Being virtual, a derived joint can choose a position per brace.
		/// </summary>
		protected virtual SFCE.ConnectorPosition GetConnectorToBeamIndex(SFCE.BracePosition BraceIndex)
		{
			return SFCE.ConnectorPosition.UpperRightBeam;
		}

		/// <summary>
		/// Column counterpart of GetConnectorToBeamIndex. Here it gives UpperRightColumn for any
		/// brace position.
		/// </summary>
		protected virtual SFCE.ConnectorPosition GetConnectorToColumnIndex(SFCE.BracePosition BraceIndex)
		{
			return SFCE.ConnectorPosition.UpperRightColumn;
		}

		/// <summary>
		/// Same lookup as GetConnectorToBeam but through the column index method, returning null
		/// when GetConnector finds nothing.
		/// </summary>
		protected SFCE.Connector.TConnectorDXF GetConnectorToColumn(SFCE.BracePosition Index)
		{
			if (GetConnector(GetConnectorToColumnIndex(Index)) != null)
			{
				return GetConnector(GetConnectorToColumnIndex(Index));
			}
			return null;
		}

		/// <summary>
		/// Maps integer location codes 11 to 24 to connector positions. Codes 11 and 23 both give
		/// UpperRightBeam, and 13 and 24 both give UpperLeftBeam. Any other integer, such as 0 or
		/// 25, falls to UpperRightBeam, so an unknown code cannot be told apart from 11.
		/// </summary>
		protected SFCE.ConnectorPosition GetConnectorPosition(int Location)
		{
			switch (Location)
			{
				case 11:
				case 23:
					{
						return SFCE.ConnectorPosition.UpperRightBeam;
					}

				case 12:
					{
						return SFCE.ConnectorPosition.UpperRightColumn;
					}

				case 13:
				case 24:
					{
						return SFCE.ConnectorPosition.UpperLeftBeam;
					}

				case 14:
					{
						return SFCE.ConnectorPosition.UpperLeftColumn;
					}

				case 15:
					{
						return SFCE.ConnectorPosition.LowerLeftBeam;
					}

				case 16:
					{
						return SFCE.ConnectorPosition.LowerLeftColumn;
					}

				case 17:
					{
						return SFCE.ConnectorPosition.LowerRightBeam;
					}

				case 18:
					{
						return SFCE.ConnectorPosition.LowerRightColumn;
					}

				case 19:
					{
						return SFCE.ConnectorPosition.RightColumn;
					}

				case 20:
					{
						return SFCE.ConnectorPosition.LeftColumn;
					}

				case 21:
					{
						return SFCE.ConnectorPosition.UpperBeam;
					}

				case 22:
					{
						return SFCE.ConnectorPosition.LowerBeam;
					}

				default:
					{
						return SFCE.ConnectorPosition.UpperRightBeam;
					}
			}
		}

		/// <summary>
		/// This joint part reports an empty design tag.
		/// </summary>
		public override string DesignTag
		{
			get
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Gives the corner points of a brace's gusset region. Without a brace, both outputs are
		/// the same point, whose signs come from the brace's quadrant. With a brace, the points
		/// come from the gusset plate's vertex list.
		/// </summary>
		protected void GetBraceGussetLimits(SFCE.BracePosition Index, out xyz MaxVertexe, out xyz MinVertexe)
		{
			List<SFCE.BracePosition> right = new List<SFCE.BracePosition>()
			{
				SFCE.BracePosition.UpperRight,
				SFCE.BracePosition.LowerRight
			};
			List<SFCE.BracePosition> upper = new List<SFCE.BracePosition>()
			{
				SFCE.BracePosition.UpperRight,
				SFCE.BracePosition.UpperLeft
			};
			// Signs put the fallback point in the brace's quadrant. For LowerLeft, xSign = -1 and
			// ySign = -1, giving (-GetColumnLimit(), -GetBeamLimit(LowerLeft)). For UpperRight
			// both signs are +1.
			double xSign = (right.Contains(Index) ? 1 : -1);
			double ySign = (upper.Contains(Index) ? 1 : -1);
			MaxVertexe = new xyz(xSign * GetColumnLimit(), ySign * GetBeamLimit(Index));
			// Min and max start equal, which is the result whenever GetBrace returns null.
			MinVertexe = MaxVertexe;
			if (GetBrace(Index) != null)
			{
				SFCEPlates.TGussetPlate gussetPlate = GetBrace(Index).GussetPlate;
				// Max takes x from vertex 1 and y from vertex 4, while min is vertex 0. The gusset
				// plate therefore needs at least five vertexes, or indexing fails.
				MaxVertexe = new xyz(gussetPlate.Vertexes[1].x, gussetPlate.Vertexes[4].y);
				MinVertexe = gussetPlate.Vertexes[0];
			}
		}

		/// <summary>
		/// Returns 0.0 with no brace. In manual geometry mode (m_manualGeometry) the gusset plate's
		/// LH is used, and otherwise the brace's HorizontalLength.
		/// </summary>
		private double GetBraceGussetPlateHorLength(SFCE.BracePosition Index)
		{
			if (GetBrace(Index) == null)
			{
				return 0.0;
			}
			if (SFCE.GussetDimensionCalculationMethodExtension.IsManualMethod(m_manualGeometry))
			{
				return GetBrace(Index).GussetPlate.LH;
			}
			else
			{
				return GetBrace(Index).HorizontalLength;
			}
		}

		/// <summary>
		/// Null when no brace exists at Index. Otherwise the material is read from the brace's
		/// GussetPlate.
		/// </summary>
		protected CDF.Material GetBraceGussetPlateMaterial(SFCE.BracePosition Index)
		{
			if (GetBrace(Index) == null)
			{
				return null;
			}
			return GetBrace(Index).GussetPlate.Material;
		}

		/// <summary>
		/// Gusset plate thickness tp, read as 0.0 when the brace is missing.
		/// </summary>
		protected double GetBraceGussetPlatet(SFCE.BracePosition Index)
		{
			if (GetBrace(Index) == null)
			{
				return 0.0;
			}
			return GetBrace(Index).GussetPlate.tp;
		}

		/// <summary>
		/// Right-side braces map to the right beam and left-side braces to the left beam. Any other
		/// value falls back to Right.
		/// </summary>
		protected SFCE.BeamPosition GetBeamIndex(SFCE.BracePosition BraceIndex)
		{
            switch (BraceIndex)
            {
                case SteelFrameConnectionElements.BracePosition.UpperRight:
                case SteelFrameConnectionElements.BracePosition.LowerRight:
                    return SteelFrameConnectionElements.BeamPosition.Right;
                case SteelFrameConnectionElements.BracePosition.UpperLeft:
                case SteelFrameConnectionElements.BracePosition.LowerLeft:
                    return SteelFrameConnectionElements.BeamPosition.Left;
                default:
                    return SteelFrameConnectionElements.BeamPosition.Right;
            }
		}

		/// <summary>
		/// Gusset set back from the beam (SetBackBeam), read as 0.0 when the brace is missing.
		/// </summary>
		protected double GetGussetPlateSetBackToBeam(SFCE.BracePosition Index)
		{
			if (GetBrace(Index) == null)
			{
				return 0.0;
			}
			return GetBrace(Index).GussetPlate.SetBackBeam;
		}

		/// <summary>
		/// False when no brace exists, otherwise the brace's IsReinforced flag.
		/// </summary>
		protected bool GetBraceWithReinforcementArea(SFCE.BracePosition Index)
		{
			if (GetBrace(Index) == null)
			{
				return false;
			}
			return GetBrace(Index).IsReinforced;
		}

		protected double GetBraceReinforcementThickness(SFCE.BracePosition Index)
		{
			if (GetBrace(Index) == null)
			{
				return 0.0;
			}
			return GetBrace(Index).ReinforcementThickness;
		}

		/// <summary>
		/// The value reported as height is the brace's ReinforcementWidth.
		/// </summary>
		protected double GetBraceReinforcementHeight(SFCE.BracePosition Index)
		{
			if (GetBrace(Index) == null)
			{
				return 0.0;
			}
			return GetBrace(Index).ReinforcementWidth;
		}

		protected double GetBraceReinforcementLength(SFCE.BracePosition Index)
		{
			if (GetBrace(Index) == null)
			{
				return 0.0;
			}
			return GetBrace(Index).ReinforcementLength;
		}

		/// <summary>
		/// Null with no brace. Otherwise the brace's ReinforcementWeld object is returned.
		/// </summary>
		protected CDF.Weld GetBraceReinforcementWeld(SFCE.BracePosition Index)
		{
			if (GetBrace(Index) == null)
			{
				return null;
			}
			return GetBrace(Index).ReinforcementWeld;
		}

		/// <summary>
		/// Converts ReinforcementWeldSize to WeldD through WeldTools. A missing brace gives 0,
		/// whereas the end plate web WeldD getter gives 1.
		/// </summary>
		protected int GetBraceReinforcementWeldD(SFCE.BracePosition Index)
		{
			if (GetBrace(Index) == null)
			{
				return 0;
			}
			return SFCEPlates.WeldTools.WeldSizeToWeldD(GetBrace(Index).ReinforcementWeldSize);
		}

		/// <summary>
		/// Reads the flag held in m_hasBraces for the position without consulting GetBrace. The
		/// has-brace flag and the presence of a brace object are therefore separate state.
		/// </summary>
		protected bool GetHasBrace(SFCE.BracePosition Index)
		{
			return m_hasBraces[Index];
		}

		/// <summary>
		/// This class supplies no seismic data, so callers must handle a null result unless a
		/// derived joint overrides it.
		/// </summary>
		protected virtual SFCE.TGussetJointSeismicDesignData GetSeismicDesignData()
		{
			return null;
		}

		/// <summary>
		/// The four Has…Brace properties read and write the m_hasBraces flags through GetHasBrace
		/// and SetHasBrace for one fixed corner each.
		/// </summary>
		protected bool HasUpperRightBrace
		{
			get
			{
				return GetHasBrace(SteelFrameConnectionElements.BracePosition.UpperRight);
			}
			set
			{
				SetHasBrace(SteelFrameConnectionElements.BracePosition.UpperRight, value);
			}
		}

		protected bool HasUpperLeftBrace
		{
			get
			{
				return GetHasBrace(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}
			set
			{
				SetHasBrace(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
			}
		}

		protected bool HasLowerLeftBrace
		{
			get
			{
				return GetHasBrace(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}
			set
			{
				SetHasBrace(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
			}
		}

		protected bool HasLowerRightBrace
		{
			get
			{
				return GetHasBrace(SteelFrameConnectionElements.BracePosition.LowerRight);
			}
			set
			{
				SetHasBrace(SteelFrameConnectionElements.BracePosition.LowerRight, value);
			}
		}

		/// <summary>
		/// Read-only corner shortcuts to GetBrace. Each is null when no brace exists at that
		/// corner.
		/// </summary>
		protected SteelFrameConnectionElements.Connector.TBraceDXF UpperRightBrace
		{
			get
			{
				return GetBrace(SteelFrameConnectionElements.BracePosition.UpperRight);
			}
		}

		protected SteelFrameConnectionElements.Connector.TBraceDXF UpperLeftBrace
		{
			get
			{
				return GetBrace(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}
		}

		protected SteelFrameConnectionElements.Connector.TBraceDXF LowerLeftBrace
		{
			get
			{
				return GetBrace(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}
		}

		protected SteelFrameConnectionElements.Connector.TBraceDXF LowerRightBrace
		{
			get
			{
				return GetBrace(SteelFrameConnectionElements.BracePosition.LowerRight);
			}
		}

		/// <summary>
		/// Thickness for the upper right gusset. Reading gives 0.0 with no brace, and writing goes
		/// through SetBraceGussetPlatet.
		/// </summary>
		protected double UpperRightBraceGussetPlatet
		{
			get
			{
				return GetBraceGussetPlatet(SteelFrameConnectionElements.BracePosition.UpperRight);
			}
			set
			{
				SetBraceGussetPlatet(SteelFrameConnectionElements.BracePosition.UpperRight, value);
			}
		}

		protected CDF.Material UpperRightBraceGussetPlateMaterial
		{
			get
			{
				return GetBraceGussetPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperRight);
			}
			set
			{
				SetBraceGussetPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperRight, value);
			}
		}

		/// <summary>
		/// Set back from the column for the upper right gusset, delegated to the shared
		/// per-position helpers.
		/// </summary>
		protected double UpperRightBraceGussetPlateSetBackToColumn
		{
			get
			{
				return GetGussetPlateSetBackToColumn(SteelFrameConnectionElements.BracePosition.UpperRight);
			}
			set
			{
				SetGussetPlateSetBackToColumn(SteelFrameConnectionElements.BracePosition.UpperRight, value);
			}
		}

		/// <summary>
		/// The upper left, lower left and lower right groups repeat the upper right pattern for
		/// their own BracePosition.
		/// </summary>
		protected double UpperLeftBraceGussetPlatet
		{
			get
			{
				return GetBraceGussetPlatet(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}
			set
			{
				SetBraceGussetPlatet(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
			}
		}

		protected CDF.Material UpperLeftBraceGussetPlateMaterial
		{
			get
			{
				return GetBraceGussetPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}
			set
			{
				SetBraceGussetPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
			}
		}

		protected double UpperLeftBraceGussetPlateSetBackToColumn
		{
			get
			{
				return GetGussetPlateSetBackToColumn(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}
			set
			{
				SetGussetPlateSetBackToColumn(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
			}
		}

		protected double LowerLeftBraceGussetPlatet
		{
			get
			{
				return GetBraceGussetPlatet(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}
			set
			{
				SetBraceGussetPlatet(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
			}
		}

		protected CDF.Material LowerLeftBraceGussetPlateMaterial
		{
			get
			{
				return GetBraceGussetPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}
			set
			{
				SetBraceGussetPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
			}
		}

		protected double LowerLeftBraceGussetPlateSetBackToColumn
		{
			get
			{
				return GetGussetPlateSetBackToColumn(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}
			set
			{
				SetGussetPlateSetBackToColumn(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
			}
		}

		protected double LowerRightBraceGussetPlatet
		{
			get
			{
				return GetBraceGussetPlatet(SteelFrameConnectionElements.BracePosition.LowerRight);
			}
			set
			{
				SetBraceGussetPlatet(SteelFrameConnectionElements.BracePosition.LowerRight, value);
			}
		}

		protected CDF.Material LowerRightBraceGussetPlateMaterial
		{
			get
			{
				return GetBraceGussetPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerRight);
			}
			set
			{
				SetBraceGussetPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerRight, value);
			}
		}

		protected double LowerRightBraceGussetPlateSetBackToColumn
		{
			get
			{
				return GetGussetPlateSetBackToColumn(SteelFrameConnectionElements.BracePosition.LowerRight);
			}
			set
			{
				SetGussetPlateSetBackToColumn(SteelFrameConnectionElements.BracePosition.LowerRight, value);
			}
		}

		/// <summary>
		/// These upper right connector properties all target ConnectorPosition.UpperRightBeam and
		/// forward to the shared per-position get and set helpers.
		/// </summary>
		protected SFCE.GussetConnectorType UpperRightConnectorBeamType
		{
			get
			{
				return GetConnectorType(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam);
			}
			set
			{
				SetConnectorType(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value);
			}
		}

		protected CDF.Section UpperRightConnectorBeamClipAnglesSection
		{
			get
			{
				return GetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam);
			}
			set
			{
				SetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value);
			}
		}

		protected CDF.Material UpperRightConnectorBeamClipAnglesMaterial
		{
			get
			{
				return GetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam);
			}
			set
			{
				SetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value);
			}
		}

		protected bool UpperRightConnectorBeamClipAnglesLongSideOnSupport
		{
			get
			{
				return GetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam);
			}
			set
			{
				SetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value);
			}
		}

		protected double UpperRightConnectorBeamClipAnglesEccentricity
		{
			get
			{
				return GetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam);
			}
			set
			{
				SetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value);
			}
		}

		/// <summary>
		/// Despite the property name, the value is a ConnectionTypes value, obtained from
		/// GetConnectorWeldedToSupport.
		/// </summary>
		protected SFCE.ConnectionTypes UpperRightConnectorBeamConnectorWeldedToSupport
		{
			get
			{
				return GetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam);
			}
			set
			{
				SetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value);
			}
		}

		/// <summary>
		/// Clip angle gage for the upper right beam connector, forwarded to GetClipAnglesGage and
		/// SetClipAnglesGage.
		/// </summary>
		protected double UpperRightConnectorBeamClipAnglesGage
		{
			get
			{
				return GetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam);
			}
			set
			{
				SetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.UpperRightBeam, value);
			}
		}
	}
}
