/*
 * Holds the inputs of a bolted end-plate beam splice connection as descriptor properties and moves
 * their values between the places the framework needs them. Each stored setting has a numeric ID
 * from 2 to 49, following declaration order, and that ID drives labels, error checks, activity
 * rules, equality and edit lookups. The activity rules depend on SeismicProvisions, BeamType,
 * BoltColumns, weld types, hole type and the effective top and bottom bolt configurations.
 * Section, material, bolt and weld names are kept as strings and are resolved through the
 * connection database only when AssingData pushes them into a design joint, which it then
 * finalises with UpdateData. AcquireData reads active values back from that joint, AssignModelData
 * imports from a model joint, and Save and Load persist each value under its property name.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
/// <summary>
/// The attributes give the class an identifier, a short code, an HTML page name and a GUID, and
/// classify it as a combined beam-splice, bolted end plate connection. They also bind the model
/// interfaces and design types that AssignModelData, CanAssignModelJoint, AssingData and
/// AcquireData cast their loosely typed arguments to.
/// </summary>
[Connection("Bentley.CSA.BEPBeamSplice", "BEPBS", "BEPBeamSpliceCSA.html", "{EC7386C1-FC8C-4CF0-9446-5B13BDFC16FB}")]
	[CSAConnection("Combined", "BeamSplice", "Bolted end plate")]
	[Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamCSA))]
	[Design(typeof(BEPlateBeamSpliceJoint), typeof(DesignParametersCSA))]
	public class BEPBeamSplice : SteelConnectionElements.SteelConnection, IBEPBeamSplice
	{
		/// <summary>
		/// The database given to the constructor. Defaults take their section, material, bolt and
		/// weld names from it, HasError looks names up in it, and AssingData turns stored names
		/// into the records the joint receives.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		/// <summary>
		/// Created once in the constructor, after the defaults are set, and never replaced because
		/// the setter is private. CopySpreadsheetsTo, Save and Load work on it in place under the
		/// key "Loads". ResetToDefaults does not touch it.
		/// </summary>
		[Descriptor()] public LoadsPVM_BS Loads { get; private set; }

		/// <summary>
		/// Copies into the target's existing Loads object rather than handing over this instance's
		/// reference, so the two connections do not share load data. The target's Loads must
		/// already exist, as it does for any instance built by this constructor.
		/// </summary>
		private void CopySpreadsheetsTo(IBEPBeamSplice Target)
		{
			Loads.CopyDataTo(Target.Loads);			
		}

		/// <summary>
		/// ID 2. Turning this on makes IDs 3, 13, 18, 36 and 41 active and IDs 4, 35 and 40
		/// inactive. It also switches TopBoltConfigurationValue and BottomBoltConfigurationValue to
		/// the seismic variants.
		/// </summary>
		[Descriptor()] public bool SeismicProvisions { get; set; }
		/// <summary>
		/// ID 3, active only while SeismicProvisions is set. AssingData passes it to the design
		/// parameters as FramingSystem, and AssignModelData takes it from the model's
		/// MomentFrameType.
		/// </summary>
		[Descriptor()] public MomentFrameType SeismicLoadResistingSystem { get; set; }
		/// <summary>
		/// ID 4, active only while SeismicProvisions is off, which is the reverse of ID 3.
		/// </summary>
		[Descriptor()] public bool SnugTightBolts { get; set; }
		[Descriptor()] public bool ShearedEdges { get; set; }
		[Descriptor()] public bool ThreadsIncludedInShearPlane { get; set; }
		/// <summary>
		/// ID 7. When true it activates ID 8, ContactSurfaceClass, so the surface class is compared
		/// and read only while slip resistance is considered.
		/// </summary>
		[Descriptor()] public bool ConsiderSlipResistanceAtBeam { get; set; }
		[Descriptor()] public SurfaceClass ContactSurfaceClass { get; set; }
		/// <summary>
		/// ID 9. This is a plain double, unlike the Quantity lengths. HasError rejects magnitudes
		/// at or past 30 plus the MathEx.ZERO tolerance, and the edit lookup formats it as an
		/// angular value.
		/// </summary>
		[Descriptor()] public double SlopeAngle { get; set; }
		/// <summary>
		/// ID 10. Only H_Section activates the haunch inputs, IDs 14 to 17. The default is
		/// I_Section, so those inputs start out inactive.
		/// </summary>
		[Descriptor()] public MemberSectionType BeamType { get; set; }
		[Descriptor()] public string BeamSection { get; set; }
		[Descriptor()] public string BeamMaterial { get; set; }
		/// <summary>
		/// ID 13, active only under SeismicProvisions. HasError requires a value above zero.
		/// AssignModelData fills it from the right beam's length.
		/// </summary>
		[Descriptor()] public Quantity LengthBetweenSupports { get; set; }
		[Descriptor()] public string HaunchSection { get; set; }
		[Descriptor()] public Quantity HaunchInitialDepth { get; set; }
		/// <summary>
		/// ID 16. Unlike the other lengths, zero is allowed here, and that is the default. Only a
		/// negative value is flagged, with code 7.
		/// </summary>
		[Descriptor()] public Quantity HaunchFinalDepth { get; set; }
		[Descriptor()] public Quantity HaunchLength { get; set; }
		/// <summary>
		/// ID 18, active only under SeismicProvisions. It goes only to the design parameters, never
		/// to the joint, and is filled from the model design's ShearBetweenPlasticHingesAtBeam.
		/// </summary>
		[Descriptor()] public Quantity GravityPlasticHingeShear { get; set; }
		[Descriptor()] public string Bolt { get; set; }
		/// <summary>
		/// ID 20. The code distinguishes only 2 and 4: ID 21 becomes active at exactly 4, and the
		/// _Visible predicates split on 2 versus 4. No check limits the value.
		/// </summary>
		[Descriptor()] public int BoltColumns { get; set; }
		/// <summary>
		/// ID 21, active only when BoltColumns is 4. AssingData passes it to the joint as
		/// SupportSpaH2.
		/// </summary>
		[Descriptor()] public Quantity SpaH2 { get; set; }
		[Descriptor()] public string EndPlateMaterial { get; set; }
		[Descriptor()] public Quantity EndPlateThickness { get; set; }
		[Descriptor()] public Quantity EndPlateLeV { get; set; }
		[Descriptor()] public Quantity EndPlateLeH { get; set; }
		[Descriptor()] public Quantity EndPlateSpaH { get; set; }
		/// <summary>
		/// ID 27. Setting Oversize or HTDoubleSize activates ID 28, EndPlateVertSlot. The default,
		/// Standard, leaves ID 28 inactive.
		/// </summary>
		[Descriptor()] public HoleTypes EndPlateHoleType { get; set; }
		[Descriptor()] public SlotDirection EndPlateVertSlot { get; set; }
		/// <summary>
		/// ID 29. Only Fillet activates the flange weld name and size, IDs 30 and 31. The default,
		/// Groove, leaves both inactive.
		/// </summary>
		[Descriptor()] public WeldTypeDraw FlangeWeldType { get; set; }
		[Descriptor()] public string FlangeWeld { get; set; }
		[Descriptor()] public Quantity FlangeWeldSize { get; set; }
		/// <summary>
		/// ID 32. Fillet activates IDs 33 and 34 in the same way. The default here is already
		/// Fillet.
		/// </summary>
		[Descriptor()] public WeldTypeDraw WebWeldType { get; set; }
		[Descriptor()] public string WebWeld { get; set; }
		[Descriptor()] public Quantity WebWeldSize { get; set; }
		/// <summary>
		/// IDs 35 and 36. Both configurations are stored, copied, saved and passed to the joint.
		/// Only one is in effect at a time, chosen by SeismicProvisions through
		/// TopBoltConfigurationValue.
		/// </summary>
		[Descriptor()] public BEPBoltConfiguration TopBoltConfiguration { get; set; }
		[Descriptor()] public BEPBoltConfiguration TopBoltConfigurationSeismic { get; set; }
		/// <summary>
		/// Not a descriptor, so it is never saved or copied, only derived. For example, with
		/// SeismicProvisions true, TopBoltConfigurationSeismic at Stiffened8Extended and
		/// TopBoltConfiguration at Unstiffened4Flush, it yields Stiffened8Extended. The activity
		/// rules and the _Visible predicates read this value, not the raw fields.
		/// </summary>
		public BEPBoltConfiguration TopBoltConfigurationValue => SeismicProvisions ? TopBoltConfigurationSeismic
			: TopBoltConfiguration;
		[Descriptor()] public Quantity TopBoltSpaV { get; set; }
		[Descriptor()] public Quantity OuterTopBoltBeamFlangeDistance { get; set; }
		[Descriptor()] public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
		[Descriptor()] public BEPBoltConfiguration BottomBoltConfiguration { get; set; }
		[Descriptor()] public BEPBoltConfiguration BottomBoltConfigurationSeismic { get; set; }
		/// <summary>
		/// Mirrors TopBoltConfigurationValue for the bottom end and selects between IDs 40 and 41
		/// in the same way.
		/// </summary>
		public BEPBoltConfiguration BottomBoltConfigurationValue => SeismicProvisions ? BottomBoltConfigurationSeismic
			: BottomBoltConfiguration;
		[Descriptor()] public Quantity BottomBoltSpaV { get; set; }
		[Descriptor()] public Quantity OuterBottomBoltBeamFlangeDistance { get; set; }
		[Descriptor()] public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
		/// <summary>
		/// ID 45. It is active only if the effective top or bottom configuration is
		/// Stiffened4Extended or Stiffened8Extended, as are IDs 46 and 49.
		/// </summary>
		[Descriptor()] public Quantity ThicknessOfStiffener { get; set; }
		/// <summary>
		/// ID 46. Besides a stiffened configuration, IDs 47 and 48 also require this to be Fillet
		/// before they count as active.
		/// </summary>
		[Descriptor()] public WeldTypeDraw StiffenerWeldType { get; set; }
		[Descriptor()] public string StiffenerWeld { get; set; }
		[Descriptor()] public Quantity StiffenerWeldSize { get; set; }
		[Descriptor()] public string BeamStiffenerMaterial { get; set; }

		/// <summary>
		/// Resets the base data first and then assigns fixed defaults. Names come from the
		/// database's defaults, so mDatabase must already be assigned, which the constructor does
		/// first. Quantities are parsed from persistence strings made of a number and a unit token.
		/// Loads is not touched, which matters because the constructor calls this before Loads
		/// exists.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			// This must be base.ResetToDefaults. This class's ResetToDefaults override calls back
			// into this method, so an unqualified call would recurse without end.
			base.ResetToDefaults();
			SeismicProvisions = false;
			SeismicLoadResistingSystem = MomentFrameType.MD;
			SnugTightBolts = false;
			ShearedEdges = true;
			ThreadsIncludedInShearPlane = true;
			ConsiderSlipResistanceAtBeam = false;
			ContactSurfaceClass = SurfaceClass.ClassA;
			SlopeAngle = 0.0;
			BeamType = MemberSectionType.I_Section;
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
			// The unit travels inside the Quantity, so defaults written with different unit tokens
			// can be mixed. For example, SpaH2 below is given in "in" while the plate dimensions
			// use "mm".
			LengthBetweenSupports = Quantity.ParsePersistenceString("3 mt");
			HaunchSection = mDatabase.Sections.DefaultI.Name;
			HaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
			HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
			HaunchLength = Quantity.ParsePersistenceString("300 mm");
			GravityPlasticHingeShear = Quantity.ParsePersistenceString("0 kn");
			Bolt = mDatabase.Bolts.Default.Name;
			BoltColumns = 2;
			SpaH2 = Quantity.ParsePersistenceString("2 in");
			EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			EndPlateThickness = Quantity.ParsePersistenceString("28 mm");
			EndPlateLeV = Quantity.ParsePersistenceString("40 mm");
			EndPlateLeH = Quantity.ParsePersistenceString("35 mm");
			EndPlateSpaH = Quantity.ParsePersistenceString("140 mm");
			EndPlateHoleType = HoleTypes.Standard;
			EndPlateVertSlot = SlotDirection.Vertical;
			FlangeWeldType = WeldTypeDraw.Groove;
			FlangeWeld = mDatabase.Welds.Default.Name;
			FlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
			WebWeldType = WeldTypeDraw.Fillet;
			WebWeld = mDatabase.Welds.Default.Name;
			WebWeldSize = Quantity.ParsePersistenceString("8 mm");
			// The seismic and non-seismic defaults are equal, so toggling SeismicProvisions on a
			// fresh instance leaves the effective configuration at Unstiffened4Extended.
			TopBoltConfiguration = BEPBoltConfiguration.Unstiffened4Extended;
			TopBoltConfigurationSeismic = BEPBoltConfiguration.Unstiffened4Extended;
			TopBoltSpaV = Quantity.ParsePersistenceString("70 mm");
			OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			BottomBoltConfiguration = BEPBoltConfiguration.Unstiffened4Extended;
			BottomBoltConfigurationSeismic = BEPBoltConfiguration.Unstiffened4Extended;
			BottomBoltSpaV = Quantity.ParsePersistenceString("70 mm");
			OuterBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			ThicknessOfStiffener = Quantity.ParsePersistenceString("10 mm");
			StiffenerWeldType = WeldTypeDraw.Fillet;
			StiffenerWeld = mDatabase.Welds.Default.Name;
			StiffenerWeldSize = Quantity.ParsePersistenceString("5 mm");
			BeamStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
		}

		/// <summary>
		/// Tells the framework how many variable IDs to walk. The IDs handled here run from 1 to
		/// 49, and ID 1 has a label but no property in any other method.
		/// </summary>
		protected override int GetDataCount()
		{
			return 50;
		}

		/// <summary>
		/// Maps a variable ID to its localized label. Some IDs share a label: 11 and 14, 29 and 32,
		/// 30 and 33, 31 and 34, 35, 36, 40 and 41, 37 and 42, and 38 and 43. Any ID outside 1 to
		/// 49, including 0 and 50, gets an empty string.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case 1:
					return LanguageStrings.CSAStrings.LABEL_DEP_00000014;
				case 2:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000B8;
				case 3:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000B9;
				case 4:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000BA;
				case 5:
					return LanguageStrings.CSAStrings.LABEL_DEP_00000015;
				case 6:
					return LanguageStrings.CSAStrings.LABEL_DEP_00000016;
				case 7:
					return LanguageStrings.CSAStrings.LABEL_JOA_00000002;
				case 8:
					return LanguageStrings.CSAStrings.LABEL_DEP_00000018;
				case 9:
					return LanguageStrings.CSAStrings.LABEL_DEP_0000001C;
				case 10:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000BC;
				case 11:
					return LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
				case 12:
					return LanguageStrings.CSAStrings.LABEL_DEP_00000029;
				case 13:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000BD;
				case 14:
					return LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
				case 15:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000BE;
				case 16:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000BF;
				case 17:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000C0;
				case 18:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000C1;
				case 19:
					return LanguageStrings.CSAStrings.LABEL_DEP_00000030;
				case 20:
					return LanguageStrings.CSAStrings.LABEL_MAR_0000002F;
				case 21:
					return LanguageStrings.CSAStrings.LABEL_MAR_00000037;
				case 22:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000C2;
				case 23:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000C3;
				case 24:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000C4;
				case 25:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000C5;
				case 26:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000C6;
				case 27:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000C7;
				case 28:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000C8;
				case 29:
					return LanguageStrings.CSAStrings.LABEL_DEP_00000088;
				case 30:
					return LanguageStrings.CSAStrings.LABEL_DEP_00000089;
				case 31:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
				case 32:
					return LanguageStrings.CSAStrings.LABEL_DEP_00000088;
				case 33:
					return LanguageStrings.CSAStrings.LABEL_DEP_00000089;
				case 34:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
				case 35:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000CA;
				case 36:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000CA;
				case 37:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000CB;
				case 38:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000CC;
				case 39:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000CD;
				case 40:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000CA;
				case 41:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000CA;
				case 42:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000CB;
				case 43:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000CC;
				case 44:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000CE;
				case 45:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000CF;
				case 46:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000D0;
				case 47:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000D1;
				case 48:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000D2;
				case 49:
					return LanguageStrings.CSAStrings.LABEL_DEP_000000D3;
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns null when the value behind an ID passes, or an error code when it fails. Name
		/// fields are checked in a fixed order: blank gives 0, a name missing from the database
		/// gives 1, and a wrong kind gives a code specific to the field, so a blank name is never
		/// reported as missing. Quantity fields give 5 when not above zero. IDs without a case
		/// always pass.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch (ID)
			{
				case 9:
					// The limit is widened by MathEx.ZERO, so a value must pass 30 by at least
					// that tolerance to be flagged. For example, -31 gives an absolute value of
					// 31, which returns 6.
					if (Math.Abs(SlopeAngle) >= 30.0 + MathExtensions.MathEx.ZERO)
						return 6;
					break;
				case 11:
					if (string.IsNullOrWhiteSpace(BeamSection))
						return 0;
					// The database indexer yields null for an unknown name. AssingData would pass
					// that same null to the joint.
					if (mDatabase.Sections[BeamSection] == null)
						return 1;
					if (!MatchesShape(BeamSection, SectionShapes.I))
						return 12;
					break;
				case 12:
					if (string.IsNullOrWhiteSpace(BeamMaterial))
						return 0;
					if (mDatabase.Materials[BeamMaterial] == null)
						return 1;
					if (!ValidMaterial(BeamMaterial))
						return 4;
					break;
				case 13:
					if (LengthBetweenSupports.ToDouble() <= 0.000000)
						return 5;
					break;
				case 14:
					if (string.IsNullOrWhiteSpace(HaunchSection))
						return 0;
					if (mDatabase.Sections[HaunchSection] == null)
						return 1;
					if (!MatchesShape(HaunchSection, SectionShapes.I)
					    && !MatchesShape(HaunchSection, SectionShapes.C))
						return 21;
					break;
				case 15:
					if (HaunchInitialDepth.ToDouble() <= 0.000000)
						return 5;
					break;
				case 16:
					// A strict less-than comparison, so the default of 0 mm passes. For example,
					// -5 mm returns 7.
					if (HaunchFinalDepth.ToDouble() < 0.000000)
						return 7;
					break;
				case 17:
					if (HaunchLength.ToDouble() <= 0.000000)
						return 5;
					break;
				case 19:
					if (string.IsNullOrWhiteSpace(Bolt))
						return 0;
					if (mDatabase.Bolts[Bolt] == null)
						return 1;
					if (!ValidBolt(Bolt))
						return 10;
					break;
				// Checked whatever the column count, even though IsActive makes ID 21 active only
				// for 4 columns.
				case 21:
					if (SpaH2.ToDouble() <= 0.000000)
						return 5;
					break;
				case 22:
					if (string.IsNullOrWhiteSpace(EndPlateMaterial))
						return 0;
					if (mDatabase.Materials[EndPlateMaterial] == null)
						return 1;
					if (!ValidMaterial(EndPlateMaterial))
						return 4;
					break;
				case 23:
					if (EndPlateThickness.ToDouble() <= 0.000000)
						return 5;
					break;
				case 24:
					if (EndPlateLeV.ToDouble() <= 0.000000)
						return 5;
					break;
				case 25:
					if (EndPlateLeH.ToDouble() <= 0.000000)
						return 5;
					break;
				case 26:
					// Weld names follow the same 0, 1 and then 9 order for the flange weld, the
					// web weld and the stiffener weld.
					if (EndPlateSpaH.ToDouble() <= 0.000000)
						return 5;
					break;
				case 30:
					if (string.IsNullOrWhiteSpace(FlangeWeld))
						return 0;
					if (mDatabase.Welds[FlangeWeld] == null)
						return 1;
					if (!ValidWelds(FlangeWeld))
						return 9;
					break;
				case 31:
					if (FlangeWeldSize.ToDouble() <= 0.000000)
						return 5;
					break;
				case 33:
					if (string.IsNullOrWhiteSpace(WebWeld))
						return 0;
					if (mDatabase.Welds[WebWeld] == null)
						return 1;
					if (!ValidWelds(WebWeld))
						return 9;
					break;
				case 34:
					if (WebWeldSize.ToDouble() <= 0.000000)
						return 5;
					break;
				case 37:
					if (TopBoltSpaV.ToDouble() <= 0.000000)
						return 5;
					break;
				case 38:
					if (OuterTopBoltBeamFlangeDistance.ToDouble() <= 0.000000)
						return 5;
					break;
				case 39:
					if (InnerTopBoltBeamFlangeDistance.ToDouble() <= 0.000000)
						return 5;
					break;
				case 42:
					if (BottomBoltSpaV.ToDouble() <= 0.000000)
						return 5;
					break;
				case 43:
					if (OuterBottomBoltBeamFlangeDistance.ToDouble() <= 0.000000)
						return 5;
					break;
				case 44:
					if (InnerBottomBoltBeamFlangeDistance.ToDouble() <= 0.000000)
						return 5;
					break;
				case 45:
					if (ThicknessOfStiffener.ToDouble() <= 0.000000)
						return 5;
					break;
				case 47:
					if (string.IsNullOrWhiteSpace(StiffenerWeld))
						return 0;
					if (mDatabase.Welds[StiffenerWeld] == null)
						return 1;
					if (!ValidWelds(StiffenerWeld))
						return 9;
					break;
				case 48:
					if (StiffenerWeldSize.ToDouble() <= 0.000000)
						return 5;
					break;
				// The stiffener material uses the same 0, 1 and then 4 codes as the beam and end
				// plate materials.
				case 49:
					if (string.IsNullOrWhiteSpace(BeamStiffenerMaterial))
						return 0;
					if (mDatabase.Materials[BeamStiffenerMaterial] == null)
						return 1;
					if (!ValidMaterial(BeamStiffenerMaterial))
						return 4;
					break;
			}
			return null;
		}

		/// <summary>
		/// The base receives the database too. mDatabase is assigned before the defaults because
		/// AssignDefaultVariablesValue reads from it. Loads is built last, so the defaults must not
		/// touch it.
		/// </summary>
		public BEPBeamSplice(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			mDatabase = Database;
			AssignDefaultVariablesValue();
			Loads = new LoadsPVM_BS("Loads");
		}

		/// <summary>
		/// Copies base data, then every stored setting including both seismic and non-seismic bolt
		/// configurations, whatever their activity, then the load data. Target is expected to
		/// implement IBEPBeamSplice. Derived Value properties need no copy because they follow from
		/// the copied fields.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			var bepBeamSplice = (Target as IBEPBeamSplice);
			bepBeamSplice.SeismicProvisions = SeismicProvisions;
			bepBeamSplice.SeismicLoadResistingSystem = SeismicLoadResistingSystem;
			bepBeamSplice.SnugTightBolts = SnugTightBolts;
			bepBeamSplice.ShearedEdges = ShearedEdges;
			bepBeamSplice.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			bepBeamSplice.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
			bepBeamSplice.ContactSurfaceClass = ContactSurfaceClass;
			bepBeamSplice.SlopeAngle = SlopeAngle;
			bepBeamSplice.BeamType = BeamType;
			bepBeamSplice.BeamSection = BeamSection;
			bepBeamSplice.BeamMaterial = BeamMaterial;
			bepBeamSplice.LengthBetweenSupports = LengthBetweenSupports;
			bepBeamSplice.HaunchSection = HaunchSection;
			bepBeamSplice.HaunchInitialDepth = HaunchInitialDepth;
			bepBeamSplice.HaunchFinalDepth = HaunchFinalDepth;
			bepBeamSplice.HaunchLength = HaunchLength;
			bepBeamSplice.GravityPlasticHingeShear = GravityPlasticHingeShear;
			bepBeamSplice.Bolt = Bolt;
			bepBeamSplice.BoltColumns = BoltColumns;
			bepBeamSplice.SpaH2 = SpaH2;
			bepBeamSplice.EndPlateMaterial = EndPlateMaterial;
			bepBeamSplice.EndPlateThickness = EndPlateThickness;
			bepBeamSplice.EndPlateLeV = EndPlateLeV;
			bepBeamSplice.EndPlateLeH = EndPlateLeH;
			bepBeamSplice.EndPlateSpaH = EndPlateSpaH;
			bepBeamSplice.EndPlateHoleType = EndPlateHoleType;
			bepBeamSplice.EndPlateVertSlot = EndPlateVertSlot;
			bepBeamSplice.FlangeWeldType = FlangeWeldType;
			bepBeamSplice.FlangeWeld = FlangeWeld;
			bepBeamSplice.FlangeWeldSize = FlangeWeldSize;
			bepBeamSplice.WebWeldType = WebWeldType;
			bepBeamSplice.WebWeld = WebWeld;
			bepBeamSplice.WebWeldSize = WebWeldSize;
			bepBeamSplice.TopBoltConfiguration = TopBoltConfiguration;
			bepBeamSplice.TopBoltConfigurationSeismic = TopBoltConfigurationSeismic;
			bepBeamSplice.TopBoltSpaV = TopBoltSpaV;
			bepBeamSplice.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
			bepBeamSplice.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
			bepBeamSplice.BottomBoltConfiguration = BottomBoltConfiguration;
			bepBeamSplice.BottomBoltConfigurationSeismic = BottomBoltConfigurationSeismic;
			bepBeamSplice.BottomBoltSpaV = BottomBoltSpaV;
			bepBeamSplice.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance;
			bepBeamSplice.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
			bepBeamSplice.ThicknessOfStiffener = ThicknessOfStiffener;
			bepBeamSplice.StiffenerWeldType = StiffenerWeldType;
			bepBeamSplice.StiffenerWeld = StiffenerWeld;
			bepBeamSplice.StiffenerWeldSize = StiffenerWeldSize;
			bepBeamSplice.BeamStiffenerMaterial = BeamStiffenerMaterial;
			// Load data goes last, into the target's own Loads object.
			CopySpreadsheetsTo(bepBeamSplice);
		}

		/// <summary>
		/// Decides whether the variable with a given ID currently applies, from the present field
		/// values. IDs without a case here fall to the base: 1, 2, 5, 6, 7, 9, 10, 11, 12, 19, 20,
		/// 22, 23, 25, 26, 27, 29, 32, 39 and 44. EqualData and AcquireData consult this, so
		/// changing a rule also changes what is compared and what is read back.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				case 3:
					return SeismicProvisions;
				case 4:
					return !SeismicProvisions;
				case 8:
					return ConsiderSlipResistanceAtBeam;
				case 13:
					return SeismicProvisions;
				case 14:
					// IDs 14 to 17 share this single BeamType condition, so all haunch inputs
					// switch on and off together.
					return BeamType == MemberSectionType.H_Section;
				case 15:
					return BeamType == MemberSectionType.H_Section;
				case 16:
					return BeamType == MemberSectionType.H_Section;
				case 17:
					return BeamType == MemberSectionType.H_Section;
				case 18:
					return SeismicProvisions;
				case 21:
					return BoltColumns == 4;
				case 24:
					// Active unless both effective ends are flush types. For example, a top end at
					// Unstiffened2Flush and a bottom end at Unstiffened4Extended makes it active,
					// because the bottom end is not flush.
					return (TopBoltConfigurationValue != BEPBoltConfiguration.Unstiffened2Flush
					        && TopBoltConfigurationValue != BEPBoltConfiguration.Unstiffened4Flush)
						|| (BottomBoltConfigurationValue != BEPBoltConfiguration.Unstiffened2Flush
						    && BottomBoltConfigurationValue != BEPBoltConfiguration.Unstiffened4Flush);
				case 28:
					// The slot direction applies only to the two enlarged hole types.
					return EndPlateHoleType == HoleTypes.Oversize
						|| EndPlateHoleType == HoleTypes.HTDoubleSize;
				case 30:
					return FlangeWeldType == WeldTypeDraw.Fillet;
				case 31:
					return FlangeWeldType == WeldTypeDraw.Fillet;
				case 33:
					return WebWeldType == WeldTypeDraw.Fillet;
				case 34:
					return WebWeldType == WeldTypeDraw.Fillet;
				// IDs 35 and 40 hold the non-seismic choices and IDs 36 and 41 the seismic ones,
				// matching the selection TopBoltConfigurationValue and
				// BottomBoltConfigurationValue make.
				case 35:
					return !SeismicProvisions;
				case 36:
					return SeismicProvisions;
				case 37:
					// Vertical spacing applies to Unstiffened8Extended, Stiffened8Extended,
					// Unstiffened6Extended and Unstiffened4Flush. With the default
					// Unstiffened4Extended it is inactive.
					return TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened8Extended 
					       || TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended
						   || TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened6Extended
						   || TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened4Flush;
				case 38:
					// The outer distance is active for every configuration except the two flush
					// ones. The inner distance, ID 39, has no case here and is decided by the
					// base.
					return TopBoltConfigurationValue != BEPBoltConfiguration.Unstiffened2Flush
						   && TopBoltConfigurationValue != BEPBoltConfiguration.Unstiffened4Flush;
				case 40:
					return !SeismicProvisions;
				case 41:
					return SeismicProvisions;
				case 42:
					return BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened8Extended
						   || BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended
						   || BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened6Extended
						   || BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened4Flush;
				case 43:
					return BottomBoltConfigurationValue != BEPBoltConfiguration.Unstiffened2Flush
						   && BottomBoltConfigurationValue != BEPBoltConfiguration.Unstiffened4Flush;
				case 45:
					// Active if either end is stiffened. For example, a top end at
					// Unstiffened4Extended and a bottom end at Stiffened8Extended is enough.
					return TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
						   || TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended
						   || BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
						   || BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended;
				case 46:
					return TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
						   || TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended
						   || BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
						   || BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended;
				case 47:
					// Needs both a fillet stiffener weld and a stiffened configuration at one end
					// or the other.
					return StiffenerWeldType == WeldTypeDraw.Fillet
						   && (TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
						   || TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended
						   || BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
						   || BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended);
				case 48:
					return StiffenerWeldType == WeldTypeDraw.Fillet
						   && (TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
						       || TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended
						       || BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
						       || BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended);
				case 49:
					return TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
						   || TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended
						   || BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
						   || BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended;
			}
			// Any ID not listed above takes the base class's answer.
			return base.IsActive(ID);
		}

		/// <summary>
		/// Returns false for any other connection type. Otherwise each field is compared only when
		/// its ID is active on this instance, since Other's activity is not consulted, so
		/// differences in hidden inputs do not count. Names compare by ordinal rules ignoring case,
		/// Quantities use their != operator, and SlopeAngle uses a tolerance. The first mismatch
		/// returns false, and Loads is not compared.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
			if (!(Other is BEPBeamSplice))
				return false;

			var connection = Other as BEPBeamSplice;
			if (IsActive(2) && (connection.SeismicProvisions.Equals(SeismicProvisions) == false))
				return false;
			if (IsActive(3) && (!connection.SeismicLoadResistingSystem.Equals(SeismicLoadResistingSystem)))
				return false;
			if (IsActive(4) && (!connection.SnugTightBolts.Equals(SnugTightBolts)))
				return false;
			if (IsActive(5) && (!connection.ShearedEdges.Equals(ShearedEdges)))
				return false;
			if (IsActive(6) && (!connection.ThreadsIncludedInShearPlane.Equals(ThreadsIncludedInShearPlane)))
				return false;
			if (IsActive(7) && (!connection.ConsiderSlipResistanceAtBeam.Equals(ConsiderSlipResistanceAtBeam)))
				return false;
			if (IsActive(8) && (!connection.ContactSurfaceClass.Equals(ContactSurfaceClass)))
				return false;
			// A difference no larger than MathEx.ZERO still counts as equal, so tiny
			// floating-point drift does not mark two splices as different.
			if (IsActive(9) && (Math.Abs(connection.SlopeAngle - SlopeAngle) > MathExtensions.MathEx.ZERO))
				return false;
			if (IsActive(10) && (!connection.BeamType.Equals(BeamType)))
				return false;
			// Case is ignored, so "abc" and "ABC" name the same section. The same rule applies to
			// all other name fields below.
			if (IsActive(11) && (!connection.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)))
				return false;
			if (IsActive(12) && (!connection.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase)))
				return false;
			// Quantity equality here is whatever Quantity's != operator defines, so the comparison
			// of units and values follows that type.
			if (IsActive(13) && (connection.LengthBetweenSupports != LengthBetweenSupports))
				return false;
			if (IsActive(14) && (!connection.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase)))
				return false;
			if (IsActive(15) && (connection.HaunchInitialDepth != HaunchInitialDepth))
				return false;
			if (IsActive(16) && (connection.HaunchFinalDepth != HaunchFinalDepth))
				return false;
			if (IsActive(17) && (connection.HaunchLength != HaunchLength))
				return false;
			if (IsActive(18) && (connection.GravityPlasticHingeShear != GravityPlasticHingeShear))
				return false;
			if (IsActive(19) && (!connection.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)))
				return false;
			if (IsActive(20) && (!connection.BoltColumns.Equals(BoltColumns)))
				return false;
			if (IsActive(21) && (connection.SpaH2 != SpaH2))
				return false;
			if (IsActive(22) && (!connection.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)))
				return false;
			if (IsActive(23) && (connection.EndPlateThickness != EndPlateThickness))
				return false;
			if (IsActive(24) && (connection.EndPlateLeV != EndPlateLeV))
				return false;
			if (IsActive(25) && (connection.EndPlateLeH != EndPlateLeH))
				return false;
			if (IsActive(26) && (connection.EndPlateSpaH != EndPlateSpaH))
				return false;
			if (IsActive(27) && (!connection.EndPlateHoleType.Equals(EndPlateHoleType)))
				return false;
			if (IsActive(28) && (!connection.EndPlateVertSlot.Equals(EndPlateVertSlot)))
				return false;
			if (IsActive(29) && (!connection.FlangeWeldType.Equals(FlangeWeldType)))
				return false;
			if (IsActive(30) && (!connection.FlangeWeld.Equals(FlangeWeld, StringComparison.OrdinalIgnoreCase)))
				return false;
			if (IsActive(31) && (connection.FlangeWeldSize != FlangeWeldSize))
				return false;
			if (IsActive(32) && (!connection.WebWeldType.Equals(WebWeldType)))
				return false;
			if (IsActive(33) && (!connection.WebWeld.Equals(WebWeld, StringComparison.OrdinalIgnoreCase)))
				return false;
			if (IsActive(34) && (connection.WebWeldSize != WebWeldSize))
				return false;
			if (IsActive(35) && (!connection.TopBoltConfiguration.Equals(TopBoltConfiguration)))
				return false;
			if (IsActive(36) && (!connection.TopBoltConfigurationSeismic.Equals(TopBoltConfigurationSeismic)))
				return false;
			if (IsActive(37) && (connection.TopBoltSpaV != TopBoltSpaV))
				return false;
			if (IsActive(38) && (connection.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance))
				return false;
			if (IsActive(39) && (connection.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance))
				return false;
			if (IsActive(40) && (!connection.BottomBoltConfiguration.Equals(BottomBoltConfiguration)))
				return false;
			if (IsActive(41) && (!connection.BottomBoltConfigurationSeismic.Equals(BottomBoltConfigurationSeismic)))
				return false;
			if (IsActive(42) && (connection.BottomBoltSpaV != BottomBoltSpaV))
				return false;
			if (IsActive(43) && (connection.OuterBottomBoltBeamFlangeDistance != OuterBottomBoltBeamFlangeDistance))
				return false;
			if (IsActive(44) && (connection.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance))
				return false;
			if (IsActive(45) && (connection.ThicknessOfStiffener != ThicknessOfStiffener))
				return false;
			if (IsActive(46) && (!connection.StiffenerWeldType.Equals(StiffenerWeldType)))
				return false;
			if (IsActive(47) && (!connection.StiffenerWeld.Equals(StiffenerWeld, StringComparison.OrdinalIgnoreCase)))
				return false;
			if (IsActive(48) && (connection.StiffenerWeldSize != StiffenerWeldSize))
				return false;
			if (IsActive(49) && (!connection.BeamStiffenerMaterial.Equals(BeamStiffenerMaterial, StringComparison.OrdinalIgnoreCase)))
				return false;
			return true;
		}

		/// <summary>
		/// Pushes the settings into the design joint and, when given, the design parameters. Global
		/// settings such as seismic flags, bolt tightening, slip and length go only to the
		/// parameters, each guarded for null. Joint geometry is set unconditionally, with names
		/// resolved to database records and Quantities turned into doubles. Both bolt configuration
		/// pairs are sent so the joint has the seismic and non-seismic choices.
		/// </summary>
		public override void AssingData(Joint Joint, dynamic DesignParameters)
		{
			var joint = Joint as BEPlateBeamSpliceJoint;
			DesignParametersCSA designSupport = DesignParameters as DesignParametersCSA;

			if (designSupport != null) designSupport.SeismicProvisions = SeismicProvisions;
			// SeismicProvisions is the one global flag sent to both the parameters and the joint,
			// so the joint has it even when no parameters are passed.
			joint.SeismicProvisions = SeismicProvisions;
			if (designSupport != null) designSupport.FramingSystem = SeismicLoadResistingSystem;
			if (designSupport != null) designSupport.SnugTightBolts = SnugTightBolts;
			if (designSupport != null) designSupport.ShearedEdges = ShearedEdges;
			if (designSupport != null) designSupport.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			if (designSupport != null) designSupport.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
			if (designSupport != null) designSupport.ContactSurfaceClass = ContactSurfaceClass;
			joint.SlopeAngle = SlopeAngle;
			joint.BeamType = BeamType;
			// An unknown name yields null from the indexer, the same case HasError reports as code
			// 1, and that null goes to the joint as is.
			joint.BeamSection = mDatabase.Sections[BeamSection];
			joint.BeamMaterial = mDatabase.Materials[BeamMaterial];
			if (designSupport != null) designSupport.LengthBetweenSupports = LengthBetweenSupports.ToDouble();
			joint.HaunchSection = mDatabase.Sections[HaunchSection];
			joint.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
			joint.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
			joint.HaunchLength = HaunchLength.ToDouble();
			if (designSupport != null) designSupport.GravityPlasticHingeShear = GravityPlasticHingeShear.ToDouble();
			joint.BoltsSupport = mDatabase.Bolts[Bolt];
			joint.BoltColumns = BoltColumns;
			// Several joint properties have other names: SpaH2 goes to SupportSpaH2, EndPlateSpaH
			// to SupportSpaH, EndPlateMaterial to Material, and the web weld fields to
			// BeamWebWeld*. AcquireData reads from the same pairs.
			joint.SupportSpaH2 = SpaH2.ToDouble();
			joint.Material = mDatabase.Materials[EndPlateMaterial];
			joint.PlateThickness = EndPlateThickness.ToDouble();
			joint.PlateLeV = EndPlateLeV.ToDouble();
			joint.PlateLeH = EndPlateLeH.ToDouble();
			joint.SupportSpaH = EndPlateSpaH.ToDouble();
			joint.PlateHoleType = EndPlateHoleType;
			joint.PlateVertSlot = EndPlateVertSlot;
			joint.FlangeWeldType = FlangeWeldType;
			joint.FlangeWeld = mDatabase.Welds[FlangeWeld];
			joint.FlangeWeldSize = FlangeWeldSize.ToDouble();
			joint.BeamWebWeldType = WebWeldType;
			joint.BeamWebWeld = mDatabase.Welds[WebWeld];
			joint.BeamWebWeldSize = WebWeldSize.ToDouble();
			joint.TopBoltConfiguration = TopBoltConfiguration;
			joint.TopBoltConfigurationSeismic = TopBoltConfigurationSeismic;
			joint.TopBoltSpaV = TopBoltSpaV.ToDouble();
			joint.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
			joint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
			joint.BottomBoltConfiguration = BottomBoltConfiguration;
			joint.BottomBoltConfigurationSeismic = BottomBoltConfigurationSeismic;
			joint.BottomBoltSpaV = BottomBoltSpaV.ToDouble();
			joint.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance.ToDouble();
			joint.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
			joint.ThicknessOfStiffener = ThicknessOfStiffener.ToDouble();
			joint.StiffenerWeldType = StiffenerWeldType;
			joint.StiffenerWeld = mDatabase.Welds[StiffenerWeld];
			joint.StiffenerWeldSize = StiffenerWeldSize.ToDouble();
			joint.BeamStiffenerMaterial = mDatabase.Materials[BeamStiffenerMaterial];
			// mandatory design properties for beamsplice
			joint.PlateBehaviour = MEPConnectionDesignType.MEP_ConnectionDesign_Direct_2E_FreePlate_SplicePlate;
			// Fixed for every splice, whatever the user has chosen.
			joint.IncludeMiniHaunch = false;
			// Called after every input is assigned, so the joint updates from the complete set of
			// values.
			joint.UpdateData();
		}

		/// <summary>
		/// Reads results back from the joint for active IDs only, and leaves inactive fields
		/// unchanged. Name fields are taken only when the joint's object is non-null, so an
		/// unresolved record keeps the current name. IDs 2 to 8, 13 and 18 are never read, and
		/// DesignParameters goes unused. Order matters: activity is tested as fields change, so a
		/// gating field is read before the fields it gates.
		/// </summary>
		public override void AcquireData(Joint Joint, dynamic DesignParameters)
		{
			var joint = Joint as BEPlateBeamSpliceJoint;
			if (IsActive(9))
				SlopeAngle = joint.SlopeAngle;
			if (IsActive(10))
				BeamType = joint.BeamType;
			if (IsActive(11) && (joint.BeamSection != null))
				BeamSection = joint.BeamSection.Name;
			if (IsActive(12) && (joint.BeamMaterial != null))
				BeamMaterial = joint.BeamMaterial.Name;
			if (IsActive(14) && (joint.HaunchSection != null))
				HaunchSection = joint.HaunchSection.Name;
			// FromSample receives the current Quantity as the sample alongside the joint's double,
			// so the new Quantity is built with the existing value as its template.
			if (IsActive(15))
				HaunchInitialDepth = Quantity.FromSample(joint.HaunchInitialDepth, HaunchInitialDepth);
			if (IsActive(16))
				HaunchFinalDepth = Quantity.FromSample(joint.HaunchFinalDepth, HaunchFinalDepth);
			if (IsActive(17))
				HaunchLength = Quantity.FromSample(joint.HaunchLength, HaunchLength);
			if (IsActive(19) && (joint.BoltsSupport != null))
				Bolt = joint.BoltsSupport.Name;
			// Read before SpaH2, so ID 21's activity reflects the joint's column count rather than
			// the old one.
			if (IsActive(20))
				BoltColumns = joint.BoltColumns;
			if (IsActive(21))
				SpaH2 = Quantity.FromSample(joint.SupportSpaH2, SpaH2);
			if (IsActive(22) && (joint.Material != null))
				EndPlateMaterial = joint.Material.Name;
			if (IsActive(23))
				EndPlateThickness = Quantity.FromSample(joint.PlateThickness, EndPlateThickness);
			if (IsActive(24))
				EndPlateLeV = Quantity.FromSample(joint.PlateLeV, EndPlateLeV);
			if (IsActive(25))
				EndPlateLeH = Quantity.FromSample(joint.PlateLeH, EndPlateLeH);
			if (IsActive(26))
				EndPlateSpaH = Quantity.FromSample(joint.SupportSpaH, EndPlateSpaH);
			// Hole type and flange weld type are read before the fields they gate, IDs 28, 30 and
			// 31.
			if (IsActive(27))
				EndPlateHoleType = joint.PlateHoleType;
			if (IsActive(28))
				EndPlateVertSlot = joint.PlateVertSlot;
			if (IsActive(29))
				FlangeWeldType = joint.FlangeWeldType;
			if (IsActive(30) && (joint.FlangeWeld != null))
				FlangeWeld = joint.FlangeWeld.Name;
			if (IsActive(31))
				FlangeWeldSize = Quantity.FromSample(joint.FlangeWeldSize, FlangeWeldSize);
			if (IsActive(32))
				WebWeldType = joint.BeamWebWeldType;
			if (IsActive(33) && (joint.BeamWebWeld != null))
				WebWeld = joint.BeamWebWeld.Name;
			if (IsActive(34))
				WebWeldSize = Quantity.FromSample(joint.BeamWebWeldSize, WebWeldSize);
			// Configurations are read before the spacing, distance and stiffener fields, because
			// IDs 37, 38, 42, 43 and 45 to 49 depend on the effective configurations.
			if (IsActive(35))
				TopBoltConfiguration = joint.TopBoltConfiguration;
			if (IsActive(36))
				TopBoltConfigurationSeismic = joint.TopBoltConfigurationSeismic;
			if (IsActive(37))
				TopBoltSpaV = Quantity.FromSample(joint.TopBoltSpaV, TopBoltSpaV);
			if (IsActive(38))
				OuterTopBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
			if (IsActive(39))
				InnerTopBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
			if (IsActive(40))
				BottomBoltConfiguration = joint.BottomBoltConfiguration;
			if (IsActive(41))
				BottomBoltConfigurationSeismic = joint.BottomBoltConfigurationSeismic;
			if (IsActive(42))
				BottomBoltSpaV = Quantity.FromSample(joint.BottomBoltSpaV, BottomBoltSpaV);
			if (IsActive(43))
				OuterBottomBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterBottomBoltBeamFlangeDistance, OuterBottomBoltBeamFlangeDistance);
			if (IsActive(44))
				InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
			if (IsActive(45))
				ThicknessOfStiffener = Quantity.FromSample(joint.ThicknessOfStiffener, ThicknessOfStiffener);
			if (IsActive(46))
				StiffenerWeldType = joint.StiffenerWeldType;
			if (IsActive(47) && (joint.StiffenerWeld != null))
				StiffenerWeld = joint.StiffenerWeld.Name;
			if (IsActive(48))
				StiffenerWeldSize = Quantity.FromSample(joint.StiffenerWeldSize, StiffenerWeldSize);
			if (IsActive(49) && (joint.BeamStiffenerMaterial != null))
				BeamStiffenerMaterial = joint.BeamStiffenerMaterial.Name;
		}

		/// <summary>
		/// Restores only the descriptor settings. Loads keeps its current data.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Writes base data, then Loads under "Loads", then each setting under its property name.
		/// Enums are written as ints, Quantities through QuantityRepositoryTools, and bools and
		/// strings directly. Derived Value properties are not written. Load reads the same keys, so
		/// a key renamed here must be renamed there as well.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			Data.Write("SeismicProvisions", SeismicProvisions);
			Data.Write("SeismicLoadResistingSystem", (int)SeismicLoadResistingSystem);
			Data.Write("SnugTightBolts", SnugTightBolts);
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
			Data.Write("ContactSurfaceClass", (int)ContactSurfaceClass);
			Data.Write("SlopeAngle", SlopeAngle);
			Data.Write("BeamType", (int)BeamType);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamMaterial", BeamMaterial);
			QuantityRepositoryTools.Write(Data, "LengthBetweenSupports", LengthBetweenSupports);
			Data.Write("HaunchSection", HaunchSection);
			QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", HaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", HaunchFinalDepth);
			QuantityRepositoryTools.Write(Data, "HaunchLength", HaunchLength);
			QuantityRepositoryTools.Write(Data, "GravityPlasticHingeShear", GravityPlasticHingeShear);
			Data.Write("Bolt", Bolt);
			Data.Write("BoltColumns", BoltColumns);
			QuantityRepositoryTools.Write(Data, "SpaH2", SpaH2);
			Data.Write("EndPlateMaterial", EndPlateMaterial);
			QuantityRepositoryTools.Write(Data, "EndPlateThickness", EndPlateThickness);
			QuantityRepositoryTools.Write(Data, "EndPlateLeV", EndPlateLeV);
			QuantityRepositoryTools.Write(Data, "EndPlateLeH", EndPlateLeH);
			QuantityRepositoryTools.Write(Data, "EndPlateSpaH", EndPlateSpaH);
			Data.Write("EndPlateHoleType", (int)EndPlateHoleType);
			Data.Write("EndPlateVertSlot", (int)EndPlateVertSlot);
			Data.Write("FlangeWeldType", (int)FlangeWeldType);
			Data.Write("FlangeWeld", FlangeWeld);
			QuantityRepositoryTools.Write(Data, "FlangeWeldSize", FlangeWeldSize);
			Data.Write("WebWeldType", (int)WebWeldType);
			Data.Write("WebWeld", WebWeld);
			QuantityRepositoryTools.Write(Data, "WebWeldSize", WebWeldSize);
			Data.Write("TopBoltConfiguration", (int)TopBoltConfiguration);
			Data.Write("TopBoltConfigurationSeismic", (int)TopBoltConfigurationSeismic);
			QuantityRepositoryTools.Write(Data, "TopBoltSpaV", TopBoltSpaV);
			QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			Data.Write("BottomBoltConfiguration", (int)BottomBoltConfiguration);
			Data.Write("BottomBoltConfigurationSeismic", (int)BottomBoltConfigurationSeismic);
			QuantityRepositoryTools.Write(Data, "BottomBoltSpaV", BottomBoltSpaV);
			QuantityRepositoryTools.Write(Data, "OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "ThicknessOfStiffener", ThicknessOfStiffener);
			Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
			Data.Write("StiffenerWeld", StiffenerWeld);
			QuantityRepositoryTools.Write(Data, "StiffenerWeldSize", StiffenerWeldSize);
			Data.Write("BeamStiffenerMaterial", BeamStiffenerMaterial);
		}

		/// <summary>
		/// Mirrors Save key for key. Each Read receives the current value as its fallback, so a key
		/// missing from older data keeps the value already present, such as the defaults from
		/// construction. Enums come back by casting the stored int.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");
			SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
			SeismicLoadResistingSystem = (MomentFrameType)Data.Read("SeismicLoadResistingSystem", (int)SeismicLoadResistingSystem);
			SnugTightBolts = Data.Read("SnugTightBolts", SnugTightBolts);
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
			ContactSurfaceClass = (SurfaceClass)Data.Read("ContactSurfaceClass", (int)ContactSurfaceClass);
			SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
			BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType); 
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
			LengthBetweenSupports = QuantityRepositoryTools.Read(Data, "LengthBetweenSupports", LengthBetweenSupports);
			HaunchSection = Data.Read("HaunchSection", HaunchSection);
			HaunchInitialDepth = QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
			HaunchFinalDepth = QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
			HaunchLength = QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);
			GravityPlasticHingeShear = QuantityRepositoryTools.Read(Data, "GravityPlasticHingeShear", GravityPlasticHingeShear);
			Bolt = Data.Read("Bolt", Bolt);
			BoltColumns = Data.Read("BoltColumns", BoltColumns);
			SpaH2 = QuantityRepositoryTools.Read(Data, "SpaH2", SpaH2);
			EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
			EndPlateThickness = QuantityRepositoryTools.Read(Data, "EndPlateThickness", EndPlateThickness);
			EndPlateLeV = QuantityRepositoryTools.Read(Data, "EndPlateLeV", EndPlateLeV);
			EndPlateLeH = QuantityRepositoryTools.Read(Data, "EndPlateLeH", EndPlateLeH);
			EndPlateSpaH = QuantityRepositoryTools.Read(Data, "EndPlateSpaH", EndPlateSpaH);
			EndPlateHoleType = (HoleTypes)Data.Read("EndPlateHoleType", (int)EndPlateHoleType);
			EndPlateVertSlot = (SlotDirection)Data.Read("EndPlateVertSlot", (int)EndPlateVertSlot);
			FlangeWeldType = (WeldTypeDraw)Data.Read("FlangeWeldType", (int)FlangeWeldType);
			FlangeWeld = Data.Read("FlangeWeld", FlangeWeld);
			FlangeWeldSize = QuantityRepositoryTools.Read(Data, "FlangeWeldSize", FlangeWeldSize);
			WebWeldType = (WeldTypeDraw)Data.Read("WebWeldType", (int)WebWeldType);
			WebWeld = Data.Read("WebWeld", WebWeld);
			WebWeldSize = QuantityRepositoryTools.Read(Data, "WebWeldSize", WebWeldSize);
			TopBoltConfiguration = (BEPBoltConfiguration)Data.Read("TopBoltConfiguration", (int)TopBoltConfiguration);
			TopBoltConfigurationSeismic = (BEPBoltConfiguration)Data.Read("TopBoltConfigurationSeismic", (int)TopBoltConfigurationSeismic);
			TopBoltSpaV = QuantityRepositoryTools.Read(Data, "TopBoltSpaV", TopBoltSpaV);
			OuterTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			BottomBoltConfiguration = (BEPBoltConfiguration)Data.Read("BottomBoltConfiguration", (int)BottomBoltConfiguration);
			BottomBoltConfigurationSeismic = (BEPBoltConfiguration)Data.Read("BottomBoltConfigurationSeismic", (int)BottomBoltConfigurationSeismic);
			BottomBoltSpaV = QuantityRepositoryTools.Read(Data, "BottomBoltSpaV", BottomBoltSpaV);
			OuterBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
			InnerBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			ThicknessOfStiffener = QuantityRepositoryTools.Read(Data, "ThicknessOfStiffener", ThicknessOfStiffener);
			StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
			StiffenerWeld = Data.Read("StiffenerWeld", StiffenerWeld);
			StiffenerWeldSize = QuantityRepositoryTools.Read(Data, "StiffenerWeldSize", StiffenerWeldSize);
			BeamStiffenerMaterial = Data.Read("BeamStiffenerMaterial", BeamStiffenerMaterial);
		}

		/// <summary>
		/// Returns the edit value for a variable number at a location. Locations 1 and 2 handle the
		/// same variable numbers with the same results, and location 0 covers bolt, plate, weld and
		/// spacing items. An unknown location or variable number throws ArgumentException, while a
		/// known but inactive one returns CreateAsInvalid. Quantities are converted to the unit
		/// system before formatting.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			switch (Location)
			{
				case 2:
					switch (VariableName)
					{
						// The variable numbers in these cases are a separate numbering from the
						// property IDs. For example, variable 105 gives ID 14, HaunchSection, and
						// variable 101 gives ID 15.
						case 13:
							if (IsActive(9))
								return new EditionVariableData(9,
									SlopeAngle.ToSmartString(DataType.Angular), null, null);
							break;
						case 15:
							if (IsActive(11))
								return new EditionVariableData(11,
									BeamSection,
									null, null);
							break;
						case 16:
							if (IsActive(12))
								return new EditionVariableData(12,
									BeamMaterial,
									null, null);
							break;
						case 105:
							if (IsActive(14))
								return new EditionVariableData(14,
									HaunchSection,
									null, null);
							break;
						case 101:
							if (IsActive(15))
								return new EditionVariableData(15,
									HaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 104:
							if (IsActive(17))
								return new EditionVariableData(17,
									HaunchLength.ToUnitSystem().ToSmartString(), null, null);
							break;
						default:
							throw (new ArgumentException());
					}
					break;
				case 1:
					switch (VariableName)
					{
						case 13:
							if (IsActive(9))
								return new EditionVariableData(9,
									SlopeAngle.ToSmartString(DataType.Angular), null, null);
							break;
						case 15:
							if (IsActive(11))
								return new EditionVariableData(11,
									BeamSection,
									null, null);
							break;
						case 16:
							if (IsActive(12))
								return new EditionVariableData(12,
									BeamMaterial,
									null, null);
							break;
						case 105:
							if (IsActive(14))
								return new EditionVariableData(14,
									HaunchSection,
									null, null);
							break;
						case 101:
							if (IsActive(15))
								return new EditionVariableData(15,
									HaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 104:
							if (IsActive(17))
								return new EditionVariableData(17,
									HaunchLength.ToUnitSystem().ToSmartString(), null, null);
							break;
						default:
							throw (new ArgumentException());
					}
					break;
				case 0:
					switch (VariableName)
					{
						case 30:
							if (IsActive(19))
								return new EditionVariableData(19,
									Bolt,
									null, null);
							break;
						case 231:
							if (IsActive(21))
								return new EditionVariableData(21,
									SpaH2.ToUnitSystem().ToSmartString(), null, null);
							break;
						// Variable 54 serves two materials. ID 22, the end plate material, takes
						// precedence, so ID 49, the stiffener material, is returned only when ID
						// 22 is inactive.
						case 54:
							if (IsActive(22))
								return new EditionVariableData(22,
									EndPlateMaterial,
									null, null);
							else if (IsActive(49))
								return new EditionVariableData(49, BeamStiffenerMaterial, null, null);
							break;
						case 50:
							if (IsActive(23))
								return new EditionVariableData(23,
									EndPlateThickness.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 28:
							if (IsActive(24))
								return new EditionVariableData(24,
									EndPlateLeV.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 29:
							if (IsActive(25))
								return new EditionVariableData(25,
									EndPlateLeH.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 26:
							if (IsActive(26))
								return new EditionVariableData(26,
									EndPlateSpaH.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 33:
							// Enum values are shown through their report descriptions rather than
							// raw names or numbers.
							if (IsActive(27))
								return new EditionVariableData(27, LanguageStrings.LanguageReport.Description(EndPlateHoleType), null, null);
							break;
						case 34:
							if (IsActive(28))
								return new EditionVariableData(28, LanguageStrings.LanguageReport.Description(EndPlateVertSlot), null, null);
							break;
						case 600:
							if (IsActive(31))
								return new EditionVariableData(31,
									FlangeWeldSize.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 43:
							if (IsActive(34))
								return new EditionVariableData(34,
									WebWeldSize.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 91:
							if (IsActive(37))
								return new EditionVariableData(37,
									TopBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 87:
							if (IsActive(38))
								return new EditionVariableData(38,
									OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 88:
							if (IsActive(39))
								return new EditionVariableData(39,
									InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 94:
							if (IsActive(42))
								return new EditionVariableData(42,
									BottomBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 90:
							if (IsActive(43))
								return new EditionVariableData(43,
									OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 89:
							if (IsActive(44))
								return new EditionVariableData(44,
									InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 602:
							if (IsActive(48))
								return new EditionVariableData(48,
									StiffenerWeldSize.ToUnitSystem().ToSmartString(), null, null);
							break;
						default:
							throw (new ArgumentException());
					}
					break;
				default:
					throw (new ArgumentException());
			}
			// Reached only after an inner case found its ID inactive, because unknown inputs have
			// already thrown.
			return EditionVariableData.CreateAsInvalid();
		}

		/// <summary>
		/// Imports from a model joint. The seismic flag, frame type and plastic hinge shear always
		/// come from the model design parameters. Beam data comes only from RightBeam when it
		/// exists, and LeftBeam is not read. Haunch data comes only when RightBeam also carries
		/// haunch parameters. Fields whose source is missing keep their current values.
		/// </summary>
		public override void AssignModelData(dynamic ModelJoint, dynamic ModelDesignParameters,
			IModelTableConversors Conversors)
		{
			var beamSplice = ModelJoint as IModelJointBeamSplice;
			var design = ModelDesignParameters as IModelJointDesignSupportBeamCSA;
			SeismicProvisions = design.ConsiderSeismicProvisions;
			SeismicLoadResistingSystem = design.MomentFrameType;
			if (beamSplice.RightBeam != null)
				SlopeAngle = beamSplice.RightBeam.SlopeAngle;
			if (beamSplice.RightBeam != null)
				BeamType = beamSplice.RightBeam.MemberType;
			if (beamSplice.RightBeam != null)
				BeamSection = beamSplice.RightBeam.Section;
			if (beamSplice.RightBeam != null)
				BeamMaterial = beamSplice.RightBeam.Material;
			// FromSample keeps the existing LengthBetweenSupports as the sample for the model's
			// raw length.
			if (beamSplice.RightBeam != null)
				LengthBetweenSupports = Quantity.FromSample(beamSplice.RightBeam.Length, LengthBetweenSupports);
			// The null-conditional operator covers both a missing right beam and a right beam
			// without haunch parameters.
			if (beamSplice.RightBeam?.HaunchMemberParameters != null)
				HaunchSection = beamSplice.RightBeam.HaunchMemberParameters.HaunchSection;
			if (beamSplice.RightBeam?.HaunchMemberParameters != null)
				HaunchInitialDepth = Quantity.FromSample(beamSplice.RightBeam.HaunchMemberParameters.InitialDepth,
					HaunchInitialDepth);
			if (beamSplice.RightBeam?.HaunchMemberParameters != null)
				HaunchFinalDepth = Quantity.FromSample(beamSplice.RightBeam.HaunchMemberParameters.FinalDepth,
					HaunchFinalDepth);
			if (beamSplice.RightBeam?.HaunchMemberParameters != null)
				HaunchLength = Quantity.FromSample(beamSplice.RightBeam.HaunchMemberParameters.Length,
					HaunchLength);
			// This is set unconditionally, so design must be non-null. The same holds for the two
			// reads above.
			GravityPlasticHingeShear = Quantity.FromSample(design.ShearBetweenPlasticHingesAtBeam, GravityPlasticHingeShear);
		}

		/// <summary>
		/// The first group of _Visible predicates covers 2 bolt columns. Each tests the effective
		/// top and bottom configurations against one configuration together with the column count.
		/// </summary>
		public bool CSABEPBSUnstiffened2Flush_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened2Flush
			        || (BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened2Flush && BoltColumns == 2));
		}

		public bool CSABEPBSUnstiffened4Flush_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened4Flush
				|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened4Flush && BoltColumns == 2));
		}

		public bool CSABEPBSUnstiffened4Extended_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened4Extended
				|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened4Extended && BoltColumns == 2));
		}

		public bool CSABEPBSStiffened4Extended_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
			        || (BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended && BoltColumns == 2));
		}

		public bool CSABEPBSUnstiffened6Extended_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened6Extended
				|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened6Extended && BoltColumns == 2));
		}

		public bool CSABEPBSUnstiffened8Extended_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened8Extended
				|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened8Extended && BoltColumns == 2));
		}

		/// <summary>
		/// The stiffened 8-bolt extended case is further split by the seismic flag. For example,
		/// with SeismicProvisions off, the bottom end at Stiffened8Extended and BoltColumns at 2,
		/// this is true. Switching BoltColumns to 4 makes the 4Col variant true instead.
		/// </summary>
		public bool CSABEPBSStiffened8Extended_Visible()
		{
			return (!SeismicProvisions && ((TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended)
				|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended)) && (BoltColumns == 2));
		}

		/// <summary>
		/// The seismic counterpart of the predicate above, so at most one of the two holds for a
		/// given state.
		/// </summary>
		public bool CSABEPBSStiffened8ExtendedSeismic_Visible()
		{
			return (SeismicProvisions && ((TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended)
					|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended)) && (BoltColumns == 2));
		}

		/// <summary>
		/// True for a haunched beam type with 2 columns. Its 4-column twin below differs only in
		/// the column count, so both are false when the count is neither 2 nor 4.
		/// </summary>
		public bool CSABEPHaunched_Visible()
		{
			return (BeamType == MemberSectionType.H_Section && BoltColumns == 2);
		}

		/// <summary>
		/// The second group repeats the first for 4 bolt columns.
		/// </summary>
		public bool CSABEPBSUnstiffened2Flush4Col_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened2Flush
					|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened2Flush && BoltColumns == 4));
		}

		public bool CSABEPBSUnstiffened4Flush4Col_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened4Flush
					|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened4Flush && BoltColumns == 4));
		}

		public bool CSABEPBSUnstiffened4Extended4Col_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened4Extended
					|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened4Extended && BoltColumns == 4));
		}

		public bool CSABEPBSStiffened4Extended4Col_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended
					|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened4Extended && BoltColumns == 4));
		}

		public bool CSABEPBSUnstiffened6Extended4Col_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened6Extended
					|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened6Extended && BoltColumns == 4));
		}

		public bool CSABEPBSUnstiffened8Extended4Col_Visible()
		{
			return (TopBoltConfigurationValue == BEPBoltConfiguration.Unstiffened8Extended
					|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Unstiffened8Extended && BoltColumns == 4));
		}

		public bool CSABEPBSStiffened8Extended4Col_Visible()
		{
			return (!SeismicProvisions && ((TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended)
					|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended)) && (BoltColumns == 4));
		}

		/// <summary>
		/// The seismic variant for 4 columns. Together with the three stiffened 8-bolt predicates
		/// above, it covers each combination of seismic flag and column count.
		/// </summary>
		public bool CSABEPBSStiffened8ExtendedSeismic4Col_Visible()
		{
			return (SeismicProvisions && ((TopBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended)
					|| (BottomBoltConfigurationValue == BEPBoltConfiguration.Stiffened8Extended)) && (BoltColumns == 4));
		}

		public bool CSABEPHaunched4Col_Visible()
		{
			return (BeamType == MemberSectionType.H_Section && BoltColumns == 4);
		}

		/// <summary>
		/// Lists reasons a model joint cannot be taken, as codes, and returns true only when the
		/// list is empty. Each beam adds 36 if its member type is MSTypeTSect and then 35 if its
		/// skew is non-zero, left beam before right. For example, a tee left beam and a skewed
		/// right beam give [36, 35], and two tee beams give [36, 36].
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			var joint = ModelJoint as IModelJointBeamSplice;
			_ = ModelJoint.DesignParameters;
			var errors = new List<int>();
			if (joint.LeftBeam.MemberType == MemberSectionType.MSTypeTSect)
				errors.Add(36);
			if (joint.RightBeam.MemberType == MemberSectionType.MSTypeTSect)
				errors.Add(36);
			// An exact comparison with no tolerance, so any non-zero skew, however small, is
			// reported.
			if (Math.Abs(joint.LeftBeam.SkewAngle) > 0.0)
				errors.Add(35);
			if (Math.Abs(joint.RightBeam.SkewAngle) > 0.0)
				errors.Add(35);
			Errors = errors.ToArray();
			return errors.Count == 0;
		}
	}
}
