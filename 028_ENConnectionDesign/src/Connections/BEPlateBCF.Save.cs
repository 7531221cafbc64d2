/*
 * Writes the complete state of the BEPlateBCF connection into an IData repository as named
 * entries. The inherited SteelConnection part is written first, then the Loads object, then each
 * design setting, beam, haunch, support, plate, weld, bolt and stiffener value under its own key
 * string. Enum values are cast to int before writing, and dimensional values go through
 * QuantityRepositoryTools.Write instead of Data.Write. The key strings and the int values of the
 * enums define the stored format, so renaming a key or renumbering an enum changes what an
 * existing record means.
 */
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using SteelConnectionElements;

namespace ENConnectionDesign.Connections
{
	public partial class BEPlateBCF : SteelConnection, IBEPlateBCF
	{
		#region  SaveToRepository

		/// <summary>
		/// Data is dereferenced directly with no null check, so callers must pass a non-null
		/// repository. The method only writes; it reads no entries and changes no fields of the
		/// connection.
		/// </summary>
		public override void Save(IData Data)
		{
			// Runs before any local write so the inherited connection state goes into the same
			// repository. Without this call, the data held by SteelConnection would be missing
			// from the record.
			base.Save(Data);
			// Loads is not written as a single value. It is handed the repository and the name
			// "Loads" and writes its own entries through its own SaveToRepository method.
			Loads.SaveToRepository("Loads", Data);
			Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("AssumePryingForces", AssumePryingForces);
			// The enum is stored as its underlying number. For example, a member declared third
			// with default numbering is written as 2, so reordering PryingActionMethod's members
			// would reinterpret saved values.
			Data.Write("PryingActionMethod", (int)PryingActionMethod);
			Data.Write("NationalAnnexDescription", NationalAnnexDescription);
			Data.Write("AllowedBoltGrades", AllowedBoltGrades);
			Data.Write("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
			Data.Write("BoltPreloadReductionFactor", BoltPreloadReductionFactor);
			Data.Write("BucklingCurveLimits", BucklingCurveLimits);
			Data.Write("AlphaCCFactor", AlphaCCFactor);
			// Each partial safety factor gets its own key rather than being grouped into one
			// entry. That includes the serviceability variants (M3Ser, M6Ser) and the section, Mc,
			// Mu, Msre and Mp factors.
			Data.Write("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
			Data.Write("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
			Data.Write("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
			Data.Write("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
			Data.Write("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
			Data.Write("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
			Data.Write("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
			Data.Write("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
			Data.Write("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
			Data.Write("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
			Data.Write("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
			Data.Write("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
			Data.Write("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
			Data.Write("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
			// The tension and shear fastener factors are saved as a type followed by a value. Both
			// are written whatever the type is, so the value is kept even when the type may not
			// use it.
			Data.Write("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
			Data.Write("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
			Data.Write("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
			Data.Write("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
			// The lateral-torsional buckling settings are stored as x1/x2 pairs with their type
			// selectors. The modification factor is written alongside its type, and the beta
			// factor is written unconditionally.
			Data.Write("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
			Data.Write("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
			Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
			Data.Write("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
			Data.Write("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
			Data.Write("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
			Data.Write("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
			Data.Write("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
			// HasOppositeConnection is only recorded here and gates nothing in this method. The
			// full left-beam group further down is written whether or not an opposite connection
			// exists.
			Data.Write("HasOppositeConnection", HasOppositeConnection);
			Data.Write("CenteredBeamMembers", CenteredBeamMembers);
			Data.Write("BeamType", (int)BeamType);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			Data.Write("SkewAngle", SkewAngle);
			Data.Write("SlopeAngle", SlopeAngle);
			Data.Write("IncludeMiniHaunch", IncludeMiniHaunch);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("MiniHaunchSection", MiniHaunchSection);
			// The helper takes the repository first and the key second, which is the reverse of
			// Data.Write. Haunch and mini-haunch dimensions use it, while their section and flag
			// values use Data.Write.
			QuantityRepositoryTools.Write(Data, "MiniHaunchInitialDepth", MiniHaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "MiniHaunchLength", MiniHaunchLength);
			Data.Write("HaunchSection", HaunchSection);
			QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", HaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", HaunchFinalDepth);
			QuantityRepositoryTools.Write(Data, "HaunchLength", HaunchLength);
			// The left beam mirrors the main beam group: type, section, material, angles,
			// mini-haunch and haunch. LeftBeamConnectorType sits where BeamFlangePosition sits in
			// the main group.
			Data.Write("LeftBeamType", (int)LeftBeamType);
			Data.Write("LeftBeamSection", LeftBeamSection);
			Data.Write("LeftBeamMaterial", LeftBeamMaterial);
			Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
			Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
			Data.Write("IncludeLeftMiniHaunch", IncludeLeftMiniHaunch);
			Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
			Data.Write("LeftMiniHaunchSection", LeftMiniHaunchSection);
			QuantityRepositoryTools.Write(Data, "LeftMiniHaunchInitialDepth", LeftMiniHaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "LeftMiniHaunchLength", LeftMiniHaunchLength);
			Data.Write("LeftHaunchSection", LeftHaunchSection);
			QuantityRepositoryTools.Write(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
			QuantityRepositoryTools.Write(Data, "LeftHaunchLength", LeftHaunchLength);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportMaterial", SupportMaterial);
			Data.Write("ColumnEnd", ColumnEnd);
			Data.Write("ColumnFlangePosition", (int)ColumnFlangePosition);
			Data.Write("BEPlateType", (int)BEPlateType);
			Data.Write("EndplateMaterial", EndplateMaterial);
			// Tp and the flush extension distances are end-plate dimensions and are written as
			// quantities. BEPlateType and EndplateMaterial, just above, use plain writes.
			QuantityRepositoryTools.Write(Data, "Tp", Tp);
			QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", FlushExtensionDistance);
			QuantityRepositoryTools.Write(Data, "BottomFlushExtensionDistance", BottomFlushExtensionDistance);
			// Flange welds are saved as a triple of type, weld and size. WebShearWeld and
			// HaunchToBeamWeld have no type entry, only the weld and its size.
			Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
			Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
			QuantityRepositoryTools.Write(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
			Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
			Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
			QuantityRepositoryTools.Write(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
			Data.Write("WebShearWeld", WebShearWeld);
			QuantityRepositoryTools.Write(Data, "WebShearWeldSize", WebShearWeldSize);
			Data.Write("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
			Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
			QuantityRepositoryTools.Write(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
			Data.Write("HaunchToBeamWeld", HaunchToBeamWeld);
			QuantityRepositoryTools.Write(Data, "HaunchToBeamWeldSize", HaunchToBeamWeldSize);
			// BoltColumns is a plain write, while the spacings and edge distances SpaH2, SpaH, Lev
			// and Leh are quantities.
			Data.Write("Bolt", Bolt);
			Data.Write("BoltColumns", BoltColumns);
			QuantityRepositoryTools.Write(Data, "SpaH2", SpaH2);
			QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
			QuantityRepositoryTools.Write(Data, "Lev", Lev);
			QuantityRepositoryTools.Write(Data, "Leh", Leh);
			// Hole-type and slot settings are stored separately for the column-side bolts and the
			// end-plate bolts, each as an enum int.
			Data.Write("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
			Data.Write("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
			Data.Write("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
			Data.Write("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
			QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			// Each inner row (top, bottom, haunch) is a flag followed by its flange distance and
			// SpaV. The distances are written even when the flag is off. The outer distances have
			// no flag of their own.
			Data.Write("InnerTopBoltRow", InnerTopBoltRow);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
			Data.Write("InnerBottomBoltRow", InnerBottomBoltRow);
			QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
			QuantityRepositoryTools.Write(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
			Data.Write("InnerHaunchBoltRow", InnerHaunchBoltRow);
			QuantityRepositoryTools.Write(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
			QuantityRepositoryTools.Write(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
			// The transverse stiffener group writes its location and shape flags first, then the
			// dimensions Ls, Bs, CcLength, CcWidth and Ts, then material and weld.
			Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
			Data.Write("IsFullDepth", IsFullDepth);
			Data.Write("IsSloped", IsSloped);
			Data.Write("IsCapPlate", IsCapPlate);
			QuantityRepositoryTools.Write(Data, "Ls", Ls);
			QuantityRepositoryTools.Write(Data, "Bs", Bs);
			QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
			QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
			QuantityRepositoryTools.Write(Data, "Ts", Ts);
			Data.Write("StiffenersMaterial", StiffenersMaterial);
			Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
			Data.Write("StiffenersWeld", StiffenersWeld);
			QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", StiffenersWeldSize);
			Data.Write("RibMaterial", RibMaterial);
			// The five rib locations use five fixed keys rather than a collection, so the stored
			// format holds exactly five slots.
			Data.Write("RibStiffenerLocation1", RibStiffenerLocation1);
			Data.Write("RibStiffenerLocation2", RibStiffenerLocation2);
			Data.Write("RibStiffenerLocation3", RibStiffenerLocation3);
			Data.Write("RibStiffenerLocation4", RibStiffenerLocation4);
			Data.Write("RibStiffenerLocation5", RibStiffenerLocation5);
			Data.Write("IsRibStiffenersFullDepth", IsRibStiffenersFullDepth);
			QuantityRepositoryTools.Write(Data, "RibLength", RibLength);
			QuantityRepositoryTools.Write(Data, "RibWidth", RibWidth);
			QuantityRepositoryTools.Write(Data, "RibCornerClips", RibCornerClips);
			QuantityRepositoryTools.Write(Data, "RibTp", RibTp);
			Data.Write("RibWeldType", (int)RibWeldType);
			Data.Write("RibWeld", RibWeld);
			QuantityRepositoryTools.Write(Data, "RibWeldSize", RibWeldSize);
			// The Morris and doubler settings are both written regardless of
			// WebPanelZoneStiffenersType, so the entries for the type that is not selected are
			// saved too.
			Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
			Data.Write("MorrisStiffenerLocation", (int)MorrisStiffenerLocation);
			Data.Write("DoublerLocation", (int)DoublerLocation);
			QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", WebStiffenerWidth);
			QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
			QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
			QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
			Data.Write("DoublersFlush", DoublersFlush);
			QuantityRepositoryTools.Write(Data, "DoublersExtensionLength", DoublersExtensionLength);
			QuantityRepositoryTools.Write(Data, "MorrisStiffenerHorizontalLength", MorrisStiffenerHorizontalLength);
			Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
			Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
			Data.Write("WebStiffenerWeld", WebStiffenerWeld);
			// This is the last entry. A member added to the class is not saved by this method
			// unless a matching write with its own key is added here.
			QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
		}
		#endregion
	}
}
