/*
 * Writes one connection's input data as a nested, titled report through an IDataReporterCallback.
 * The constructor keeps a connection and its joint, and Run then writes four top-level headings in
 * a fixed order. Each heading is opened with TitleBegin and closed with TitleEnd, so the headings
 * nest. Most rows are written only when the connection's IsActive check for that row's index is
 * true, and pictures only when a matching visibility check on the connection is true. A few values
 * are read from the joint as raw numbers or text; the numbers are wrapped as quantities before
 * they are formatted in the current unit system.
 */
using System;

using JalsaLia.Connections;
using JalsaLia.LanguageStrings;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

using General.Core;

using Bentley.Structural.Units;

namespace JalsaLiaVM.Connections
{
	/// <summary>
	/// Holds no state beyond the two objects given to the constructor. Run can therefore be called
	/// more than once, and it writes the same rows for as long as those objects report the same
	/// state.
	/// </summary>
	public class BEPlateBSBCF_Report : IConnectionDataReport
	{
		/// <summary>
		/// Source of nearly every reported value and of every IsActive and visibility check that
		/// decides which rows and pictures appear, including those for rows whose values come from
		/// the joint.
		/// </summary>
		private readonly BEPlateBSBCF mConnection;

		/// <summary>
		/// Supplies the plate width, Fy and Fu (always written), the stiffener description texts
		/// and the transverse stiffener length. Whether the description and length rows appear is
		/// still decided by checks on mConnection.
		/// </summary>
		private readonly MomentEndPlateJointObsolete mJoint;

		/// <summary>
		/// Stores both references as given. There is no null check, so a bad argument only surfaces
		/// when Run first uses that field.
		/// </summary>
		public BEPlateBSBCF_Report(BEPlateBSBCF Connection, MomentEndPlateJointObsolete Joint)
		{
			this.mConnection = Connection;

			this.mJoint = Joint;
		}

		/// <summary>
		/// Writes the whole report in one pass. Every TitleBegin here is closed by a TitleEnd
		/// before its parent heading closes, so nesting returns to its starting depth after each
		/// top-level heading. Adding or removing a call on only one side would move every later
		/// heading under the wrong parent.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			// Model

			Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004B);
			{
				// Image

				Reporter.TitleBegin(string.Empty); // Empty category added to remove unneccesary indentation
				// Picture group. The twelve checks below are separate ifs, not an else chain. If
				// several visibility checks are true, every matching bitmap is written, in the
				// order listed. If none is true, the heading is still written, with no picture
				// under it.
				Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);

				if (mConnection.cnxExtEPlateBSFlush_Visible())
					Reporter.Bitmap(string.Empty, "cnxExtEPlateBSFlush.bmp");
				if (mConnection.cnxExtEPlateBSOneWayTop_Visible())
					Reporter.Bitmap(string.Empty, "cnxExtEPlateBSOneWayTop.bmp");
				if (mConnection.cnxExtEPlateBSBothWay_Visible())
					Reporter.Bitmap(string.Empty, "cnxExtEPlateBSBothWay.bmp");
				if (mConnection.cnxMEPHaunchedBSFlush_Visible())
					Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSFlush.bmp");
				if (mConnection.cnxMEPHaunchedBSOneWayTop_Visible())
					Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSOneWayTop.bmp");
				if (mConnection.cnxMEPHaunchedBSBothWay_Visible())
					Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSBothWay.bmp");
				if (mConnection.cnxExtEPlateBSFlush4Col_Visible())
					Reporter.Bitmap(string.Empty, "cnxExtEPlateBSFlush4Col.bmp");
				if (mConnection.cnxExtEPlateBSOneWayTop4Col_Visible())
					Reporter.Bitmap(string.Empty, "cnxExtEPlateBSOneWayTop4Col.bmp");
				if (mConnection.cnxExtEPlateBSBothWay4Col_Visible())
					Reporter.Bitmap(string.Empty, "cnxExtEPlateBSBothWay4Col.bmp");
				if (mConnection.cnxMEPHaunchedBSFlush4Col_Visible())
					Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSFlush4Col.bmp");
				if (mConnection.cnxMEPHaunchedBSOneWayTop4Col_Visible())
					Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSOneWayTop4Col.bmp");
				if (mConnection.cnxMEPHaunchedBSBothWay4Col_Visible())
					Reporter.Bitmap(string.Empty, "cnxMEPHaunchedBSBothWay4Col.bmp");

