/*
 * Writes the input data of a seating-angle connection to a report callback as a tree of titled
 * sections holding label and value rows. Run opens and closes titles in matched
 * TitleBegin/TitleEnd pairs, and this builds three top-level sections. Most rows read a property
 * of the connection and appear only when IsActive with a fixed index returns true. A few rows read
 * the joint instead and are gated by the connection's _Visible methods. Length values are
 * converted to the display unit system and formatted with ToSmartString before they are written.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
	/// <summary>
	/// Report adapter that holds a connection and its joint and turns their values into calls on an
	/// IDataReporterCallback. It keeps no state beyond these two references.
	/// </summary>
	public class SeatingAngleBCF_Report : IConnectionDataReport
	{
		/// <summary>
		/// Source of nearly every reported value and of the IsActive and _Visible checks that
		/// decide which rows appear.
		/// </summary>
		private readonly SeatingAngleBCF mConnection;

		/// <summary>
		/// Source of the values the connection does not report directly: the horizontal seat
		/// length, the beam bolt row counts and the beam bolt edge distances.
		/// </summary>
		private readonly FlangeAnglesJoint mJoint;

		/// <summary>
		/// Only stores the references and does not check them. Run dereferences both, so neither
		/// may be null by the time Run is called.
		/// </summary>
		public SeatingAngleBCF_Report(SeatingAngleBCF Connection, FlangeAnglesJoint Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}

		/// <summary>
		/// Writes the whole report in one fixed order. The reporter builds nesting from call order
		/// alone, so each TitleBegin needs exactly one later TitleEnd. In this method the depth
		/// climbs to three and returns to zero three times. Adding a row means placing a gated
		/// Value call inside the right open title.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B);
			// A title with an empty label still opens a nesting level. It is closed at the second
			// of the two TitleEnd calls that finish this first section.
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
			// The two picture checks are independent, so the report can show both bitmaps, one of
			// them, or none.
			if (mConnection.ISSeatingAngleB_Visible())
			{
				Reporter.Bitmap(string.Empty, "ISSeatingAngleB.bmp");
			}
			if (mConnection.ISSeatingAngleW_Visible())
			{
				Reporter.Bitmap(string.Empty, "ISSeatingAngleW.bmp");
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
			// The index passed to IsActive selects which input field is tested. Indices rise by
			// one through this method, from 9 up to 63. Index 22 is never tested, because the seat
			// length row below it has no gate.
			if (mConnection.IsActive(9))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString());
			}
			Reporter.TitleEnd();
			// Closes the empty-label title and then the first top-level title, which brings the
			// depth back to zero.
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// Second top-level section. It holds one group for the beam and one for the support,
			// and each group opens with the same LABEL_SER_000000CC subtitle.
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F);
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
			if (mConnection.IsActive(10))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BeamSection);
			}
			if (mConnection.IsActive(11))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BeamMaterial);
			}
			if (mConnection.IsActive(12))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000D8, mConnection.HorizontalEccentricity.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(13))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000D9, mConnection.Setback.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(14))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000DA, mConnection.BeamFlangePosition.Description());
			}
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// The TitleEnd just above closes the beam group, so the support group sits at the same
			// depth as the beam group.
			Reporter.TitleBegin(ISStrings.LABEL_SER_00000005);
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
			if (mConnection.IsActive(15))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000012F, mConnection.SupportSection);
			}
			if (mConnection.IsActive(16))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000130, mConnection.SupportMaterial);
			}
			if (mConnection.IsActive(17))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000BA, mConnection.SupportFlangePosition.Description());
			}
			if (mConnection.IsActive(18))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000DF, mConnection.ColumnEnd.ToYesNoString());
			}
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// Third top-level section. It covers the seat angle first and then, from the section
			// opened with LABEL_SER_00000149, the top angle. Each angle has a properties subtitle,
			// a beam-side subtitle and a support-side subtitle.
			Reporter.TitleBegin(ISStrings.LABEL_SER_00000147);
			Reporter.TitleBegin(ISStrings.LABEL_SER_00000148);
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
			if (mConnection.IsActive(19))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000013B, mConnection.SeatAngleSection);
			}
			if (mConnection.IsActive(20))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000013C, mConnection.SeatAngleMaterial);
			}
			if (mConnection.IsActive(21))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000133, mConnection.AngleShortSideOnBeam.ToYesNoString());
			}
			// This length is written unconditionally, unlike its neighbours. It comes from the
			// joint, not the connection. The raw joint number is in the global unit system; the
			// "0 mm" sample supplies only its unit, so the display unit system shows it as the
			// other joint lengths.
			Reporter.Value(ISStrings.LABEL_SER_0000014A, Bentley.Structural.Units.Quantity.FromSample(mJoint.LengthHorizontal, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			Reporter.TitleEnd();
			// The beam-side rows reuse the label keys of the support-side rows for the matching
			// fields, such as bolts, rows, columns, spacing and edge distances. A label alone
			// therefore does not tell the two sides apart.
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
			if (mConnection.IsActive(23))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.BeamConnectionType.Description());
			}
			if (mConnection.IsActive(24))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.BeamBolts);
			}
			// The row count comes from the joint rather than the connection. Its visibility is
			// decided by a connection method instead of an IsActive index.
			if (mConnection.BeamBoltsNrow_Visible())
			{
				Reporter.Value(ISStrings.LABEL_SER_00000134, mJoint.BeamBoltsNrow.ToString());
			}
			if (mConnection.IsActive(25))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E3, mConnection.BeamBoltsNcol.ToString());
			}
			if (mConnection.AngleBeamBoltsLeH_Visible())
			{
				// Same pattern as the seat length, but with a "50 mm" sample. The joint's raw
				// number becomes a quantity carrying the sample's unit, and is then converted for
				// display.
				Reporter.Value(ISStrings.LABEL_SER_00000137, Bentley.Structural.Units.Quantity.FromSample(mJoint.AngleBeamBoltsLeH, Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm")).ToUnitSystem().ToSmartString());
			}
			if (mConnection.AngleBeamBoltsLeV_Visible())
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E7, Bentley.Structural.Units.Quantity.FromSample(mJoint.AngleBeamBoltsLeV, Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm")).ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(26))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.BeamBoltsSpaH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(27))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000F9, mConnection.BeamWeld);
			}
			if (mConnection.IsActive(28))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000013E, mConnection.BeamWeldSize.ToUnitSystem().ToSmartString());
			}
			Reporter.TitleEnd();
			// The support-side group has no joint-derived rows. Every row here is gated by
			// IsActive.
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9);
			if (mConnection.IsActive(29))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.SupportConnectionType.Description());
			}
			if (mConnection.IsActive(30))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.SupportBolts);
			}
			if (mConnection.IsActive(31))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000134, mConnection.SupportBoltsNrow.ToString());
			}
			if (mConnection.IsActive(32))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E3, mConnection.SupportBoltsNcol.ToString());
			}
			if (mConnection.IsActive(33))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.SupportBoltsSpaH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(34))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000136, mConnection.SupportBoltsSpaV.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(35))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000137, mConnection.AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(36))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(37))
			{
				// The angle and the support each get their own hole-type and vertical-slot rows,
				// gated by consecutive indices 37 to 40.
				Reporter.Value(ISStrings.LABEL_SER_000000EB, mConnection.AngleSupportBoltsHoleType.Description());
			}
			if (mConnection.IsActive(38))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000EC, mConnection.AngleSupportBoltsVertSlot.Description());
			}
			if (mConnection.IsActive(39))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000BB, mConnection.SupportBoltsHoleType.Description());
			}
			if (mConnection.IsActive(40))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000BC, mConnection.SupportBoltsVertSlot.Description());
			}
			if (mConnection.IsActive(41))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.SupportWeld);
			}
			if (mConnection.IsActive(42))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000013F, mConnection.SupportWeldSize.ToUnitSystem().ToSmartString());
			}
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// The TitleEnd above closes the seat angle section. The top angle section opens at the
			// same depth and follows the same structure.
			Reporter.TitleBegin(ISStrings.LABEL_SER_00000149);
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
			if (mConnection.IsActive(43))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000140, mConnection.TopAngleLocation.Description());
			}
			if (mConnection.IsActive(44))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000141, mConnection.TopAngleSection);
			}
			if (mConnection.IsActive(45))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000142, mConnection.TopAngleMaterial);
			}
			if (mConnection.IsActive(46))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000143, mConnection.TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(47))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000133, mConnection.TopAngleShortSideOnBeam.ToYesNoString());
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
			if (mConnection.IsActive(48))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.TopAngleBeamConnectionType.Description());
			}
			if (mConnection.IsActive(49))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.TopAngleBeamBolts);
			}
			// Mirrors the seat angle beam bolts: the row count is read from the joint and gated by
			// a _Visible method.
			if (mConnection.TopAngleBeamBoltsNrow_Visible())
			{
				Reporter.Value(ISStrings.LABEL_SER_00000134, mJoint.TopAngleBeamBoltsNrow.ToString());
			}
			if (mConnection.IsActive(50))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E3, mConnection.TopAngleBeamBoltsNcol.ToString());
			}
			if (mConnection.IsActive(51))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(52))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000137, mConnection.TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(53))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(54))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000F9, mConnection.TopAngleBeamWeld);
			}
			if (mConnection.IsActive(55))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000144, mConnection.TopAngleBeamWeldSize.ToUnitSystem().ToSmartString());
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9);
			if (mConnection.IsActive(56))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.TopAngleSupportConnectionType.Description());
			}
			if (mConnection.IsActive(57))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.TopAngleSupportBolts);
			}
			// This support-side group has no row-count entry. Its column count is written under
			// LABEL_SER_00000145, not the LABEL_SER_000000E3 key used for column counts in the
			// other groups.
			if (mConnection.IsActive(58))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000145, mConnection.TopAngleSupportBoltsNcol.ToString());
			}
			if (mConnection.IsActive(59))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(60))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000137, mConnection.TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(61))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(62))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.TopAngleSupportWeld);
			}
			if (mConnection.IsActive(63))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000146, mConnection.TopAngleSupportWeldSize.ToUnitSystem().ToSmartString());
			}
			// The last three TitleEnd calls close the top-angle support group, the top angle
			// section and the third top-level section, which leaves the reporter at depth zero.
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
		}
	}
}
