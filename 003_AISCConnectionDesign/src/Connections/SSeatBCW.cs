/*
 * Models a stiffened seated connection between a beam and a column web, with its inputs held as
 * properties and handled through switches keyed by variable ID. In EqualData and AcquireData, IDs
 * 2 to 57 each map to one property, from DesignCode to WeldsbeamWeldD. The constructor fills
 * defaults from the connection database, and the framework then calls VariableName, IsActive and
 * HasError per ID to label, enable and validate inputs. AssignModelData pulls beam, column and
 * design-code data from a model joint, AssingData pushes every input onto a StiffenedSeatedJoint
 * and its DesignParametersAISC, and AcquireData copies active values back. Save, Load, CopyDataTo
 * and EqualData persist, clone and compare the same property set, so the ID numbering must stay
 * consistent across all these members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CDF = ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using General.Core;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// Registration attributes. The Model types are the ones AssignModelData and
	/// CanAssignModelJoint cast the model joint and its parameters to. The Design types are the
	/// ones AssingData casts its Joint and DesignParameters to. Changing either side alone makes
	/// those as-casts return null.
	/// </summary>
	[Connection("Bentley.AISC.SSeatBCW", "SS", @"SSeatBCW.html", "{882855D2-A776-4604-8149-3D95A8A81AA8}")]
	[AISCConnection("Shear", "BeamToColumnWeb", "Stiffened Seated")]
	[Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentAISC))]
	[Design(typeof(StiffenedSeatedJoint), typeof(DesignParametersAISC))]
	public class SSeatBCW : SteelConnection, ISSeatBCW
	{
		/// <summary>
		/// Connection database passed to the constructor. It supplies the default section,
		/// material, bolt and weld names, and HasError, AssingData and AcquireData use it to
		/// resolve those names to objects.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		//-------------------
		private void CopySpreadsheetsTo(ISSeatBCW Target)
		{
			// Copies into the target's existing Loads object instead of replacing the reference,
			// so the target must already have its Loads created, which the constructor does.
			Loads.CopyDataTo(Target.Loads);
		}
		//-------------
		/// <summary>
		/// Assigns the default variable values.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			// Calls the base reset directly, because ResetToDefaults below is overridden to call
			// this method and a virtual call here would recurse without end.
			base.ResetToDefaults();
			// Everything below is a default value. Quantities are parsed from persistence strings
			// written in inches, and names come from the database defaults, so mDatabase must be
			// set before this runs.
			DesignCode = AISCDesignCode.AISC_16_LRFD;
			IsCorrosionExposed = false;
			OppositeConnection = false;
			HoleDef = true;
			ShearedEdges = false;
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			ConnEccHrz = Quantity.ParsePersistenceString("0 in");
			Setback = Quantity.ParsePersistenceString("0.5 in");
			SupportSection = mDatabase.Sections.DefaultI.Name;
			SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// With this stiffener on an I-shaped support and Bolted = Bolted, IsActive enables the
			// stiffener angle inputs 19 and 20 and the support bolt group 26 to 31 and 33.
			Stiffener = StiffenerTypes.d814in3in8in;
			Bolted = ConnectionTypes.Bolted;
			AttMat = mDatabase.Materials.DefaultSteel.Name;
			SplateL = Quantity.ParsePersistenceString("12 in");
			B = Quantity.ParsePersistenceString("4 in");
			Tp = Quantity.ParsePersistenceString("0.5 in");
			SangleAngle = mDatabase.Sections.DefaultL.Name;
			SangleShortSideOnBeam = true;
			Tee = mDatabase.Sections.DefaultT.Name;
			SteeL = Quantity.ParsePersistenceString("12 in");
			SeatPlateL = Quantity.ParsePersistenceString("8 in");
			SeatPlateW = Quantity.ParsePersistenceString("4 in");
			SeatPlateTp = Quantity.ParsePersistenceString("0.5 in");
			SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			// Four rows passes the Nrow > 1 check in HasError for ID 27.
			Nrow = 4;
			SupportPlateBoltsSpah = Quantity.ParsePersistenceString("3.0 in");
			Spav = Quantity.ParsePersistenceString("3 in");
			SangleLev = Quantity.ParsePersistenceString("1.5 in");
			SangleHT = HoleTypes.Standard;
			SangleVertSlot = SlotDirection.Vertical;
			BoltsBoltHT = HoleTypes.Standard;
			BoltsBoltVertSlot = SlotDirection.Vertical;
			SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
			// Weld sizes are plain integers; ObtainEditionVariableData passes them as text
			// together with a "/16" argument.
			SupportPlateWeldsWeldD = 2;
			TopAngleLocation = AngleLocation.Top;
			TopAAngle = mDatabase.Sections.DefaultL.Name;
			TopAPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			C = Quantity.ParsePersistenceString("4 in");
			TopAShortSideOnBeam = true;
			PlateBoltsBolted = ConnectionTypes.Bolted;
			PlateBoltsbeamBolt = mDatabase.Bolts.Default.Name;
			// Column counts start at 2, the smallest value HasError accepts for IDs 44 and 52.
			PlateBoltsbeamNcol = 2;
			PlateBoltsbeamSpah = Quantity.ParsePersistenceString("3.0 in");
			TopAPlateLeh = Quantity.ParsePersistenceString("1.5 in");
			TopLev = Quantity.ParsePersistenceString("1.5 in");
			TopAPlateWeldsWeld = mDatabase.Welds.Default.Name;
			TopAPlateWeldsWeldD = 2;
			TopABoltsbeamBolted = ConnectionTypes.Bolted;
			TopABoltsbeamBolt = mDatabase.Bolts.Default.Name;
			BoltsbeamNcol = 2;
			TopABoltsbeamSpah = Quantity.ParsePersistenceString("3.0 in");
			TopABeamLeh = Quantity.ParsePersistenceString("1.5 in");
			TopABeamLev = Quantity.ParsePersistenceString("1.5 in");
			TopAWeldsbeamWeld = mDatabase.Welds.Default.Name;
			WeldsbeamWeldD = 2;
		}
		//---------------------
		protected override int GetDataCount()
		{
			// Reports 58 slots to the base class. VariableName names IDs 1 through 57 and returns
			// an empty string for any other ID, including 0.
			return 58;
		}
		//------------------------
		protected override string VariableName(int ID)
		{

			// Maps each variable ID to its localized label, in the same ID order used by IsActive,
			// EqualData and AcquireData. Several IDs reuse one label string, for example 14, 42
			// and 50, or 20 and 41, so the label alone does not identify which property an ID
			// controls.
			switch (ID)
			{

				case 1:
					return AISCStrings.LABEL_SCR_00000014;
				case 2:
					return AISCStrings.LABEL_SCR_00000018;
				case 3:
					return AISCStrings.LABEL_SCR_0000006A;
				case 4:
					return AISCStrings.LABEL_SCR_000000A0;
				case 5:
					return AISCStrings.LABEL_SCR_0000006B;
				case 6:
					return AISCStrings.LABEL_SCR_0000006C;
				case 7:
					return AISCStrings.LABEL_SCR_0000006D;
				case 8:
					return AISCStrings.LABEL_SCR_0000006E;
				case 9:
					return AISCStrings.LABEL_SCR_00000070;
				case 10:
					return AISCStrings.LABEL_SCR_00000071;
				case 11:
					return AISCStrings.LABEL_SCR_00000076;
				case 12:
					return AISCStrings.LABEL_SCR_00000077;

				// ID 13 is Stiffener and ID 14 is Bolted, the support connection type; together
				// with the support shape they decide most IsActive rules.
				case 13:
					return AISCStrings.LABEL_SCR_00000233;
				case 14:
					return AISCStrings.LABEL_SCR_00000030;
				case 15:
					return AISCStrings.LABEL_SCR_0000002D;

				case 16:
					return AISCStrings.LABEL_SCR_00000234;
				case 17:
					return AISCStrings.LABEL_SCR_00000235;

				case 18:
					return AISCStrings.LABEL_SCR_00000236;
				case 19:
					return AISCStrings.LABEL_SCR_00000237;
				case 20:
					return AISCStrings.LABEL_SCR_000000C1;
				case 21:
					return AISCStrings.LABEL_SCR_000000B4;


				case 22:
					return AISCStrings.LABEL_SCR_00000238;


				case 23:
					return AISCStrings.LABEL_SCR_00000239;
				case 24:
					return AISCStrings.LABEL_SCR_0000023A;
				case 25:
					return AISCStrings.LABEL_SCR_0000023B;


				case 26:
					return AISCStrings.LABEL_SCR_0000007F;
				case 27:
					return AISCStrings.LABEL_SCR_00000081;
				case 28:
					return AISCStrings.LABEL_SCR_00000082;
				case 29:
					return AISCStrings.LABEL_SCR_00000083;
				case 30:
					return AISCStrings.LABEL_SCR_00000084;
				case 31:

					return AISCStrings.LABEL_SCR_0000023C;
				case 32:
					return AISCStrings.LABEL_SCR_0000023D;
				case 33:
					return AISCStrings.LABEL_SCR_00000091;
				case 34:
					return AISCStrings.LABEL_SCR_00000092;
				case 35:
					return AISCStrings.LABEL_SCR_00000093;
				case 36:
					return AISCStrings.LABEL_SCR_0000023E;
				case 37:
					return AISCStrings.LABEL_SCR_0000023F;
				case 38:
					return AISCStrings.LABEL_SCR_00000240;

				case 39:
					return AISCStrings.LABEL_SCR_00000241;

				case 40:
					return AISCStrings.LABEL_SCR_00000242;
				case 41:
					return AISCStrings.LABEL_SCR_000000C1;
				case 42:
					return AISCStrings.LABEL_SCR_00000030;

				// IDs 42 to 49 are the top angle's support-side group, starting with
				// PlateBoltsBolted, which chooses between its bolt inputs (43 to 47) and weld
				// inputs (48, 49).
				case 43:
					return AISCStrings.LABEL_SCR_0000007F;
				case 44:
					return AISCStrings.LABEL_SCR_00000080;
				case 45:
					return AISCStrings.LABEL_SCR_00000082;
				case 46:
					return AISCStrings.LABEL_SCR_000000DA;

				case 47:
					return AISCStrings.LABEL_SCR_000000D9;
				case 48:
					return AISCStrings.LABEL_SCR_00000093;
				case 49:
					return AISCStrings.LABEL_SCR_00000094;
				case 50:
					return AISCStrings.LABEL_SCR_00000030;



				// IDs 50 to 57 are the beam-side group: TopABoltsbeamBolted, TopABoltsbeamBolt,
				// BoltsbeamNcol, TopABoltsbeamSpah, TopABeamLeh, TopABeamLev, TopAWeldsbeamWeld
				// and WeldsbeamWeldD.
				case 51:
					return AISCStrings.LABEL_SCR_0000007F;

				case 52:
					return AISCStrings.LABEL_SCR_00000080;
				case 53:
					return AISCStrings.LABEL_SCR_00000082;
				case 54:
					return AISCStrings.LABEL_SCR_00000085;
				case 55:
					return AISCStrings.LABEL_SCR_000000D9;

				case 56:
					return AISCStrings.LABEL_SCR_0000008D;
				case 57:
					return AISCStrings.LABEL_SCR_000000C8;

				// Unknown IDs get an empty label instead of an exception.
				default:
					return string.Empty;
			}


		}
		//---------------------
		protected override int? HasError(int ID)
		{
			// Returns an error code for an invalid input, or null when the value passes or the ID
			// has no check. Name inputs run three checks in a fixed order: blank gives 56, not
			// found in mDatabase gives 55, and only then the type-specific validator runs. A blank
			// name therefore reports 56 rather than 55.
			switch (ID)
			{

				case 7:
					if (String.IsNullOrWhiteSpace(BeamSection)) return 56; //Cross Section is empty
					if (mDatabase.Sections[BeamSection] == null) return 55; //value not in database
					if (!MatchesShape(BeamSection, SectionShapes.I)) return 33;				//the value is not correct because the shape is not ok

				// When all three checks pass, control leaves the switch and reaches the final
				// return null.
				break;


				case 8:
					if (String.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
					if (mDatabase.Materials[BeamPlateMaterial] == null) return 55; //value not in database
					if (!ValidMaterial(BeamPlateMaterial)) return 45;
					else return null;




				case 10:

					// Written as a negated >= so that NaN also fails, because every comparison
					// with NaN is false. Zero setback is allowed here, unlike the lengths below
					// that must be strictly greater than 0.
					if (!(Setback.ToDouble() >= 0)) return 26; //negative setback

				break;
				case 11:
					if (String.IsNullOrWhiteSpace(SupportSection)) return 56; //Cross Section is empty
					if (mDatabase.Sections[SupportSection] == null) return 55; //value not in database
					if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS)) return 32;				//the value is not correct because the shape is not ok

				break;
				case 12:
					if (String.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56;
					if (mDatabase.Materials[SupportPlateMaterial] == null) return 55; //value not in database
					if (!ValidMaterial(SupportPlateMaterial)) return 45;
					else return null;

				case 15:
					if (String.IsNullOrWhiteSpace(AttMat)) return 56;
					if (mDatabase.Materials[AttMat] == null) return 55; //value not in database
					if (!ValidMaterial(AttMat)) return 45;
					else return null;
				case 16:
					// Strictly positive: 0 in returns 27, 0.25 in passes, and the negated form
					// rejects NaN as well.
					if (!(SplateL.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 17:
					if (!(B.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 18:
					if (!(Tp.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 19:
					if (String.IsNullOrWhiteSpace(SangleAngle)) return 56; //Cross Section is empty
					if (mDatabase.Sections[SangleAngle] == null) return 55; //value not in database
					// Angle and tee names go through ValidSection rather than a shape match, so
					// any section ValidSection accepts gets through.
					if (!ValidSection(SangleAngle)) return 46; //not a correct value
					else return null;
				case 21:
					if (String.IsNullOrWhiteSpace(Tee)) return 56; //Cross Section is empty
					if (mDatabase.Sections[Tee] == null) return 55; //value not in database
					if (!ValidSection(Tee)) return 46; //not a correct value
					else return null;
				case 22:
					if (!(SteeL.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 23:
					if (!(SeatPlateL.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 24:
					if (!(SeatPlateW.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 25:
					if (!(SeatPlateTp.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 26:
					if (String.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return 56;
					if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return 55; //value not in database
					if (!ValidBolt(SupportPlateBoltsBolt)) return 37;
					else return null;

				case 27:
					// At least two rows: Nrow = 1 returns 31 and 2 passes. The column counts for
					// IDs 44 and 52 return the same code through a >= 2 test, which sets the same
					// limit for integers.
					if (!(Nrow > 1)) return 31;
					else return null;
				case 28:
					if (!(SupportPlateBoltsSpah.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 29:
					if (!(Spav.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 30:
					if (!(SangleLev.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 35:
					if (String.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return 56;
					if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return 55; //value not in database
					if (!ValidWelds(SupportPlateWeldsWeld)) return 47;
					else return null;

				case 36:
					// Weld sizes are integers, so any value of 1 or more passes and 0 or a
					// negative value returns 27.
					if (!(SupportPlateWeldsWeldD > 0)) return 27; //not a positive value
					else return null;


				case 38:
					if (String.IsNullOrWhiteSpace(TopAAngle)) return 56; //Cross Section is empty
					if (mDatabase.Sections[TopAAngle] == null) return 55; //value not in database
					if (!ValidSection(TopAAngle)) return 46; //not a correct value
					else return null;



				case 39:
					if (String.IsNullOrWhiteSpace(TopAPlateMaterial)) return 56;
					if (mDatabase.Materials[TopAPlateMaterial] == null) return 55; //value not in database
					if (!ValidMaterial(TopAPlateMaterial)) return 45;
					else return null;

				case 40:
					if (!(C.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 42:

					if (!(MatchesShape(SupportSection, SectionShapes.HSS) && PlateBoltsBolted == ConnectionTypes.Welded)
						&& !MatchesShape(SupportSection, SectionShapes.I))
						return 49;

					else return null;


				case 43:
					if (String.IsNullOrWhiteSpace(PlateBoltsbeamBolt)) return 56;
					if (mDatabase.Bolts[PlateBoltsbeamBolt] == null) return 55; //value not in database
					if (!ValidBolt(PlateBoltsbeamBolt)) return 37;
					else return null;

				case 44:
					if (!(PlateBoltsbeamNcol >= 2)) return 31;
					else return null;
				case 45:
					if (!(PlateBoltsbeamSpah.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 46:
					if (!(TopAPlateLeh.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 47:
					if (!(TopLev.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 48:
					if (String.IsNullOrWhiteSpace(TopAPlateWeldsWeld)) return 56;
					if (mDatabase.Welds[TopAPlateWeldsWeld] == null) return 55; //value not in database
					if (!ValidWelds(TopAPlateWeldsWeld)) return 47;
					else return null;

				case 49:
					if (!(TopAPlateWeldsWeldD > 0)) return 27; //not a positive value
					else return null;



				case 51:
					if (String.IsNullOrWhiteSpace(TopABoltsbeamBolt)) return 56;
					if (mDatabase.Bolts[TopABoltsbeamBolt] == null) return 55; //value not in database
					if (!ValidBolt(TopABoltsbeamBolt)) return 37;
					else return null;

				case 52:
					if (!(BoltsbeamNcol >= 2)) return 31;
					else return null;
				case 53:
					if (!(TopABoltsbeamSpah.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 54:
					if (!(TopABeamLeh.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 55:
					if (!(TopABeamLev.ToDouble() > 0)) return 27; //not a positive value
					else return null;
				case 56:
					if (String.IsNullOrWhiteSpace(TopAWeldsbeamWeld)) return 56;
					if (mDatabase.Welds[TopAWeldsbeamWeld] == null) return 55; //value not in database
					if (!ValidWelds(TopAWeldsbeamWeld)) return 47;
					else return null;

				case 57:
					if (!(WeldsbeamWeldD > 0)) return 27; //not a positive value
					else return null;

				// IDs without a case, such as DesignCode and the boolean flags, never report an
				// error.
				default:
					return null;
			}
			// Reached only through the breaks in cases 7, 10 and 11 after their checks pass.
			return null;



		}
		//------------------------------------------------
		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <param name="ID"></param>
		public SSeatBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			// Must be assigned before the defaults, because AssignDefaultVariablesValue reads
			// default names from mDatabase.
			mDatabase = Database;
			AssignDefaultVariablesValue();
			// Loads is created after the defaults, and ResetToDefaults never touches it, so a
			// reset keeps the current load data.
			Loads = new LoadsV2("Loads");
		}
		///-------------------
		public override void CopyDataTo(IConnection Target)
		{
			//The base class copies some basic parameters.
			base.CopyDataTo(Target);
			// The as-cast yields null when Target is not an ISSeatBCW, so callers must pass a
			// connection of the matching kind.
			ISSeatBCW mTarget = Target as ISSeatBCW;

			// Each property is copied in ID order by plain assignment. A new property needs a line
			// here and matching lines in EqualData, AssingData, AcquireData, Save and Load.
			mTarget.DesignCode = DesignCode;

			mTarget.IsCorrosionExposed = IsCorrosionExposed;
			mTarget.OppositeConnection = OppositeConnection;
			mTarget.HoleDef = HoleDef;
			mTarget.ShearedEdges = ShearedEdges;
			mTarget.BeamSection = BeamSection;
			mTarget.BeamPlateMaterial = BeamPlateMaterial;
			mTarget.ConnEccHrz = ConnEccHrz;
			mTarget.Setback = Setback;
			mTarget.SupportSection = SupportSection;
			mTarget.SupportPlateMaterial = SupportPlateMaterial;
			mTarget.Stiffener = Stiffener;
			mTarget.Bolted = Bolted;
			mTarget.AttMat = AttMat;
			mTarget.SplateL = SplateL;
			mTarget.B = B;
			mTarget.Tp = Tp;
			mTarget.SangleAngle = SangleAngle;
			mTarget.SangleShortSideOnBeam = SangleShortSideOnBeam;
			mTarget.Tee = Tee;
			mTarget.SteeL = SteeL;
			mTarget.SeatPlateL = SeatPlateL;
			mTarget.SeatPlateW = SeatPlateW;
			mTarget.SeatPlateTp = SeatPlateTp;
			mTarget.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
			mTarget.Nrow = Nrow;
			mTarget.SupportPlateBoltsSpah = SupportPlateBoltsSpah;
			mTarget.Spav = Spav;
			mTarget.SangleLev = SangleLev;
			mTarget.SangleHT = SangleHT;
			mTarget.SangleVertSlot = SangleVertSlot;
			mTarget.BoltsBoltHT = BoltsBoltHT;
			mTarget.BoltsBoltVertSlot = BoltsBoltVertSlot;
			mTarget.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
			mTarget.SupportPlateWeldsWeldD = SupportPlateWeldsWeldD;
			mTarget.TopAngleLocation = TopAngleLocation;
			mTarget.TopAAngle = TopAAngle;
			mTarget.TopAPlateMaterial = TopAPlateMaterial;
			mTarget.C = C;
			mTarget.TopAShortSideOnBeam = TopAShortSideOnBeam;
			mTarget.PlateBoltsBolted = PlateBoltsBolted;
			mTarget.PlateBoltsbeamBolt = PlateBoltsbeamBolt;
			mTarget.PlateBoltsbeamNcol = PlateBoltsbeamNcol;
			mTarget.PlateBoltsbeamSpah = PlateBoltsbeamSpah;
			mTarget.TopAPlateLeh = TopAPlateLeh;
			mTarget.TopLev = TopLev;
			mTarget.TopAPlateWeldsWeld = TopAPlateWeldsWeld;
			mTarget.TopAPlateWeldsWeldD = TopAPlateWeldsWeldD;
			mTarget.TopABoltsbeamBolted = TopABoltsbeamBolted;
			mTarget.TopABoltsbeamBolt = TopABoltsbeamBolt;
			mTarget.BoltsbeamNcol = BoltsbeamNcol;
			mTarget.TopABoltsbeamSpah = TopABoltsbeamSpah;
			mTarget.TopABeamLeh = TopABeamLeh;
			mTarget.TopABeamLev = TopABeamLev;
			mTarget.TopAWeldsbeamWeld = TopAWeldsbeamWeld;
			mTarget.WeldsbeamWeldD = WeldsbeamWeldD;

			// Load data goes last, into the target's existing Loads object.
			CopySpreadsheetsTo(mTarget);
		}
		//----------------------
		/// <summary>
		/// Gets enabled/disabled state of a specific variable.
		/// </summary>
		/// <param name="ID"> The variable to get.</param>
		/// <returns> True when the variable should be enabled. Otherwise, false. </returns>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				//-----------
				case 3:


					// IsCorrosionExposed applies only when at least one leg of the top angle is
					// bolted. With both legs welded it is disabled, and EqualData then ignores it.
					return PlateBoltsBolted == ConnectionTypes.Bolted || TopABoltsbeamBolted == ConnectionTypes.Bolted;

				//-----------
				case 9:
					return MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 13:
					return MatchesShape(SupportSection, SectionShapes.I);

				case 14:
					return Stiffener == StiffenerTypes.d14in34dBW && MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 16:
					// SplateL, B and Tp (16 to 18) and SeatPlateL and SeatPlateW (23, 24) apply to
					// the dBW stiffener or to any HSS support.
					return (Stiffener == StiffenerTypes.dBW || MatchesShape(SupportSection, SectionShapes.HSS)) ;
				//-----------
				case 17:
					return (Stiffener == StiffenerTypes.dBW || MatchesShape(SupportSection, SectionShapes.HSS)) ;
				//-----------
				case 18:
					return (Stiffener == StiffenerTypes.dBW || MatchesShape(SupportSection, SectionShapes.HSS));
				//-----------
				case 19:
					return Stiffener == StiffenerTypes.d814in3in8in && MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 20:
					return Stiffener == StiffenerTypes.d814in3in8in && MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 21:
					return Stiffener == StiffenerTypes.d14in34dBW && MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 22:
					return Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Welded && MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 23:
					return Stiffener == StiffenerTypes.dBW || MatchesShape(SupportSection, SectionShapes.HSS);
				//-----------
				case 24:
					return Stiffener == StiffenerTypes.dBW || MatchesShape(SupportSection, SectionShapes.HSS);
				//-----------
				case 25:
					// SeatPlateTp is enabled in more cases than SeatPlateL and SeatPlateW: also
					// for d814in3in8in and for a bolted d14in34dBW.
					return Stiffener == StiffenerTypes.dBW || Stiffener == StiffenerTypes.d814in3in8in || (Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Bolted) || MatchesShape(SupportSection, SectionShapes.HSS);
				//-----------
				case 26:
					// The support bolt group (26 to 29, 31 and 33) uses one test: either the
					// d814in3in8in stiffener, or d14in34dBW bolted to the support, and in both
					// cases an I-shaped support.
					return ( Stiffener == StiffenerTypes.d814in3in8in ||(Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Bolted))
						&& MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 27:
					return ( Stiffener == StiffenerTypes.d814in3in8in || (Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Bolted))
						&& MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 28:
					return ( Stiffener == StiffenerTypes.d814in3in8in || (Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Bolted))
						&& MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 29:
					return (Stiffener == StiffenerTypes.d814in3in8in || (Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Bolted))
						&& MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 30:
					// SangleLev is tested differently from the bolt group. It accepts any
					// stiffener except dBW but needs Bolted = Bolted even for d814in3in8in, so
					// d814in3in8in with Bolted = Welded turns SangleLev off while the bolt inputs
					// stay on.
					return Stiffener != StiffenerTypes.dBW && MatchesShape(SupportSection, SectionShapes.I) && Bolted == ConnectionTypes.Bolted;
				//-----------
				case 31:
					return (Stiffener == StiffenerTypes.d814in3in8in || (Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Bolted))
						&& MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 32:
					// The slot direction applies only to slotted holes. ID 32 is on when the
					// bolt-group condition holds, SangleHT is ShortSlot or LongSlot, and the
					// support is I-shaped.
					if ((Stiffener == StiffenerTypes.d814in3in8in || (Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Bolted)))
						if (SangleHT == HoleTypes.ShortSlot || SangleHT == HoleTypes.LongSlot)
							return MatchesShape(SupportSection, SectionShapes.I);
						else
							return false;
					else
						return false;
				//-----------
				case 33:
					return (Stiffener == StiffenerTypes.d814in3in8in || (Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Bolted))
						&& MatchesShape(SupportSection, SectionShapes.I);
				//-----------
				case 34:
					// Same rule for ID 34, keyed on BoltsBoltHT instead of SangleHT.
					if ((Stiffener == StiffenerTypes.d814in3in8in || (Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Bolted)))
						if (BoltsBoltHT == HoleTypes.ShortSlot || BoltsBoltHT == HoleTypes.LongSlot)
							return MatchesShape(SupportSection, SectionShapes.I);
						else
							return false;
					else
						return false;
				//-----------
				case 35:
					// The support weld inputs 35 and 36 apply to dBW, to a welded d14in34dBW, or
					// to any HSS support.
					return Stiffener == StiffenerTypes.dBW || (Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Welded) || MatchesShape(SupportSection, SectionShapes.HSS);

				//-----------
				case 36:
					return Stiffener == StiffenerTypes.dBW || (Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Welded) || MatchesShape(SupportSection, SectionShapes.HSS);
				//----------
				case 40:
					return (PlateBoltsBolted == ConnectionTypes.Welded && TopABoltsbeamBolted == ConnectionTypes.Welded) || (MatchesShape(SupportSection, SectionShapes.HSS) && TopABoltsbeamBolted == ConnectionTypes.Welded);
				//-----------
				case 43:
					// The support-side top-angle inputs follow PlateBoltsBolted: bolt data 43 to
					// 47 when Bolted, weld data 48 and 49 when Welded.
					return PlateBoltsBolted == ConnectionTypes.Bolted;
				//---------
				case 44:
					return PlateBoltsBolted == ConnectionTypes.Bolted;
				//-----------
				case 45:
					return PlateBoltsBolted == ConnectionTypes.Bolted;
				//-----------
				case 46:
					return PlateBoltsBolted == ConnectionTypes.Bolted;
				//-----------
				case 47:
					return PlateBoltsBolted == ConnectionTypes.Bolted;
				//-----------
				case 48:
					return PlateBoltsBolted == ConnectionTypes.Welded;
				//-----------
				case 49:
					return PlateBoltsBolted == ConnectionTypes.Welded;
				//-----------
				case 51:
					// The beam-side inputs follow TopABoltsbeamBolted in the same way: 51 to 55
					// for Bolted, 56 and 57 for Welded.
					return TopABoltsbeamBolted == ConnectionTypes.Bolted;
				//-----------
				case 52:
					return TopABoltsbeamBolted == ConnectionTypes.Bolted;
				//-----------
				case 53:
					return TopABoltsbeamBolted == ConnectionTypes.Bolted;
				//-----------
				case 54:
					return TopABoltsbeamBolted == ConnectionTypes.Bolted;
				//-----------
				case 55:
					return TopABoltsbeamBolted == ConnectionTypes.Bolted;
				//-----------
				case 56:
					return TopABoltsbeamBolted == ConnectionTypes.Welded;
				//-----------
				case 57:
					return TopABoltsbeamBolted == ConnectionTypes.Welded;
				//------------
				default:
					// IDs 1, 2, 4 to 8, 10 to 12, 15, 37 to 39, 41, 42 and 50 have no rule here
					// and take the base class answer.
					return base.IsActive(ID);
			}
		}
		//------------------------
		public override bool EqualData(CDFConnection Other)
		{
			// Equal when every variable active on this instance matches. Inactive variables are
			// skipped even if they differ, and activity is judged from this object's state only.
			if (!(Other is SSeatBCW)) return false;

			var mOther = Other as SSeatBCW;

			//----------------
			if (IsActive(2) && mOther.DesignCode != DesignCode) return false;

			if (IsActive(3) && mOther.IsCorrosionExposed != IsCorrosionExposed) return false;
			if (IsActive(4) && mOther.OppositeConnection != OppositeConnection) return false;
			if (IsActive(5) && mOther.HoleDef != HoleDef) return false;
			if (IsActive(6) && mOther.ShearedEdges != ShearedEdges) return false;
			// Name fields compare with OrdinalIgnoreCase, so names that differ only in letter case
			// count as equal. Quantities, enums and numbers use the != operator.
			if (IsActive(7) && !(mOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(8) && !(mOther.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(9) && mOther.ConnEccHrz != ConnEccHrz) return false;
			if (IsActive(10) && mOther.Setback != Setback) return false;
			if (IsActive(11) && !(mOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(12) && !(mOther.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(13) && mOther.Stiffener != Stiffener) return false;
			if (IsActive(14) && mOther.Bolted != Bolted) return false;
			if (IsActive(15) && !(mOther.AttMat.Equals(AttMat, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(16) && mOther.SplateL != SplateL) return false;
			if (IsActive(17) && mOther.B != B) return false;
			if (IsActive(18) && mOther.Tp != Tp) return false;
			if (IsActive(19) && !(mOther.SangleAngle.Equals(SangleAngle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(20) && mOther.SangleShortSideOnBeam != SangleShortSideOnBeam) return false;
			if (IsActive(21) && !(mOther.Tee.Equals(Tee, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(22) && mOther.SteeL != SteeL) return false;
			if (IsActive(23) && mOther.SeatPlateL != SeatPlateL) return false;
			if (IsActive(24) && mOther.SeatPlateW != SeatPlateW) return false;
			if (IsActive(25) && mOther.SeatPlateTp != SeatPlateTp) return false;
			if (IsActive(26) && !(mOther.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(27) && mOther.Nrow != Nrow) return false;
			if (IsActive(28) && mOther.SupportPlateBoltsSpah != SupportPlateBoltsSpah) return false;
			if (IsActive(29) && mOther.Spav != Spav) return false;
			if (IsActive(30) && mOther.SangleLev != SangleLev) return false;
			if (IsActive(31) && mOther.SangleHT != SangleHT) return false;
			if (IsActive(32) && mOther.SangleVertSlot != SangleVertSlot) return false;
			if (IsActive(33) && mOther.BoltsBoltHT != BoltsBoltHT) return false;
			if (IsActive(34) && mOther.BoltsBoltVertSlot != BoltsBoltVertSlot) return false;
			if (IsActive(35) && !(mOther.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(36) && mOther.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD) return false;
			if (IsActive(37) && mOther.TopAngleLocation != TopAngleLocation) return false;
			if (IsActive(38) && !(mOther.TopAAngle.Equals(TopAAngle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(39) && !(mOther.TopAPlateMaterial.Equals(TopAPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(40) && mOther.C != C) return false;
			if (IsActive(41) && mOther.TopAShortSideOnBeam != TopAShortSideOnBeam) return false;
			if (IsActive(42) && mOther.PlateBoltsBolted != PlateBoltsBolted) return false;
			if (IsActive(43) && !(mOther.PlateBoltsbeamBolt.Equals(PlateBoltsbeamBolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(44) && mOther.PlateBoltsbeamNcol != PlateBoltsbeamNcol) return false;
			if (IsActive(45) && mOther.PlateBoltsbeamSpah != PlateBoltsbeamSpah) return false;
			if (IsActive(46) && mOther.TopAPlateLeh != TopAPlateLeh) return false;
			if (IsActive(47) && mOther.TopLev != TopLev) return false;
			if (IsActive(48) && !(mOther.TopAPlateWeldsWeld.Equals(TopAPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(49) && mOther.TopAPlateWeldsWeldD != TopAPlateWeldsWeldD) return false;
			if (IsActive(50) && mOther.TopABoltsbeamBolted != TopABoltsbeamBolted) return false;
			if (IsActive(51) && !(mOther.TopABoltsbeamBolt.Equals(TopABoltsbeamBolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(52) && mOther.BoltsbeamNcol != BoltsbeamNcol) return false;
			if (IsActive(53) && mOther.TopABoltsbeamSpah != TopABoltsbeamSpah) return false;
			if (IsActive(54) && mOther.TopABeamLeh != TopABeamLeh) return false;
			if (IsActive(55) && mOther.TopABeamLev != TopABeamLev) return false;
			if (IsActive(56) && !(mOther.TopAWeldsbeamWeld.Equals(TopAWeldsbeamWeld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(57) && mOther.WeldsbeamWeldD != WeldsbeamWeldD) return false;
			return true;
		}
		//-------------------------------
		public override void AssingData(CDF.Framework.Joint Joint, object DesignParameters)
		{
			// Joint must be a StiffenedSeatedJoint. DesignParameters may be null or another type,
			// in which case each parameter assignment below is skipped and only the joint is
			// filled.
			var mStiffenerSeatedJoint = Joint as StiffenedSeatedJoint;
			var mDesignParameter = DesignParameters as DesignParametersAISC;

			mStiffenerSeatedJoint.TopAngleBeamConnectionType = TopABoltsbeamBolted;
			mStiffenerSeatedJoint.TopAngleSupportConnectionType = PlateBoltsBolted;
			mStiffenerSeatedJoint.SupportConnectionType = Bolted;
			mStiffenerSeatedJoint.TopAngleShortSideOnBeam = TopAShortSideOnBeam;
			// Names are resolved through the mDatabase indexer. HasError treats a null result from
			// it as a missing entry, so a name that fails validation can leave the matching joint
			// reference null.
			mStiffenerSeatedJoint.SectionL = mDatabase.Sections[SangleAngle];
			mStiffenerSeatedJoint.ShortSideonBeam = SangleShortSideOnBeam;
			mStiffenerSeatedJoint.SectionT = mDatabase.Sections[Tee];
			mStiffenerSeatedJoint.Stiffener = Stiffener;
			mStiffenerSeatedJoint.SupportSection = mDatabase.Sections[SupportSection];
			mStiffenerSeatedJoint.BeamSection = mDatabase.Sections[BeamSection];
			// These values are fixed rather than exposed as inputs: the position is always beam to
			// column web, each top-angle leg has one bolt row, and the stiffener-to-support bolt
			// group has two columns.
			mStiffenerSeatedJoint.SupportPositionType = JointType.BeamToColumnWeb;
			mStiffenerSeatedJoint.TopAngleBeamNrow = 1;
			mStiffenerSeatedJoint.TopAngleSupportNrow = 1;
			mStiffenerSeatedJoint.StiffenerSupportNcol = 2;
			mStiffenerSeatedJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			mStiffenerSeatedJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
			mStiffenerSeatedJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
			// The opposite-connection flag goes to both the design parameters, when present, and
			// the joint.
			if (mDesignParameter != null) mDesignParameter.HasOppositeConnectionOnWeb = OppositeConnection;
			mStiffenerSeatedJoint.HasOppositeBeam = OppositeConnection;
			mStiffenerSeatedJoint.Setback = Setback.ToDouble();
			if (mDesignParameter != null) mDesignParameter.HoleDeformation = HoleDef;
			if (mDesignParameter != null) mDesignParameter.ShearedEdges = ShearedEdges;
			if (mDesignParameter != null) mDesignParameter.IsCorrosionExposed = IsCorrosionExposed;
			mStiffenerSeatedJoint.Material = mDatabase.Materials[AttMat];
			mStiffenerSeatedJoint.StiffenerPlateLength = SplateL.ToDouble();
			mStiffenerSeatedJoint.StiffenerPlateWidth = B.ToDouble();
			mStiffenerSeatedJoint.StiffenerPlateThickness = Tp.ToDouble();
			mStiffenerSeatedJoint.TeeLength = SteeL.ToDouble();
			mStiffenerSeatedJoint.SeatPlateLength = SeatPlateL.ToDouble();
			mStiffenerSeatedJoint.SeatPlateWidth = SeatPlateW.ToDouble();
			mStiffenerSeatedJoint.SeatPlateThickness = SeatPlateTp.ToDouble();
			// Inactive inputs are copied too, so the joint receives the full set whatever IsActive
			// reports.
			mStiffenerSeatedJoint.StiffenerSupportNrow = Nrow;
			mStiffenerSeatedJoint.StiffenerSupportSpaH = SupportPlateBoltsSpah.ToDouble();
			mStiffenerSeatedJoint.StiffenerSupportSpaV = Spav.ToDouble();
			mStiffenerSeatedJoint.BoltsStiffenerSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
			mStiffenerSeatedJoint.StiffenerLeV = SangleLev.ToDouble();
			mStiffenerSeatedJoint.StiffenerHoleType = SangleHT;
			mStiffenerSeatedJoint.StiffenerVertSlot = SangleVertSlot;
			mStiffenerSeatedJoint.SupportStiffenerHoleType = BoltsBoltHT;
			mStiffenerSeatedJoint.SupportStiffenerVertSlot = BoltsBoltVertSlot;
			mStiffenerSeatedJoint.WeldStifennerSupport = mDatabase.Welds[SupportPlateWeldsWeld];
			mStiffenerSeatedJoint.StiffenerSupportWeldD = SupportPlateWeldsWeldD;
			mStiffenerSeatedJoint.TopAngleSupportNcol = PlateBoltsbeamNcol;
			mStiffenerSeatedJoint.TopAngleSupportSpaH = PlateBoltsbeamSpah.ToDouble();
			mStiffenerSeatedJoint.TopAngleSupportLeH = TopAPlateLeh.ToDouble();
			mStiffenerSeatedJoint.TopAngleSupportLeV = TopLev.ToDouble();
			mStiffenerSeatedJoint.BoltsTopAngleSupport = mDatabase.Bolts[PlateBoltsbeamBolt];
			mStiffenerSeatedJoint.WeldTopAngleSupport = mDatabase.Welds[TopAPlateWeldsWeld];
			mStiffenerSeatedJoint.WeldTopAngleSupportD = TopAPlateWeldsWeldD;
			mStiffenerSeatedJoint.TopAngleBeamNcol = BoltsbeamNcol;
			mStiffenerSeatedJoint.TopAngleBeamSpaH = TopABoltsbeamSpah.ToDouble();
			mStiffenerSeatedJoint.TopAngleBeamLeH = TopABeamLeh.ToDouble();
			mStiffenerSeatedJoint.TopAngleBeamLeV = TopABeamLev.ToDouble();
			mStiffenerSeatedJoint.BoltsTopAngleBeam = mDatabase.Bolts[TopABoltsbeamBolt];
			mStiffenerSeatedJoint.WeldTopAngleBeam = mDatabase.Welds[TopAWeldsbeamWeld];
			mStiffenerSeatedJoint.WeldTopAngleBeamD = WeldsbeamWeldD;
			mStiffenerSeatedJoint.TopAngleLocation = TopAngleLocation;
			mStiffenerSeatedJoint.TopAngleSection = mDatabase.Sections[TopAAngle];
			mStiffenerSeatedJoint.TopAngleMaterial = mDatabase.Materials[TopAPlateMaterial];
			mStiffenerSeatedJoint.TopAngleLength = C.ToDouble();
			if (mDesignParameter != null) mDesignParameter.DesignCode = DesignCode;
			// Runs after every value, including the design code, has been assigned.
			mStiffenerSeatedJoint.UpdateData();
		}
		//------------------------
		public override void AcquireData(CDF.Framework.Joint Joint, object DesignParameters)
		{
			// The joint must be a StiffenedSeatedJoint. Only variables active at the moment of
			// each check are overwritten, and a database object that comes back null leaves the
			// current name unchanged.
			StiffenedSeatedJoint mStiffenerSeated = Joint as StiffenedSeatedJoint;

			if (IsActive(7) && mStiffenerSeated.BeamSection != null) BeamSection = mStiffenerSeated.BeamSection.Name;
			if (IsActive(8) && mStiffenerSeated.BeamMaterial != null) BeamPlateMaterial = mStiffenerSeated.BeamMaterial.Name;
			// FromSample receives the joint's double together with the current Quantity as its
			// sample.
			if (IsActive(9)) ConnEccHrz = Quantity.FromSample(mStiffenerSeated.HorizontalEccentricity, ConnEccHrz);
			if (IsActive(10)) Setback = Quantity.FromSample(mStiffenerSeated.Setback, Setback);
			if (IsActive(11) && mStiffenerSeated.SupportSection != null) SupportSection = mStiffenerSeated.SupportSection.Name;
			if (IsActive(12) && mStiffenerSeated.SupportMaterial != null) SupportPlateMaterial = mStiffenerSeated.SupportMaterial.Name;
			// Stiffener and Bolted are read here, before the later IsActive checks, so the
			// stiffener, plate and bolt inputs that follow are chosen by the joint's values, not
			// by the values held before the call.
			if (IsActive(13)) Stiffener = mStiffenerSeated.Stiffener;
			if (IsActive(14)) Bolted = mStiffenerSeated.SupportConnectionType;
			if (IsActive(15) && mStiffenerSeated.Material != null) AttMat = mStiffenerSeated.Material.Name;
			if (IsActive(16)) SplateL = Quantity.FromSample(mStiffenerSeated.StiffenerPlateLength, SplateL);
			if (IsActive(17)) B = Quantity.FromSample(mStiffenerSeated.StiffenerPlateWidth, B);
			if (IsActive(18)) Tp = Quantity.FromSample(mStiffenerSeated.StiffenerPlateThickness, Tp);
			if (IsActive(19) && mStiffenerSeated.SectionL != null) SangleAngle = mStiffenerSeated.SectionL.Name;
			if (IsActive(20)) SangleShortSideOnBeam = mStiffenerSeated.ShortSideonBeam;
			if (IsActive(21) && mStiffenerSeated.SectionT != null) Tee = mStiffenerSeated.SectionT.Name;
			if (IsActive(22)) SteeL = Quantity.FromSample(mStiffenerSeated.TeeLength, SteeL);
			if (IsActive(23)) SeatPlateL = Quantity.FromSample(mStiffenerSeated.SeatPlateLength, SeatPlateL);
			if (IsActive(24)) SeatPlateW = Quantity.FromSample(mStiffenerSeated.SeatPlateWidth, SeatPlateW);
			if (IsActive(25)) SeatPlateTp = Quantity.FromSample(mStiffenerSeated.SeatPlateThickness, SeatPlateTp);
			if (IsActive(26) && mStiffenerSeated.BoltsStiffenerSupport != null) SupportPlateBoltsBolt = mStiffenerSeated.BoltsStiffenerSupport.Name;
			if (IsActive(27)) Nrow = mStiffenerSeated.StiffenerSupportNrow;
			if (IsActive(28)) SupportPlateBoltsSpah = Quantity.FromSample(mStiffenerSeated.StiffenerSupportSpaH, SupportPlateBoltsSpah);
			if (IsActive(29)) Spav = Quantity.FromSample(mStiffenerSeated.StiffenerSupportSpaV, Spav);
			if (IsActive(30)) SangleLev = Quantity.FromSample(mStiffenerSeated.StiffenerLeV, SangleLev);
			// Reading the hole types first means IDs 32 and 34 are tested against the hole types
			// that came back from the joint.
			if (IsActive(31)) SangleHT = mStiffenerSeated.StiffenerHoleType;
			if (IsActive(32)) SangleVertSlot = mStiffenerSeated.StiffenerVertSlot;
			if (IsActive(33)) BoltsBoltHT = mStiffenerSeated.SupportStiffenerHoleType;
			if (IsActive(34)) BoltsBoltVertSlot = mStiffenerSeated.SupportStiffenerVertSlot;
			if (IsActive(35) && mStiffenerSeated.WeldStifennerSupport != null) SupportPlateWeldsWeld = mStiffenerSeated.WeldStifennerSupport.Name;
			if (IsActive(36)) SupportPlateWeldsWeldD = mStiffenerSeated.StiffenerSupportWeldD;
			if (IsActive(37)) TopAngleLocation = mStiffenerSeated.TopAngleLocation;
			if (IsActive(38) && mStiffenerSeated.TopAngleSection != null) TopAAngle = mStiffenerSeated.TopAngleSection.Name;
			if (IsActive(39) && mStiffenerSeated.TopAngleMaterial != null) TopAPlateMaterial = mStiffenerSeated.TopAngleMaterial.Name;
			if (IsActive(40)) C = Quantity.FromSample(mStiffenerSeated.TopAngleLength, C);
			if (IsActive(41)) TopAShortSideOnBeam = mStiffenerSeated.TopAngleShortSideOnBeam;
			// PlateBoltsBolted is updated before IDs 43 to 49 are tested, so the joint's
			// support-side type decides whether bolt or weld data is read back.
			if (IsActive(42)) PlateBoltsBolted = mStiffenerSeated.TopAngleSupportConnectionType;
			if (IsActive(43) && mStiffenerSeated.BoltsTopAngleSupport != null) PlateBoltsbeamBolt = mStiffenerSeated.BoltsTopAngleSupport.Name;
			if (IsActive(44)) PlateBoltsbeamNcol = mStiffenerSeated.TopAngleSupportNcol;
			if (IsActive(45)) PlateBoltsbeamSpah = Quantity.FromSample(mStiffenerSeated.TopAngleSupportSpaH, PlateBoltsbeamSpah);
			if (IsActive(46)) TopAPlateLeh = Quantity.FromSample(mStiffenerSeated.TopAngleSupportLeH, TopAPlateLeh);
			if (IsActive(47)) TopLev = Quantity.FromSample(mStiffenerSeated.TopAngleSupportLeV, TopLev);
			if (IsActive(48) && mStiffenerSeated.WeldTopAngleSupport != null) TopAPlateWeldsWeld = mStiffenerSeated.WeldTopAngleSupport.Name;
			if (IsActive(49)) TopAPlateWeldsWeldD = mStiffenerSeated.WeldTopAngleSupportD;
			// TopABoltsbeamBolted likewise decides which of IDs 51 to 57 are read back.
			if (IsActive(50)) TopABoltsbeamBolted = mStiffenerSeated.TopAngleBeamConnectionType;
			if (IsActive(51) && mStiffenerSeated.BoltsTopAngleBeam != null) TopABoltsbeamBolt = mStiffenerSeated.BoltsTopAngleBeam.Name;
			if (IsActive(52)) BoltsbeamNcol = mStiffenerSeated.TopAngleBeamNcol;
			if (IsActive(53)) TopABoltsbeamSpah = Quantity.FromSample(mStiffenerSeated.TopAngleBeamSpaH, TopABoltsbeamSpah);
			if (IsActive(54)) TopABeamLeh = Quantity.FromSample(mStiffenerSeated.TopAngleBeamLeH, TopABeamLeh);
			if (IsActive(55)) TopABeamLev = Quantity.FromSample(mStiffenerSeated.TopAngleBeamLeV, TopABeamLev);
			if (IsActive(56) && mStiffenerSeated.WeldTopAngleBeam != null) TopAWeldsbeamWeld = mStiffenerSeated.WeldTopAngleBeam.Name;
			if (IsActive(57)) WeldsbeamWeldD = mStiffenerSeated.WeldTopAngleBeamD;
		}
		//-----------------------------
		public override void ResetToDefaults()
		{
			// Runs the full default assignment, which also calls the base reset. Loads is left as
			// it is.
			AssignDefaultVariablesValue();
		}
		//-------------
		public override void Save(General.DataRepository.IData Data)
		{
			// Writes base data, then Loads, then each property under a key equal to its name. Load
			// reads the same keys, so renaming a key on one side only loses the stored value.
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			// Enums are stored as their int value, which ties saved data to the enums' numeric
			// values.
			Data.Write("DesignCode", (int)DesignCode);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("OppositeConnection", OppositeConnection);
			Data.Write("HoleDef", HoleDef);
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
			QuantityRepositoryTools.Write(Data, "Setback", Setback);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportPlateMaterial", SupportPlateMaterial);
			Data.Write("Stiffener", (int)Stiffener);
			Data.Write("Bolted", (int)Bolted);
			Data.Write("AttMat", AttMat);
			QuantityRepositoryTools.Write(Data, "SplateL", SplateL);
			QuantityRepositoryTools.Write(Data, "B", B);
			QuantityRepositoryTools.Write(Data, "Tp", Tp);
			Data.Write("SangleAngle", SangleAngle);
			Data.Write("SangleShortSideOnBeam", SangleShortSideOnBeam);
			Data.Write("Tee", Tee);
			QuantityRepositoryTools.Write(Data, "SteeL", SteeL);
			QuantityRepositoryTools.Write(Data, "SeatPlateL", SeatPlateL);
			QuantityRepositoryTools.Write(Data, "SeatPlateW", SeatPlateW);
			QuantityRepositoryTools.Write(Data, "SeatPlateTp", SeatPlateTp);
			Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
			Data.Write("Nrow", Nrow);
			QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpah", SupportPlateBoltsSpah);
			QuantityRepositoryTools.Write(Data, "Spav", Spav);
			QuantityRepositoryTools.Write(Data, "SangleLev", SangleLev);
			Data.Write("SangleHT", (int)SangleHT);
			Data.Write("SangleVertSlot", (int)SangleVertSlot);
			Data.Write("BoltsBoltHT", (int)BoltsBoltHT);
			Data.Write("BoltsBoltVertSlot", (int)BoltsBoltVertSlot);
			Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
			Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
			Data.Write("TopAngleLocation", (int)TopAngleLocation);
			Data.Write("TopAAngle", TopAAngle);
			Data.Write("TopAPlateMaterial", TopAPlateMaterial);
			QuantityRepositoryTools.Write(Data, "C", C);
			Data.Write("TopAShortSideOnBeam", TopAShortSideOnBeam);
			Data.Write("PlateBoltsBolted", (int)PlateBoltsBolted);
			Data.Write("PlateBoltsbeamBolt", PlateBoltsbeamBolt);
			Data.Write("PlateBoltsbeamNcol", PlateBoltsbeamNcol);
			QuantityRepositoryTools.Write(Data, "PlateBoltsbeamSpah", PlateBoltsbeamSpah);
			QuantityRepositoryTools.Write(Data, "TopAPlateLeh", TopAPlateLeh);
			QuantityRepositoryTools.Write(Data, "TopLev", TopLev);
			Data.Write("TopAPlateWeldsWeld", TopAPlateWeldsWeld);
			Data.Write("TopAPlateWeldsWeldD", TopAPlateWeldsWeldD);
			Data.Write("TopABoltsbeamBolted", (int)TopABoltsbeamBolted);
			Data.Write("TopABoltsbeamBolt", TopABoltsbeamBolt);
			Data.Write("BoltsbeamNcol", BoltsbeamNcol);
			QuantityRepositoryTools.Write(Data, "TopABoltsbeamSpah", TopABoltsbeamSpah);
			QuantityRepositoryTools.Write(Data, "TopABeamLeh", TopABeamLeh);
			QuantityRepositoryTools.Write(Data, "TopABeamLev", TopABeamLev);
			Data.Write("TopAWeldsbeamWeld", TopAWeldsbeamWeld);
			Data.Write("WeldsbeamWeldD", WeldsbeamWeldD);
		}
		//---------------------
		public override void Load(General.DataRepository.IData Data)
		{
			// Reads in the same order as Save. Each read passes the current value as the second
			// argument, and after construction that is the default from
			// AssignDefaultVariablesValue.
			base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");
			// Enum fields come back as int and are cast to their enum type.
			DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
			HoleDef = Data.Read("HoleDef", HoleDef);
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
			Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
			Stiffener = (StiffenerTypes)Data.Read("Stiffener", (int)Stiffener);
			Bolted = (ConnectionTypes)Data.Read("Bolted", (int)Bolted);
			AttMat = Data.Read("AttMat", AttMat);
			SplateL = QuantityRepositoryTools.Read(Data, "SplateL", SplateL);
			B = QuantityRepositoryTools.Read(Data, "B", B);
			Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
			SangleAngle = Data.Read("SangleAngle", SangleAngle);
			SangleShortSideOnBeam = Data.Read("SangleShortSideOnBeam", SangleShortSideOnBeam);
			Tee = Data.Read("Tee", Tee);
			SteeL = QuantityRepositoryTools.Read(Data, "SteeL", SteeL);
			SeatPlateL = QuantityRepositoryTools.Read(Data, "SeatPlateL", SeatPlateL);
			SeatPlateW = QuantityRepositoryTools.Read(Data, "SeatPlateW", SeatPlateW);
			SeatPlateTp = QuantityRepositoryTools.Read(Data, "SeatPlateTp", SeatPlateTp);
			SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
			Nrow = Data.Read("Nrow", Nrow);
			SupportPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpah", SupportPlateBoltsSpah);
			Spav = QuantityRepositoryTools.Read(Data, "Spav", Spav);
			SangleLev = QuantityRepositoryTools.Read(Data, "SangleLev", SangleLev);
			SangleHT = (HoleTypes)Data.Read("SangleHT", (int)SangleHT);
			SangleVertSlot = (SlotDirection)Data.Read("SangleVertSlot", (int)SangleVertSlot);
			BoltsBoltHT = (HoleTypes)Data.Read("BoltsBoltHT", (int)BoltsBoltHT);
			BoltsBoltVertSlot = (SlotDirection)Data.Read("BoltsBoltVertSlot", (int)BoltsBoltVertSlot);
			SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
			SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
			TopAngleLocation = (AngleLocation)Data.Read("TopAngleLocation", (int)TopAngleLocation);
			TopAAngle = Data.Read("TopAAngle", TopAAngle);
			TopAPlateMaterial = Data.Read("TopAPlateMaterial", TopAPlateMaterial);
			C = QuantityRepositoryTools.Read(Data, "C", C);
			TopAShortSideOnBeam = Data.Read("TopAShortSideOnBeam", TopAShortSideOnBeam);
			PlateBoltsBolted = (ConnectionTypes)Data.Read("PlateBoltsBolted", (int)PlateBoltsBolted);
			PlateBoltsbeamBolt = Data.Read("PlateBoltsbeamBolt", PlateBoltsbeamBolt);
			PlateBoltsbeamNcol = Data.Read("PlateBoltsbeamNcol", PlateBoltsbeamNcol);
			PlateBoltsbeamSpah = QuantityRepositoryTools.Read(Data, "PlateBoltsbeamSpah", PlateBoltsbeamSpah);
			TopAPlateLeh = QuantityRepositoryTools.Read(Data, "TopAPlateLeh", TopAPlateLeh);
			TopLev = QuantityRepositoryTools.Read(Data, "TopLev", TopLev);
			TopAPlateWeldsWeld = Data.Read("TopAPlateWeldsWeld", TopAPlateWeldsWeld);
			TopAPlateWeldsWeldD = Data.Read("TopAPlateWeldsWeldD", TopAPlateWeldsWeldD);
			TopABoltsbeamBolted = (ConnectionTypes)Data.Read("TopABoltsbeamBolted", (int)TopABoltsbeamBolted);
			TopABoltsbeamBolt = Data.Read("TopABoltsbeamBolt", TopABoltsbeamBolt);
			BoltsbeamNcol = Data.Read("BoltsbeamNcol", BoltsbeamNcol);
			TopABoltsbeamSpah = QuantityRepositoryTools.Read(Data, "TopABoltsbeamSpah", TopABoltsbeamSpah);
			TopABeamLeh = QuantityRepositoryTools.Read(Data, "TopABeamLeh", TopABeamLeh);
			TopABeamLev = QuantityRepositoryTools.Read(Data, "TopABeamLev", TopABeamLev);
			TopAWeldsbeamWeld = Data.Read("TopAWeldsbeamWeld", TopAWeldsbeamWeld);
			WeldsbeamWeldD = Data.Read("WeldsbeamWeldD", WeldsbeamWeldD);
		}
		//---
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			// Returns the value to edit for a location and a variable code. Location 0 serves the
			// beam, support and top-angle inputs, and Location 4 the stiffener, seat and support
			// bolt and weld inputs. Codes are local to each location: 57 gives ID 38 (TopAAngle)
			// at Location 0 but ID 19 (SangleAngle) at Location 4.
			switch (Location)
			{
				case 0:
					switch (VariableName)
					{
						case 15:
							// A known code whose variable is inactive breaks out and ends in
							// CreateAsInvalid; an unknown code throws.
							if (IsActive(7)) return new EditionVariableData(7, BeamSection, null, null);
							break;
						case 16:
							if (IsActive(8)) return new EditionVariableData(8, BeamPlateMaterial, null, null);
							break;
						case 86:
							// Quantities are converted with ToUnitSystem before being formatted
							// with ToSmartString.
							if (IsActive(9)) return new EditionVariableData(9, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 14:
							if (IsActive(10)) return new EditionVariableData(10, Setback.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 35:
							if (IsActive(11)) return new EditionVariableData(11, SupportSection, null, null);
							break;
						case 36:
							if (IsActive(12)) return new EditionVariableData(12, SupportPlateMaterial, null, null);
							break;
						case 57:
							if (IsActive(38)) return new EditionVariableData(38, TopAAngle, null, null);
							break;
						case 54:
							if (IsActive(39)) return new EditionVariableData(39, TopAPlateMaterial, null, null);
							break;
						case 58:
							if (IsActive(40)) return new EditionVariableData(40, C.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 30:
							if (IsActive(43)) return new EditionVariableData(43, PlateBoltsbeamBolt, null, null);
							break;
						case 25:
							if (IsActive(45)) return new EditionVariableData(45, PlateBoltsbeamSpah.ToUnitSystem().ToSmartString(),  null, null);
							break;
						case 28:
							if (IsActive(46)) return new EditionVariableData(46, TopAPlateLeh.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 29:
							if (IsActive(47)) return new EditionVariableData(47, TopLev.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 37:
							// The integer weld size is passed as text with "/16" as the last
							// argument.
							if (IsActive(49)) return new EditionVariableData(49, TopAPlateWeldsWeldD.ToString(), null, "/16");
							break;
						case 6:
							if (IsActive(51)) return new EditionVariableData(51, TopABoltsbeamBolt, null, null);
							break;
						case 1:
							if (IsActive(53)) return new EditionVariableData(53, TopABoltsbeamSpah.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 4:
							if (IsActive(54)) return new EditionVariableData(54, TopABeamLeh.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 5:
							if (IsActive(55)) return new EditionVariableData(55, TopABeamLev.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 11:
							if (IsActive(57)) return new EditionVariableData(57, WeldsbeamWeldD.ToString(), null, "/16");
							break;

						default:
							// Any code not listed for Location 0 throws ArgumentException.
							throw new ArgumentException();
					}
					break;
				case 4:
					switch (VariableName)
					{
						case 54:
							if (IsActive(15)) return new EditionVariableData(15, AttMat, null, null);
							break;
						case 78:
							if (IsActive(16)) return new EditionVariableData(16, SplateL.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 79:
							if (IsActive(17)) return new EditionVariableData(17, B.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 77:
							if (IsActive(18)) return new EditionVariableData(18, Tp.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 57:
							if (IsActive(19)) return new EditionVariableData(19, SangleAngle, null, null);
							break;
						case 58:
							if (IsActive(21)) return new EditionVariableData(21, Tee, null, null);
							break;
						case 60:
							if (IsActive(22)) return new EditionVariableData(22, SteeL.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 76:
							if (IsActive(23)) return new EditionVariableData(23, SeatPlateL.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 75:
							if (IsActive(24)) return new EditionVariableData(24, SeatPlateW.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 74:
							if (IsActive(25)) return new EditionVariableData(25, SeatPlateTp.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 30:
							if (IsActive(26)) return new EditionVariableData(26, SupportPlateBoltsBolt, null, null);
							break;
						case 26:
							if (IsActive(28)) return new EditionVariableData(28, SupportPlateBoltsSpah.ToUnitSystem().ToSmartString(),  null, null);
							break;
						case 25:
							if (IsActive(29)) return new EditionVariableData(29, Spav.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 28:
							if (IsActive(30)) return new EditionVariableData(30, SangleLev.ToUnitSystem().ToSmartString(), null, null);
							break;
						case 33:
							// Hole types and slot directions are passed through their
							// Description() text.
							if (IsActive(31)) return new EditionVariableData(31, SangleHT.Description(), null, null);
							break;
						case 34:
							if (IsActive(32)) return new EditionVariableData(32, SangleVertSlot.Description(), null, null);
							break;
						case 31:
							if (IsActive(33)) return new EditionVariableData(33, BoltsBoltHT.Description(), null, null);
							break;
						case 32:
							if (IsActive(34)) return new EditionVariableData(34, BoltsBoltVertSlot.Description(), null, null);
							break;
						case 37:
							if (IsActive(36)) return new EditionVariableData(36, SupportPlateWeldsWeldD.ToString(), null, "/16");
							break;
						default:
							throw new ArgumentException();
					}
					break;
				default:
					// Locations other than 0 and 4 throw.
					throw new ArgumentException();
			}
			// Reached only for a known code whose variable is inactive.
			return EditionVariableData.CreateAsInvalid();
		}

		//--------------------
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, CDF.Registry.IModelTableConversors Conversors)
		{
			// Both casts are used without checks, so the arguments must be of the types named in
			// the Model attribute. A missing Beam or Column leaves the current names and setback
			// unchanged.
			var mCnx = ModelJoint as IModelJointBeamColumnWeb;
			var mDp = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

			// DesignCode and OppositeConnection are taken from the model on every call, unlike the
			// member data.
			DesignCode = mDp.DesignCode;

			OppositeConnection = mCnx.HasOppositeConnection;

			if (mCnx.Beam != null) BeamSection = mCnx.Beam.Section;
			if (mCnx.Beam != null) BeamPlateMaterial = mCnx.Beam.Material;
			// Setback keeps the current Setback as the sample for the model's value.
			if (mCnx.Beam != null) Setback = Quantity.FromSample(mCnx.Beam.SetBack, Setback);
			if (mCnx.Column != null) SupportSection = mCnx.Column.Section;
			if (mCnx.Column != null) SupportPlateMaterial = mCnx.Column.Material;
		}

		//---
		public bool CnxSeatedSt31Hss_Visible()
		{
			// Visibility predicates built from the same shape and enum tests as IsActive. This one
			// holds only for an HSS support whose top angle is welded on the support side.
			return MatchesShape(SupportSection, SectionShapes.HSS) && PlateBoltsBolted == ConnectionTypes.Welded;
		}
		//-----------
		public bool CnxSeatedSt11_Visible()
		{

			return MatchesShape(SupportSection, SectionShapes.I) && Stiffener == StiffenerTypes.d814in3in8in;
		}
		//-----------
		public bool CnxSeatedSt21_Visible()
		{

			return MatchesShape(SupportSection, SectionShapes.I) && Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Bolted;
		}
		//-----------
		public bool CnxSeatedSt31_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) && Stiffener == StiffenerTypes.dBW;
		}
		//-----------
		public bool CnxSeatedSt41_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) && Stiffener == StiffenerTypes.d14in34dBW && Bolted == ConnectionTypes.Welded;
		}
		//-----------
		public bool Description_Visible()
		{
			return Stiffener == StiffenerTypes.dBW && (MatchesShape(SupportSection, SectionShapes.HSS) || MatchesShape(SupportSection, SectionShapes.I));
		}
		//-----------
		public bool StiffenerSupportNcol_Visible()
		{
			// False for a welded support connection and also for the dBW stiffener.
			return Bolted != ConnectionTypes.Welded && !(Stiffener == StiffenerTypes.dBW);
		}
		/// <summary>
		/// Uses the same condition as StiffenerSupportNcol_Visible.
		/// </summary>
		public bool StiffenerLeH_Visible()
		{
			return Bolted != ConnectionTypes.Welded && !(Stiffener == StiffenerTypes.dBW);
		}
		//-----------
		public bool TopAngleSupportNrow_Visible()
		{
			// True unless the top angle's support side is welded. AssingData fixes this row count
			// at 1.
			return !(PlateBoltsBolted == ConnectionTypes.Welded);
		}
		//-----------
		public bool TopAngleBeamNrow_Visible()
		{
			// The beam-side counterpart, keyed on TopABoltsbeamBolted.
			return !(TopABoltsbeamBolted == ConnectionTypes.Welded);
		}

		//-----------
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			// Collects every failing reason instead of stopping at the first: 16 for non-prismatic
			// members, 11 when the beam has angles, and 66 for members without symmetric flanges.
			var mJoint = ModelJoint as IModelJointBeamColumnWeb;
			var mDp = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;

			var mErrors = new List<int>();

			// mJoint is used as cast, so the model joint must be an IModelJointBeamColumnWeb.
			if (!mJoint.AreMembersPrismatic)
				mErrors.Add(16);

			if (mJoint.Beam != null && mJoint.Beam.HasAngles)
				mErrors.Add(11);

			if (!mJoint.AreSymmetricFlangesMembers)
				mErrors.Add(66);

			// Errors is always set, and it is empty when the method returns true.
			Errors = mErrors.ToArray();

			return mErrors.Count == 0;
		}



		//-----------
		#region Setters and Getters
		[Descriptor]
		public LoadsV2 Loads
		{
			// The private setter means Loads is created once in the constructor; CopyDataTo and
			// Load then fill that existing object.
			get; private set;
		}
		//---------------------
		[Descriptor]
		public AISCDesignCode DesignCode
		{ get; set; }
		//---------------------
		[Descriptor]
		public bool IsCorrosionExposed
		{ get; set; }
		//---------------------
		[Descriptor]
		public bool OppositeConnection
		{ get; set; }
		//---------------------
		[Descriptor]
		public bool HoleDef
		{ get; set; }
		//---------------------
		[Descriptor]
		public bool ShearedEdges
		{ get; set; }
		//---------------------
		[Descriptor]
		public string BeamSection
		{ get; set; }
		//---------------------
		[Descriptor]
		public string BeamPlateMaterial
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity ConnEccHrz
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity Setback
		{ get; set; }
		//---------------------
		[Descriptor]
		public string SupportSection
		{ get; set; }
		//---------------------
		[Descriptor]
		public string SupportPlateMaterial
		{ get; set; }
		//---------------------
		[Descriptor]
		public StiffenerTypes Stiffener
		{ get; set; }
		//---------------------
		[Descriptor]
		public ConnectionTypes Bolted
		{ get; set; }
		//---------------------
		[Descriptor]
		public string AttMat
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity SplateL
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity B
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity Tp
		{ get; set; }
		//---------------------
		[Descriptor]
		public string SangleAngle
		{ get; set; }
		//---------------------
		[Descriptor]
		public bool SangleShortSideOnBeam
		{ get; set; }
		//---------------------
		[Descriptor]
		public string Tee
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity SteeL
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity SeatPlateL
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity SeatPlateW
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity SeatPlateTp
		{ get; set; }
		//---------------------
		[Descriptor]
		public string SupportPlateBoltsBolt
		{ get; set; }
		//---------------------
		[Descriptor]
		public int Nrow
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity SupportPlateBoltsSpah
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity Spav
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity SangleLev
		{ get; set; }
		//---------------------
		[Descriptor]
		public HoleTypes SangleHT
		{ get; set; }
		//---------------------
		[Descriptor]
		public SlotDirection SangleVertSlot
		{ get; set; }
		//---------------------
		[Descriptor]
		public HoleTypes BoltsBoltHT
		{ get; set; }
		//---------------------
		[Descriptor]
		public SlotDirection BoltsBoltVertSlot
		{ get; set; }
		//---------------------
		[Descriptor]
		public string SupportPlateWeldsWeld
		{ get; set; }
		//---------------------
		[Descriptor]
		public int SupportPlateWeldsWeldD
		{ get; set; }
		//---------------------
		[Descriptor]
		public AngleLocation TopAngleLocation
		{ get; set; }
		//---------------------
		[Descriptor]
		public string TopAAngle
		{ get; set; }
		//---------------------
		[Descriptor]
		public string TopAPlateMaterial
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity C
		{ get; set; }
		//---------------------
		[Descriptor]
		public bool TopAShortSideOnBeam
		{ get; set; }
		//---------------------
		[Descriptor]
		public ConnectionTypes PlateBoltsBolted
		{ get; set; }
		//---------------------
		[Descriptor]
		public string PlateBoltsbeamBolt
		{ get; set; }
		//---------------------
		[Descriptor]
		public int PlateBoltsbeamNcol
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity PlateBoltsbeamSpah
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity TopAPlateLeh
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity TopLev
		{ get; set; }
		//---------------------
		[Descriptor]
		public string TopAPlateWeldsWeld
		{ get; set; }
		//---------------------
		[Descriptor]
		public int TopAPlateWeldsWeldD
		{ get; set; }
		//---------------------
		[Descriptor]
		public ConnectionTypes TopABoltsbeamBolted
		{ get; set; }
		//---------------------
		[Descriptor]
		public string TopABoltsbeamBolt
		{ get; set; }
		//---------------------
		[Descriptor]
		public int BoltsbeamNcol
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity TopABoltsbeamSpah
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity TopABeamLeh
		{ get; set; }
		//---------------------
		[Descriptor]
		public Quantity TopABeamLev
		{ get; set; }
		//---------------------
		[Descriptor]
		public string TopAWeldsbeamWeld
		{ get; set; }
		//---------------------
		[Descriptor]
		public int WeldsbeamWeldD
		{ get; set; }
		#endregion // Setters and Getters
	}
}