				// Closes only the picture heading. The empty wrapper stays open around the three
				// headings that follow.
				Reporter.TitleEnd();

				// Stiffeners/Haunch

				Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003C);

				// The heading above is closed straight away, as are the two after it, so each
				// appears in the report with no rows.
				Reporter.TitleEnd();

				// Haunches

				Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003D);

				Reporter.TitleEnd();

				// Mini Haunch

				Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003E);

				// Closes the last of the three empty headings. The next two ends close the wrapper
				// and then the model heading.
				Reporter.TitleEnd();
				Reporter.TitleEnd();
			}
			Reporter.TitleEnd();


			// Second top-level heading: the members meeting at the joint, grouped as beam, left
			// member and support after a short physical type block.
			Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004C);
			{
				// Physical connection type

				Reporter.TitleBegin(string.Empty); // Empty category added to remove unneccesary indentation
				Reporter.TitleBegin(BSStrings.LABEL_SCR_0000003F);

				// From here on, each row is gated by IsActive with its own index. Across Run the
				// indices rise by one, from 5 to 121, in report order. The index, not the label,
				// ties a row to its activity check, so labels repeat between groups while indices
				// do not.
				if (mConnection.IsActive(5))
					Reporter.Value(BSStrings.LABEL_SCR_00000079, mConnection.HasOppositeConnection.ToYesNoString());

				// Booleans are written as yes/no text through ToYesNoString rather than as raw
				// true or false.
				if (mConnection.IsActive(6))
					Reporter.Value(BSStrings.LABEL_SCR_0000007D, mConnection.CenteredBeamMembers.ToYesNoString());

				// Closes the physical type heading and then its empty wrapper, so the member
				// groups below start at the wrapper's depth.
				Reporter.TitleEnd();
				Reporter.TitleEnd();

				// Beta
				{
					// The beam group nests three subheadings: section and member, mini haunch, and
					// haunch. It uses indices 7 to 19.
					Reporter.TitleBegin(BSStrings.LABEL_SCR_00000002);

					// Section and Member

					Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);

					// Values of the type properties go through LanguageReport.Description to
					// become text. Material and section values below are passed to Value with no
					// conversion.
					if (mConnection.IsActive(7))
						Reporter.Value(BSStrings.LABEL_SCR_00000010, LanguageReport.Description(mConnection.BeamType));

					if (mConnection.IsActive(8))
						Reporter.Value(BSStrings.LABEL_SCR_00000012, mConnection.BeamPlateMaterial);

					if (mConnection.IsActive(9))
						Reporter.Value(BSStrings.LABEL_SCR_00000011, mConnection.BeamSection);

					// Angles are formatted with ToSmartString(DataType.Angle) directly, with no
					// ToUnitSystem call, unlike the lengths in this method.
					if (mConnection.IsActive(10))
						Reporter.Value(BSStrings.LABEL_SCR_00000056, mConnection.SkewAngle.ToSmartString(DataType.Angle));

					if (mConnection.IsActive(11))
						Reporter.Value(BSStrings.LABEL_SCR_0000000F, mConnection.SlopeAngle.ToSmartString(DataType.Angle));

					// Reports whether a mini haunch is included. In this method the mini haunch
					// rows below depend only on their own IsActive indices, not on this flag.
					if (mConnection.IsActive(12))
						Reporter.Value(BSStrings.LABEL_SCR_00000013, mConnection.IncludeMiniHaunch.ToYesNoString());

					Reporter.TitleEnd();

					// Mini Haunch

					Reporter.TitleBegin(BSStrings.LABEL_SCR_00000040);

					if (mConnection.IsActive(13))
						Reporter.Value(BSStrings.LABEL_SCR_00000014, mConnection.MiniHaunchSection);

					// Lengths are first converted to the current unit system with ToUnitSystem,
					// and ToSmartString then turns them into text.
					if (mConnection.IsActive(14))
						Reporter.Value(BSStrings.LABEL_SCR_00000015, mConnection.MiniHaunchInitialDepth.ToUnitSystem().ToSmartString());

					if (mConnection.IsActive(15))
						Reporter.Value(BSStrings.LABEL_SCR_00000016, mConnection.MiniHaunchLength.ToUnitSystem().ToSmartString());

					Reporter.TitleEnd();


					// Haunch
					Reporter.TitleBegin(BSStrings.LABEL_SCR_00000041);

					// The haunch rows reuse the section, initial depth and length labels of the
					// mini haunch group and add only a final depth label, so the final depth row
					// sits between initial depth and length.
					if (mConnection.IsActive(16))
						Reporter.Value(BSStrings.LABEL_SCR_00000014, mConnection.HaunchSection);

					if (mConnection.IsActive(17))
						Reporter.Value(BSStrings.LABEL_SCR_00000015, mConnection.HaunchInitialDepth.ToUnitSystem().ToSmartString());

					if (mConnection.IsActive(18))
						Reporter.Value(BSStrings.LABEL_SCR_00000017, mConnection.HaunchFinalDepth.ToUnitSystem().ToSmartString());

					if (mConnection.IsActive(19))
						Reporter.Value(BSStrings.LABEL_SCR_00000016, mConnection.HaunchLength.ToUnitSystem().ToSmartString());

					Reporter.TitleEnd();
					Reporter.TitleEnd();
				}

				// Left
				{
					// The left member group follows the beam group's layout with indices 20 to 33.
					// It adds a connector type row, index 26, at the end of its section
					// subheading.
					Reporter.TitleBegin(BSStrings.LABEL_SCR_00000097);

					// Section and Member

					Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);

					if (mConnection.IsActive(20))
						Reporter.Value(BSStrings.LABEL_SCR_00000010, LanguageReport.Description(mConnection.LeftBeamType));

					if (mConnection.IsActive(21))
						Reporter.Value(BSStrings.LABEL_SCR_00000014, mConnection.LeftBeamSection);

					if (mConnection.IsActive(22))
						Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.LeftBeamMaterial);

					if (mConnection.IsActive(23))
						Reporter.Value(BSStrings.LABEL_SCR_00000056, mConnection.LeftBeamSkewAngle.ToSmartString(DataType.Angle));

					if (mConnection.IsActive(24))
						Reporter.Value(BSStrings.LABEL_SCR_0000000F, mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.Angle));

					if (mConnection.IsActive(25))
						Reporter.Value(BSStrings.LABEL_SCR_00000013, mConnection.IncludeLeftMiniHaunch.ToYesNoString());

					if (mConnection.IsActive(26))
						Reporter.Value(BSStrings.LABEL_SCR_0000007E, LanguageReport.Description(mConnection.LeftBeamConnectorType));

					Reporter.TitleEnd();

					// Mini Haunch

					Reporter.TitleBegin(BSStrings.LABEL_SCR_00000040);

					if (mConnection.IsActive(27))
						Reporter.Value(BSStrings.LABEL_SCR_00000014, mConnection.LeftMiniHaunchSection);

					if (mConnection.IsActive(28))
						Reporter.Value(BSStrings.LABEL_SCR_00000015, mConnection.LeftMiniHaunchInitialDepth.ToUnitSystem().ToSmartString());

					if (mConnection.IsActive(29))
						Reporter.Value(BSStrings.LABEL_SCR_00000016, mConnection.LeftMiniHaunchLength.ToUnitSystem().ToSmartString());

					Reporter.TitleEnd();

					// Haunch
					Reporter.TitleBegin(BSStrings.LABEL_SCR_00000041);

					if (mConnection.IsActive(30))
						Reporter.Value(BSStrings.LABEL_SCR_00000014, mConnection.LeftHaunchSection);

					if (mConnection.IsActive(31))
						Reporter.Value(BSStrings.LABEL_SCR_00000015, mConnection.LeftHaunchInitialDepth.ToUnitSystem().ToSmartString());

					if (mConnection.IsActive(32))
						Reporter.Value(BSStrings.LABEL_SCR_00000017, mConnection.LeftHaunchFinalDepth.ToUnitSystem().ToSmartString());

					if (mConnection.IsActive(33))
						Reporter.Value(BSStrings.LABEL_SCR_00000016, mConnection.LeftHaunchLength.ToUnitSystem().ToSmartString());

					Reporter.TitleEnd();
					Reporter.TitleEnd();
				}

				// Support
				{
					// Support Member

					Reporter.TitleBegin(BSStrings.LABEL_SCR_00000009);

					// Support Section and Member

					Reporter.TitleBegin(BSStrings.LABEL_SCR_00000072);

					// The support group has a single section and member subheading and no haunch
					// subheadings. It uses indices 34 to 36.
					if (mConnection.IsActive(34))
						Reporter.Value(BSStrings.LABEL_SCR_0000005D, mConnection.SupportSection);

					if (mConnection.IsActive(35))
						Reporter.Value(BSStrings.LABEL_SCR_0000005E, mConnection.SupportMaterial);

					if (mConnection.IsActive(36))
						Reporter.Value(BSStrings.LABEL_SCR_000000F3, mConnection.ColumnEnd.ToYesNoString());

					Reporter.TitleEnd();
					Reporter.TitleEnd();
				}
			}
			Reporter.TitleEnd();


			// Connection Properties

			Reporter.TitleBegin(BSStrings.LABEL_JOA_0000000A);
			{
				// Connection Geometry

				Reporter.TitleBegin(string.Empty); // Empty category added to remove unneccesary indentation
				// The geometry subheading reuses the label of the model section's picture heading.
				Reporter.TitleBegin(BSStrings.LABEL_SCR_00000042);

				if (mConnection.IsActive(37))
					Reporter.Value(BSStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.BEPlateType));

				// Indices 37 and 38 both write under the same label, one for the plate type and
				// one for its wind variant. If both are active, that label appears twice in a row.
				if (mConnection.IsActive(38))
					Reporter.Value(BSStrings.LABEL_SCR_00000018, LanguageReport.Description(mConnection.BEPlateTypeWind));
				
				if (mConnection.IsActive(39))
					Reporter.Value(BSStrings.LABEL_SCR_0000001A, mConnection.EndplateMaterial);

				if (mConnection.IsActive(40))
					Reporter.Value(BSStrings.LABEL_SCR_00000019, mConnection.Tp.ToUnitSystem().ToSmartString());

				// Plate width has no IsActive check, so it is always written. The raw joint number
				// is passed to Quantity.FromSample together with a quantity parsed from a
				// persistence string in mm, then converted and formatted like the other lengths.
				Reporter.Value(BSStrings.LABEL_SCR_0000004F, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

				// Fy and Fu follow the same path with a sample in kg mm-2 and are likewise always
				// written, whatever the connection's active rows are.
				Reporter.Value(BSStrings.LABEL_SCR_00000050, Quantity.FromSample(mJoint.Fy, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());
				Reporter.Value(BSStrings.LABEL_SCR_00000051, Quantity.FromSample(mJoint.Fu, Quantity.ParsePersistenceString("0 kg mm-2")).ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(41))
					Reporter.Value(BSStrings.LABEL_SCR_0000001B, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());

				// Closes geometry. The welds heading, the bolts heading and the six bolt-position
				// headings below are siblings under the same empty wrapper.
				Reporter.TitleEnd();


				// Welds

				Reporter.TitleBegin(BSStrings.LABEL_SCR_00000043);

				// Beam Welds

				if (mConnection.IsActive(42))
					Reporter.Value(BSStrings.LABEL_SCR_0000011E, LanguageReport.Description(mConnection.BeamTopFlangeWeldType));

				// Beam weld rows come in threes for top and bottom flange: the weld type through
				// LanguageReport.Description, the weld passed unchanged, then the size as a
				// converted length. The web shear weld that follows has no type row.
				if (mConnection.IsActive(43))
					Reporter.Value(BSStrings.LABEL_SCR_0000011F, mConnection.BeamTopFlangeWeld);

				if (mConnection.IsActive(44))
					Reporter.Value(BSStrings.LABEL_SCR_00000120, mConnection.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(45))
					Reporter.Value(BSStrings.LABEL_SCR_00000121, LanguageReport.Description(mConnection.BeamBottomFlangeWeldType));

				if (mConnection.IsActive(46))
					Reporter.Value(BSStrings.LABEL_SCR_00000122, mConnection.BeamBottomFlangeWeld);

				if (mConnection.IsActive(47))
					Reporter.Value(BSStrings.LABEL_SCR_00000123, mConnection.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(48))
					Reporter.Value(BSStrings.LABEL_SCR_00000022, mConnection.WebShearWeld);

				if (mConnection.IsActive(49))
					Reporter.Value(BSStrings.LABEL_SCR_00000023, mConnection.WebShearWeldSize.ToUnitSystem().ToSmartString());

				// Haunch Welds

				if (mConnection.IsActive(50))
					Reporter.Value(BSStrings.LABEL_SCR_00000024, LanguageReport.Description(mConnection.HaunchFlangeWeldType));

				// Haunch welds follow the same pattern. The flange weld has a type row; the
				// haunch-to-beam weld has only weld and size.
				if (mConnection.IsActive(51))
					Reporter.Value(BSStrings.LABEL_SCR_00000025, mConnection.HaunchFlangeWeld);

				if (mConnection.IsActive(52))
					Reporter.Value(BSStrings.LABEL_SCR_00000026, mConnection.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(53))
					Reporter.Value(BSStrings.LABEL_SCR_00000027, mConnection.HaunchToBeamWeld);

				if (mConnection.IsActive(54))
					Reporter.Value(BSStrings.LABEL_SCR_00000028, mConnection.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString());

				Reporter.TitleEnd();


				// Bolts

				Reporter.TitleBegin(BSStrings.LABEL_SCR_00000044);

				// Bolt Type

				if (mConnection.IsActive(55))
					Reporter.Value(BSStrings.LABEL_JOA_00000001, mConnection.Bolt);

				// Counts such as BoltColumns are written with plain ToString rather than a
				// unit-aware format.
				if (mConnection.IsActive(56))
					Reporter.Value(BSStrings.LABEL_MAR_00000001, mConnection.BoltColumns.ToString());

				if (mConnection.IsActive(57))
					Reporter.Value(BSStrings.LABEL_MAR_00000002, mConnection.SpaH2.ToUnitSystem().ToSmartString());

				// Bolt Geometry
				
				if (mConnection.IsActive(58))
					Reporter.Value(BSStrings.LABEL_SCR_00000070, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltHT));

				if (mConnection.IsActive(59))
					Reporter.Value(BSStrings.LABEL_SCR_00000071, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltVertSlot));

				if (mConnection.IsActive(60))
					Reporter.Value(BSStrings.LABEL_SCR_0000002A, LanguageReport.Description(mConnection.EndPlateBoltsBoltHT));

				if (mConnection.IsActive(61))
					Reporter.Value(BSStrings.LABEL_SCR_0000002B, LanguageReport.Description(mConnection.EndPlateBoltsBoltVertSlot));

				if (mConnection.IsActive(62))
					Reporter.Value(BSStrings.LABEL_SCR_0000002C, mConnection.SpaH.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(63))
					Reporter.Value(BSStrings.LABEL_SCR_0000002D, mConnection.Lev.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(64))
					Reporter.Value(BSStrings.LABEL_SCR_0000002E, mConnection.Leh.ToUnitSystem().ToSmartString());

				// SupportNrowWind is a count and, like the row numbers in the bolt-position
				// headings, is written with ToString.
				if (mConnection.IsActive(65))
					Reporter.Value(BSStrings.LABEL_SCR_000000F4, mConnection.SupportNrowWind.ToString());

				if (mConnection.IsActive(66))
					Reporter.Value(BSStrings.LABEL_SCR_000000F5, mConnection.InternalBoltsSeparationV.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(67))
					Reporter.Value(BSStrings.LABEL_SCR_000000F6, mConnection.Pf.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(68))
					Reporter.Value(BSStrings.LABEL_SCR_000000F7, mConnection.DistBoltsFlangeInside.ToUnitSystem().ToSmartString());

				Reporter.TitleEnd();

				// Outer Top Bolt

				Reporter.TitleBegin(BSStrings.LABEL_SCR_00000045);

				// Each bolt-position heading is written even when none of its rows is active, and
				// in that case it appears empty.
				if (mConnection.IsActive(69))
					Reporter.Value(BSStrings.LABEL_SCR_0000002F, mConnection.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
				Reporter.TitleEnd();


				// Inner Top Bolt

				Reporter.TitleBegin(BSStrings.LABEL_SCR_00000046);

				// Inner bolt headings report a row count, then a flange distance and a vertical
				// spacing as converted lengths. Outer headings report only a flange distance:
				// indices 69 and 76 for top and bottom, 80 for the haunch.
				if (mConnection.IsActive(70))
					Reporter.Value(BSStrings.LABEL_SCR_00000030, mConnection.InnerTopBoltRow.ToString());

				if (mConnection.IsActive(71))
					Reporter.Value(BSStrings.LABEL_SCR_00000031, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(72))
					Reporter.Value(BSStrings.LABEL_DEP_00000001, mConnection.InnerTopBoltSpaV.ToUnitSystem().ToSmartString());

				Reporter.TitleEnd();


				// Inner Bottom Bolt

				Reporter.TitleBegin(BSStrings.LABEL_SCR_00000047);

				if (mConnection.IsActive(73))
					Reporter.Value(BSStrings.LABEL_SCR_00000033, mConnection.InnerBottomBoltRow.ToString());

				if (mConnection.IsActive(74))
					Reporter.Value(BSStrings.LABEL_SCR_00000034, mConnection.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(75))
					Reporter.Value(BSStrings.LABEL_SCR_00000035, mConnection.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());

				Reporter.TitleEnd();


				// Outer Bottom Bolt

				Reporter.TitleBegin(BSStrings.LABEL_SCR_00000048);

				if (mConnection.IsActive(76))
					Reporter.Value(BSStrings.LABEL_SCR_00000036, mConnection.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());

				Reporter.TitleEnd();


				// Inner Haunch Bolt

				Reporter.TitleBegin(BSStrings.LABEL_SCR_00000049);

				if (mConnection.IsActive(77))
					Reporter.Value(BSStrings.LABEL_SCR_00000037, mConnection.InnerHaunchBoltRow.ToString());

				if (mConnection.IsActive(78))
					Reporter.Value(BSStrings.LABEL_SCR_00000038, mConnection.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(79))
					Reporter.Value(BSStrings.LABEL_SCR_00000039, mConnection.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString());

				Reporter.TitleEnd();

				// Outer Haunch Bolt

				Reporter.TitleBegin(BSStrings.LABEL_SCR_0000004A);

				if (mConnection.IsActive(80))
					Reporter.Value(BSStrings.LABEL_SCR_0000003A, mConnection.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());

				Reporter.TitleEnd();

				// Closes the empty wrapper. The next end closes the connection properties heading.
				Reporter.TitleEnd();
			}
			Reporter.TitleEnd();


			// Stiffeners/Doublers Properties

			Reporter.TitleBegin(BSStrings.LABEL_SCR_00000099);
			{
				// Stiffener Geometry

				Reporter.TitleBegin(string.Empty); // Empty category added to remove unneccesary indentation
				// Stiffener geometry mixes three kinds of gate: a picture shown by a visibility
				// check, joint-sourced description and length rows shown by their own visibility
				// checks, and connection rows gated by indices 81 to 93.
				Reporter.TitleBegin(BSStrings.LABEL_JOA_00000007);


				if (mConnection.cnxTransverseStiffeners_Visible())
					Reporter.Bitmap(string.Empty, "cnxTransverseStiffeners.bmp");

				// The description text comes from the joint, but whether it appears is decided by
				// the connection.
				if (mConnection.TransStiffenerDescription_Visible())
					Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.TransStiffenerDescription);

				if (mConnection.IsActive(81))
					Reporter.Value(BSStrings.LABEL_SCR_00000082, LanguageReport.Description(mConnection.TransverseStiffenersLocation));

				if (mConnection.IsActive(82))
					Reporter.Value(BSStrings.LABEL_SCR_00000083, mConnection.IsFullDepth.ToYesNoString());

				if (mConnection.IsActive(83))
					Reporter.Value(BSStrings.LABEL_SCR_00000084, mConnection.IsSloped.ToYesNoString());

				if (mConnection.IsActive(84))
					Reporter.Value(BSStrings.LABEL_SCR_00000085, mConnection.IsCapPlate.ToYesNoString());

				// Uses the same FromSample path with a mm sample as the plate width, but here only
				// when the length visibility check is true.
				if (mConnection.TransStiffenerLength_Visible())
					Reporter.Value(BSStrings.LABEL_SCR_00000016, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(85))
					Reporter.Value(BSStrings.LABEL_SCR_00000086, mConnection.Ls.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(86))
					Reporter.Value(BSStrings.LABEL_SCR_00000087, mConnection.Bs.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(87))
					Reporter.Value(BSStrings.LABEL_SCR_00000088, mConnection.CcLength.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(88))
					Reporter.Value(BSStrings.LABEL_SCR_00000089, mConnection.CcWidth.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(89))
					Reporter.Value(BSStrings.LABEL_SCR_0000008A, mConnection.Ts.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(90))
					Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.StiffenersMaterial);

				if (mConnection.IsActive(91))
					Reporter.Value(BSStrings.LABEL_SCR_0000008B, LanguageReport.Description(mConnection.StiffenerWeldType));

				if (mConnection.IsActive(92))
					Reporter.Value(BSStrings.LABEL_SCR_0000008C, mConnection.StiffenersWeld);

				if (mConnection.IsActive(93))
					Reporter.Value(BSStrings.LABEL_SCR_0000008D, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());

				Reporter.TitleEnd();


				// Rib Stiffener Geometry

				Reporter.TitleBegin(BSStrings.LABEL_SCR_00000101);

				// Rib group: a joint description under a visibility check, then rows 94 to 107.
				// The five location rows are separate yes/no rows, each gated on its own, so any
				// subset of them can appear.
				if (mConnection.RibStiffenerDescription_Visible())
					Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.RibStiffenerDescription);

				if (mConnection.IsActive(94))
					Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.RibMaterial);

				if (mConnection.IsActive(95))
					Reporter.Value(BSStrings.LABEL_SCR_000000F8, mConnection.RibStiffenerLocation1.ToYesNoString());

				if (mConnection.IsActive(96))
					Reporter.Value(BSStrings.LABEL_SCR_000000F9, mConnection.RibStiffenerLocation2.ToYesNoString());

				if (mConnection.IsActive(97))
					Reporter.Value(BSStrings.LABEL_SCR_000000FA, mConnection.RibStiffenerLocation3.ToYesNoString());

				if (mConnection.IsActive(98))
					Reporter.Value(BSStrings.LABEL_SCR_000000FB, mConnection.RibStiffenerLocation4.ToYesNoString());

				if (mConnection.IsActive(99))
					Reporter.Value(BSStrings.LABEL_SCR_000000FC, mConnection.RibStiffenerLocation5.ToYesNoString());

				// Reuses the full-depth label from the transverse stiffener group.
				if (mConnection.IsActive(100))
					Reporter.Value(BSStrings.LABEL_SCR_00000083, mConnection.IsRibStiffenersFullDepth.ToYesNoString());

				if (mConnection.IsActive(101))
					Reporter.Value(BSStrings.LABEL_SCR_000000FD, mConnection.RibLength.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(102))
					Reporter.Value(BSStrings.LABEL_SCR_000000FE, mConnection.RibWidth.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(103))
					Reporter.Value(BSStrings.LABEL_SCR_000000FF, mConnection.RibCornerClips.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(104))
					Reporter.Value(BSStrings.LABEL_SCR_00000100, mConnection.RibTp.ToUnitSystem().ToSmartString());

				// Rib weld rows use the same type, weld and size labels as the transverse
				// stiffener weld rows.
				if (mConnection.IsActive(105))
					Reporter.Value(BSStrings.LABEL_SCR_0000008B, LanguageReport.Description(mConnection.RibWeldType));

				if (mConnection.IsActive(106))
					Reporter.Value(BSStrings.LABEL_SCR_0000008C, mConnection.RibWeld);

				if (mConnection.IsActive(107))
					Reporter.Value(BSStrings.LABEL_SCR_0000008D, mConnection.RibWeldSize.ToUnitSystem().ToSmartString());

				Reporter.TitleEnd();


				// Stiffeners/Doublers Geometry

				Reporter.TitleBegin(BSStrings.LABEL_SCR_00000096);

				// Panel zone group: three independent picture checks, then two joint descriptions
				// that share one label, so that label appears twice if both checks are true, then
				// rows 108 to 121.
				if (mConnection.cnxDiagonalStiffener_Visible())
					Reporter.Bitmap(string.Empty, "cnxDiagonalStiffener.bmp");

				if (mConnection.cnxDoubler_Visible())
					Reporter.Bitmap(string.Empty, "cnxDoubler.bmp");

				if (mConnection.cnxMorris_Visible())
					Reporter.Bitmap(string.Empty, "cnxMorris.bmp");

				if (mConnection.PanelZoneStiffenerDescription_Visible())
					Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.PanelZoneStiffenerDescription);

				if (mConnection.PanelZoneBSDiagonalStiffenerDescription_Visible())
					Reporter.Value(BSStrings.LABEL_SCR_00000014, mJoint.PanelZoneBSDiagonalStiffenerDescription);

				if (mConnection.IsActive(108))
					Reporter.Value(BSStrings.LABEL_SCR_0000008E, LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));

				if (mConnection.IsActive(109))
					Reporter.Value(BSStrings.LABEL_SCR_0000008F, LanguageReport.Description(mConnection.MorrisStiffenerLocation));

				if (mConnection.IsActive(110))
					Reporter.Value(BSStrings.LABEL_SCR_00000082, LanguageReport.Description(mConnection.DoublerLocation));

				if (mConnection.IsActive(111))
					Reporter.Value(BSStrings.LABEL_SCR_00000090, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(112))
					Reporter.Value(BSStrings.LABEL_SCR_00000091, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(113))
					Reporter.Value(BSStrings.LABEL_SCR_00000088, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(114))
					Reporter.Value(BSStrings.LABEL_SCR_00000089, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(115))
					Reporter.Value(BSStrings.LABEL_SCR_00000092, mConnection.DoublersFlush.ToYesNoString());

				if (mConnection.IsActive(116))
					Reporter.Value(BSStrings.LABEL_SCR_00000093, mConnection.DoublersExtensionLength.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(117))
					Reporter.Value(BSStrings.LABEL_SCR_00000094, mConnection.MorrisStiffenerHorizontalLength.ToUnitSystem().ToSmartString());

				if (mConnection.IsActive(118))
					Reporter.Value(BSStrings.LABEL_SCR_00000062, mConnection.WebStiffenerMaterial);

				// The weld type label here differs from the other two stiffener groups, while the
				// weld and size labels are shared with them.
				if (mConnection.IsActive(119))
					Reporter.Value(BSStrings.LABEL_JOA_0000000C, LanguageReport.Description(mConnection.WebStiffenerWeldType));

				if (mConnection.IsActive(120))
					Reporter.Value(BSStrings.LABEL_SCR_0000008C, mConnection.WebStiffenerWeld);

				if (mConnection.IsActive(121))
					Reporter.Value(BSStrings.LABEL_SCR_0000008D, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());

				// Closes the panel zone heading. The next two ends close the empty wrapper and the
				// last top-level heading, leaving nesting where Run began.
				Reporter.TitleEnd();
				Reporter.TitleEnd();
			}
			Reporter.TitleEnd();
		}
	}
}
