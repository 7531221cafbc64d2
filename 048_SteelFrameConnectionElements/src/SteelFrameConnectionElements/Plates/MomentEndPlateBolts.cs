namespace SteelFrameConnectionElements.Plates {
	using System.Collections.Generic;

	using MathExtensions;
	using MathExtensions.XYZ;
	using SteelFrameConnectionElements.Drawing;
	using SteelFrameConnectionElements.Drawing._3D;
	using SteelFrameConnectionElements.Definitions.Connectors;
	using SteelFrameConnectionElements.Definitions.Elements;

	/// <summary>
	/// Places the bolt groups of a moment end plate on the plate (origin at its lower left corner,
	/// y up). Groups follow the BoltsUnit order: above and below the top flange, above and below
	/// the bottom flange, then above and below the haunch flange. Each group's insertion point is
	/// its lowest row; its distance to the flange is measured to the nearest row.
	/// </summary>
	public class MomentEndPlateBolts {
		private readonly RPlateDrawingInfo FPlate;
		private readonly MomentEndPlateBoltsDrawingInfo FInfo;
		private bool FHasHaunch;
		private RDrawingHaunchData FHaunch;

		public MomentEndPlateBolts(RPlateDrawingInfo PlateDrawingInfo, MomentEndPlateBoltsDrawingInfo BoltsInfo) {
			FPlate = PlateDrawingInfo;
			FInfo = BoltsInfo;
		}

		public void AssignHaunchInfo(RDrawingHaunchData HaunchInfo) {
			FHasHaunch = true;
			FHaunch = HaunchInfo;
		}

		private List<RBoltGroupInfo> GroupInfos() {
			List<RBoltGroupInfo> infos = new List<RBoltGroupInfo> { FInfo.OuterTopBoltGroupInfo, FInfo.InnerTopBoltGroupInfo };
			if (FInfo.IncludeBottomBeamFlangeInfo) {
				infos.Add(FInfo.InnerBottomBoltGroupInfo);
				infos.Add(FInfo.OuterBottomBoltGroupInfo);
			} else {
				infos.Add(RBoltGroupInfo.Empty);
				infos.Add(RBoltGroupInfo.Empty);
			}
			if (FHasHaunch && FInfo.IncludeHaunchBoltInfo) {
				infos.Add(FInfo.InnerHaunchBoltGroupInfo);
				infos.Add(FInfo.OuterHaunchBoltGroupInfo);
			}
			return infos;
		}

		/// <summary>
		/// Ordinate of the nearest row of each group: above a flange it is the flange's upper face
		/// plus the distance, below it the lower face minus the distance.
		/// </summary>
		private double NearestRowOrdinate(int Index, RBoltGroupInfo Info) {
			double bottom = FPlate.BeamPositionFromPlateLowerBorder;
			double top = bottom + FPlate.BeamInitialDepth / (FPlate.IsTapered ? 1.0 : MathEx.CosDeg(FPlate.SlopeAngle));
			switch (Index) {
				case BoltsUnit.BOLTS_ABOVE_TOP_FLANGE: return top + Info.DistanceToBeamFlange;
				case BoltsUnit.BOLTS_BELOW_TOP_FLANGE: return top - FPlate.BeamTopTf - Info.DistanceToBeamFlange;
				case BoltsUnit.BOLTS_ABOVE_BOTTOM_FLANGE: return bottom + FPlate.BeamBottomTf + Info.DistanceToBeamFlange;
				case BoltsUnit.BOLTS_BELOW_BOTTOM_FLANGE: return bottom - Info.DistanceToBeamFlange;
				case BoltsUnit.BOLTS_ABOVE_HAUNCH_FLANGE: return top - FHaunch.TaperInitialDepth + FHaunch.Sectiontf + Info.DistanceToBeamFlange;
				default: return top - FHaunch.TaperInitialDepth - Info.DistanceToBeamFlange;
			}
		}

		public RBoltsGroup[] Bolts {
			get {
				List<RBoltGroupInfo> infos = GroupInfos();
				double spacing = FInfo.NrCols == 4 ? FInfo.HorizontalSpacingInGroups : FInfo.HorizontalSpacing;
				double x = (FPlate.Width - (FInfo.NrCols - 1) * spacing) / 2.0;
				RBoltsGroup[] groups = new RBoltsGroup[infos.Count];
				for (int i = 0; i < infos.Count; i++) {
					double y = NearestRowOrdinate(i, infos[i]);
					// Groups below a flange grow downwards from their nearest row.
					if (i % 2 == 1) {
						y -= (infos[i].RowCount - 1) * infos[i].VerticalSpacing;
					}
					groups[i] = new RBoltsGroup(new xyz(x, y), FInfo.NrCols, infos[i].RowCount, FInfo.Bolt.Diameter, spacing, infos[i].VerticalSpacing, infos[i].BoltLength);
				}
				return groups;
			}
		}

		public bool HasBolts {
			get {
				foreach (RBoltGroupInfo info in GroupInfos()) {
					if (info.RowCount > 0) {
						return true;
					}
				}
				return false;
			}
		}

		public int DistToBeamFlangeCount {
			get { return GroupInfos().Count; }
		}

		public double DistToBeamFlange(int Index) {
			return GroupInfos()[Index].DistanceToBeamFlange;
		}

		public bool HasFourBoltColumn {
			get { return FInfo.NrCols == 4; }
		}
	}
}
