/*
 * Writes the input data of a DWflangesBCW connection and its DWJoint to a report through an
 * IDataReporterCallback. Run walks three top-level sections in a fixed order. It opens each nested
 * heading with TitleBegin and closes it with TitleEnd, so every child heading is closed before its
 * parent. Inside those headings, each image or value is written only when a visibility predicate
 * or an IsActive index on the connection returns true.
 */
using General.Core;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

namespace AISCConnectionDesignVM.Connections
{
	/// <summary>
	/// Keeps the connection and joint given at construction and reads their members only inside
	/// Run, so each run reports the values they hold at that moment.
	/// </summary>
	public class DWflangesBCW_Report : IConnectionDataReport
	{
		private readonly DWflangesBCW mConnection;
		private readonly DWJoint mJoint;

		public DWflangesBCW_Report(DWflangesBCW Connection, DWJoint Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}

		/// <summary>
		/// The reporter gets nesting only from the order of calls. Dropping or moving one TitleEnd
		/// would put every later entry under the wrong heading.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
				// Opens an unlabelled level between the top heading and its labelled subheadings,
				// so the LABEL_SCR_00000066 group sits one level deeper.
				Reporter.TitleBegin(string.Empty); // Empty
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
						// The two image checks are independent. If both predicates return true,
						// both bitmaps are written; if neither does, this heading has no image.
						if (mConnection.cnxDWeldedFlangesFlangeHss_Visible())
							Reporter.Bitmap(string.Empty, "cnxDWeldedFlangesFlangeHss.bmp");
						if (mConnection.cnxDWeldedFlangesWeb_Visible())
							Reporter.Bitmap(string.Empty, "cnxDWeldedFlangesWeb.bmp");
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000066
					// These two headings are opened and closed with nothing between them, so the
					// reporter gets them as headings with no entries.
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_0000005C
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_0000005D
				Reporter.TitleEnd(); // Empty
			Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000064
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
				Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
						// Each IsActive index gates exactly one entry; here indices 4 to 10 cover
						// the beam group. A false result drops that single line and leaves the
						// others in place.
						if (mConnection.IsActive(4))
							Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
						if (mConnection.IsActive(5))
							Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
						if (mConnection.IsActive(6))
							Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString());
						if (mConnection.IsActive(7))
							Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.SlopeAngle.ToSmartString());
						if (mConnection.IsActive(8))
							Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(9))
							Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(10))
							Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.BeamFlangePosition));
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000096
				Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000003
				Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
						if (mConnection.IsActive(11))
							Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
						if (mConnection.IsActive(12))
							Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
						if (mConnection.IsActive(13))
							Reporter.Value(AISCStrings.LABEL_SCR_000000E9, mConnection.IsColumnEnd.ToYesNoString());
						if (mConnection.IsActive(14))
							Reporter.Value(AISCStrings.LABEL_SCR_0000029E, LanguageReport.Description(mConnection.SupportFlangePosition));
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000096
				Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000005
			Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000065
			Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000A);
				Reporter.TitleBegin(string.Empty); // Empty
					Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
						// Visibility is decided by the connection, but the value comes from the
						// joint.
						if (mConnection.Description_Visible())
							Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.Description);
						if (mConnection.IsActive(15))
							Reporter.Value(AISCStrings.LABEL_SCR_0000011E, mConnection.ExtensionPlateTp.ToUnitSystem().ToSmartString());
						if (mConnection.IsActive(16))
							Reporter.Value(AISCStrings.LABEL_SCR_0000011F, mConnection.ExtensionPlateMaterial);
						if (mConnection.IsActive(17))
							Reporter.Value(AISCStrings.LABEL_SCR_00000263, mConnection.ExtensionPlateWeldsWeld);
						if (mConnection.IsActive(18))
							Reporter.Value(AISCStrings.LABEL_SCR_00000264, mConnection.ExtensionPlateWeldsWeldD.ToString());
						if (mConnection.IsActive(19))
							Reporter.Value(AISCStrings.LABEL_SCR_00000265, mConnection.WeldColumnWeb);
						if (mConnection.IsActive(20))
							Reporter.Value(AISCStrings.LABEL_SCR_00000266, mConnection.WeldColumnWebD.ToString());
						if (mConnection.IsActive(21))
							Reporter.Value(AISCStrings.LABEL_SCR_00000267, mConnection.BottomExtensionPlateWeldsWeld);
						if (mConnection.IsActive(22))
							Reporter.Value(AISCStrings.LABEL_SCR_00000268, mConnection.BottomExtensionPlateWeldsWeldD.ToString());
						if (mConnection.IsActive(23))
							Reporter.Value(AISCStrings.LABEL_SCR_00000269, mConnection.BottomWeldColumnWeb);
						if (mConnection.IsActive(24))
							Reporter.Value(AISCStrings.LABEL_SCR_0000026A, mConnection.BottomWeldColumnWebD.ToString());
					Reporter.TitleEnd(); // AISCStrings.LABEL_SCR_00000066
				Reporter.TitleEnd(); // Empty
			Reporter.TitleEnd(); // AISCStrings.LABEL_JOA_0000000A
		}
	}
}
