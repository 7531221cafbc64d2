/*
 * Writes a fixed, nested outline of an unstiffened seated beam connection to a report callback: a
 * drawing section, a beam and support member section, and a connection section split into
 * seat-angle and top-angle groups. Values come mostly from the USeatBCW settings, each shown only
 * when its IsActive slot or a matching _Visible check passes. A few row counts, edge distances and
 * a horizontal length are read from the UnstiffenedSeatedJoint instead. Every TitleBegin is paired
 * with a TitleEnd, so the reporter's nesting depth is back to zero when Run returns.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
	/// <summary>
	/// Holds a connection and its joint and streams their data through IDataReporterCallback when
	/// Run is called; it keeps no other state, so Run can be called again and gives the same output
	/// for unchanged inputs.
	/// </summary>
	public class USeatBCW_Report : IConnectionDataReport
	{
		/// <summary>
		/// Supplies most reported values and every visibility decision (IsActive slots and the
		/// _Visible methods), including those that gate values read from the joint.
		/// </summary>
		private readonly USeatBCW mConnection;

		/// <summary>
		/// Supplies only the seat and top-angle beam row counts, the seat edge distances and the
		/// horizontal length; it is dereferenced unconditionally at the horizontal-length line, so
		/// it must be non-null when Run executes.
		/// </summary>
		private readonly UnstiffenedSeatedJoint mJoint;

		/// <summary>
		/// Stores both references as given, with no null checks, so a null argument only fails
		/// later inside Run.
		/// </summary>
		public USeatBCW_Report(USeatBCW Connection, UnstiffenedSeatedJoint Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}

		/// <summary>
		/// Output order is the call order here, and the nesting depends on exact
		/// TitleBegin/TitleEnd pairing; adding a begin without its end would shift every later
		/// section one level deeper.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
			// The empty title opens a nesting level with no heading text, so the drawing heading
			// below sits two levels inside the first section.
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
			// Each bitmap check is independent, so every image whose check passes is added, in
			// this order.
			if (mConnection.CnxSeatedUnstB_Visible())
				Reporter.Bitmap(string.Empty, "CnxSeatedUnstB.bmp");
			if (mConnection.CnxSeatedUnstWHss_Visible())
				Reporter.Bitmap(string.Empty, "CnxSeatedUnstWHss.bmp");
			if (mConnection.CnxSeatedUnstW_Visible())
				Reporter.Bitmap(string.Empty, "CnxSeatedUnstW.bmp");
			Reporter.TitleEnd();
			// These three headings are opened and closed with nothing written between them.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
			Reporter.TitleEnd();
			// These two ends close the empty-titled level and the first section, bringing the
			// depth back to zero before the members section.
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
			// Each numbered IsActive slot gates exactly one value; a field whose slot is inactive
			// is left out entirely, with no placeholder row.
			if (mConnection.IsActive(7))
				Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
			if (mConnection.IsActive(8))
				Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
			if (mConnection.IsActive(9))
				Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(10))
				Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
			if (mConnection.IsActive(11))
				Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
			if (mConnection.IsActive(12))
				Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000012);
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000024B);
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
			if (mConnection.IsActive(13))
				Reporter.Value(AISCStrings.LABEL_SCR_00000247, mConnection.SeatAngle);
			if (mConnection.IsActive(14))
				Reporter.Value(AISCStrings.LABEL_SCR_00000248, mConnection.SeatPlateMaterial);
			if (mConnection.IsActive(15))
				Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.SeatShortSideOnBeam.ToYesNoString());
			if (mConnection.IsActive(16))
				Reporter.Value(AISCStrings.LABEL_SCR_00000249, mConnection.SeatC.ToUnitSystem().ToSmartString());
			// Unlike its neighbours, this horizontal length is always written; the joint value is
			// passed through Quantity.FromSample with a parsed zero-inch sample before the same
			// ToUnitSystem/ToSmartString formatting the connection quantities use.
			Reporter.Value(AISCStrings.LABEL_SCR_0000029D, Quantity.FromSample(mJoint.LengthHorizontal, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);
			if (mConnection.IsActive(17))
				Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.SeatBoltsbeamBolted));
			if (mConnection.IsActive(18))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SeatBoltsbeamBolt);
			// Visibility is decided by the connection, but the row count and the two edge
			// distances that follow are read from the joint, the distances wrapped the same way as
			// the horizontal length.
			if (mConnection.SeatAngleBeamNrow_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, mJoint.SeatAngleBeamNrow.ToString());
			if (mConnection.IsActive(19))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.SeatBoltsbeamNcol.ToString());
			if (mConnection.SeatAngleBeamLeH_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_000000DA, Quantity.FromSample(mJoint.SeatAngleBeamLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
			if (mConnection.SeatAngleBeamLeV_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_000000D9, Quantity.FromSample(mJoint.SeatAngleBeamLeV, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(20))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SeatBoltsbeamSpah.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(21))
				Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.SeatWeldsbeamWeld);
			if (mConnection.IsActive(22))
				Reporter.Value(AISCStrings.LABEL_SCR_0000008E, mConnection.SeatWeldsbeamWeldD.ToString());
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099);
			if (mConnection.IsActive(23))
				Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.SeatPlateBoltsBolted));
			if (mConnection.IsActive(24))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SeatPlateBoltsBolt);
			// The same row-count label is reused here, but this value comes from the connection's
			// Nrow rather than from the joint.
			if (mConnection.IsActive(25))
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.Nrow.ToString());
			if (mConnection.IsActive(26))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.SeatPlateBoltsNcol.ToString());
			if (mConnection.IsActive(27))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SeatPlateBoltsSpah.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(28))
				Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.Leh.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(29))
				Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.Spav.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(30))
				Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(31))
				Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(mConnection.SeatPlateBoltHT));
			if (mConnection.IsActive(32))
				Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(mConnection.SeatPlateBoltVertSlot));
			if (mConnection.IsActive(33))
				Reporter.Value(AISCStrings.LABEL_SCR_00000091, LanguageReport.Description(mConnection.SupportPlateBoltHT));
			if (mConnection.IsActive(34))
				Reporter.Value(AISCStrings.LABEL_SCR_00000092, LanguageReport.Description(mConnection.SupportPlateBoltVertSlot));
			if (mConnection.IsActive(35))
				Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.SeatPlateWeldsWeld);
			if (mConnection.IsActive(36))
				Reporter.Value(AISCStrings.LABEL_SCR_00000094, mConnection.SeatPlateWeldsWeldD.ToString());
			Reporter.TitleEnd();
			// The first end closes the seat's support-side bolt group and the second the seat
			// group, leaving the connection section opened above still open so the top-angle group
			// is nested beside the seat group.
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000244);
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
			if (mConnection.IsActive(37))
				Reporter.Value(AISCStrings.LABEL_SCR_0000023F, LanguageReport.Description(mConnection.TopAngleLocation));
			if (mConnection.IsActive(38))
				Reporter.Value(AISCStrings.LABEL_SCR_00000240, mConnection.TopAngle);
			if (mConnection.IsActive(39))
				Reporter.Value(AISCStrings.LABEL_SCR_00000241, mConnection.TopPlateMaterial);
			if (mConnection.IsActive(40))
				Reporter.Value(AISCStrings.LABEL_SCR_00000242, mConnection.TopC.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(41))
				Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.TopShortSideOnBeam.ToYesNoString());
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);
			if (mConnection.IsActive(42))
				Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.TopBoltsbeamBolted));
			if (mConnection.IsActive(43))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.TopBoltsbeamBolt);
			// As in the seat group, the row count comes from the joint while its visibility comes
			// from the connection; the remaining top-angle values are connection settings.
			if (mConnection.TopAngleBeamNrow_Visible())
				Reporter.Value(AISCStrings.LABEL_SCR_00000081, mJoint.TopAngleBeamNrow.ToString());
			if (mConnection.IsActive(44))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.TopBoltsbeamNcol.ToString());
			if (mConnection.IsActive(45))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.TopBoltsbeamSpah.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(46))
				Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.TopBeamLeh.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(47))
				Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.TopLev.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(48))
				Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.TopWeldsbeam);
			if (mConnection.IsActive(49))
				Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.TopWeldsbeamWeldD.ToString());
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099);
			if (mConnection.IsActive(50))
				Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.TopPlateBoltsBolted));
			if (mConnection.IsActive(51))
				Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.TopPlateBoltsBolt);
			if (mConnection.IsActive(52))
				Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.TopPlateBoltsNcol.ToString());
			if (mConnection.IsActive(53))
				Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.TopPlateBoltsSpah.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(54))
				Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.TopPlateLeh.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(55))
				Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.TopPlateLeV.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(56))
				Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.TopPlateWeldsWeld);
			if (mConnection.IsActive(57))
				Reporter.Value(AISCStrings.LABEL_SCR_0000023E, mConnection.TopPlateWeldsWeldD.ToString());
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// These three ends close the support-side bolt group, the top-angle group and the
			// connection section, returning the depth to zero.
			Reporter.TitleEnd();
		}
	}
}
