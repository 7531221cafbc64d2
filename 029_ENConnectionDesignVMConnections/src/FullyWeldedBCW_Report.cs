/*
 * Builds a nested report of a welded connection by sending titles, bitmaps and labelled values to
 * a reporter callback. The constructor keeps the connection and joint, and Run walks a fixed
 * outline where each TitleBegin must be matched by a TitleEnd, so the calls have to stay balanced.
 * Most values are written only when the connection reports their numbered field as active. Lengths
 * are converted to the current unit system before formatting. A few values come from the joint,
 * two of them written with no check at all.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
	public class FullyWeldedBCW_Report : IConnectionDataReport
	{
		/// <summary>
		/// Source of the field activity checks, the visibility checks and most reported values.
		/// </summary>
		private readonly FullyWeldedBCW mConnection;
		/// <summary>
		/// Source of the description, the vertical extension plate thickness and the flange weld
		/// type.
		/// </summary>
		private readonly DWJoint mJoint;
		public FullyWeldedBCW_Report(FullyWeldedBCW Connection, DWJoint Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}

		public void Run(IDataReporterCallback Reporter)
		{
			// Three titles open here. The innermost closes after the drawings, and the other two
			// close after an empty sub-title, returning the outline to the top level before the
			// next section.
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
			// The flange drawing appears only when the connection marks it visible, while the
			// second drawing is always added.
			if (mConnection.ENDWeldedFlangesFlangeHss_Visible())
			{
				Reporter.Bitmap(string.Empty, "ENDWeldedFlangesFlangeHss.bmp");
			}
			Reporter.Bitmap(string.Empty, "ENFullyWeldedFlangesWeb.bmp");
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// This section holds three headings with nothing under them, each opened and closed
			// straight away.
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
			// The field IDs run in order from 34 to 55 across the whole report, so an added or
			// reordered value needs its own matching id.
			if (mConnection.IsActive(34))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000A3, mConnection.BeamSection);
			}
			if (mConnection.IsActive(35))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000000A4, mConnection.BeamPlateMaterial);
			}
			if (mConnection.IsActive(36))
			{
				// The angle is formatted as text with no unit conversion, unlike the length values
				// below.
				Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.SlopeAngle.ToSmartString(DataType.Text));
			}
			if (mConnection.IsActive(37))
			{
				// The value is converted to the current unit system first, so it prints in the
				// user's units.
				Reporter.Value(ENStrings.LABEL_SCR_00000109, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(38))
			{
				Reporter.Value(ENStrings.LABEL_SCR_0000010A, mConnection.Setback.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(39))
			{
				Reporter.Value(ENStrings.LABEL_SCR_000001EB, LanguageReport.Description(mConnection.BeamFlangePosition));
			}
			// These calls close the first group and its heading, leaving the outer section open
			// for the second group.
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
			if (mConnection.IsActive(40))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000132, mConnection.SupportSection);
			}
			if (mConnection.IsActive(41))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000133, mConnection.SupportPlateMaterial);
			}
			if (mConnection.IsActive(42))
			{
				// The flag is rendered as a yes or no string.
				Reporter.Value(ENStrings.LABEL_SCR_0000010F, mConnection.IsColumnEnd.ToYesNoString());
			}
			if (mConnection.IsActive(43))
			{
				// This reuses the label given to the earlier flange position value.
				Reporter.Value(ENStrings.LABEL_SCR_000001EB, LanguageReport.Description(mConnection.SupportFlangePosition));
			}
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000148);
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000144);
			// The description is gated by a visibility check rather than a field id, and it is
			// read from the joint.
			if (mConnection.Description_Visible())
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.Description);
			}
			if (mConnection.IsActive(44))
			{
				Reporter.Value(ENStrings.LABEL_SCR_0000013A, mConnection.ExtensionPlateTp.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(45))
			{
				Reporter.Value(ENStrings.LABEL_SCR_0000013B, mConnection.ExtensionPlateMaterial);
			}
			if (mConnection.IsActive(46))
			{
				Reporter.Value(ENStrings.LABEL_SCR_0000013C, mConnection.ExtensionPlateWeldsWeld);
			}
			if (mConnection.IsActive(47))
			{
				Reporter.Value(ENStrings.LABEL_SCR_0000013D, mConnection.ExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(48))
			{
				Reporter.Value(ENStrings.LABEL_SCR_0000013E, mConnection.WeldColumnWeb);
			}
			if (mConnection.IsActive(49))
			{
				Reporter.Value(ENStrings.LABEL_SCR_0000013F, mConnection.WeldColumnWebSize.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(50))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000140, mConnection.BottomExtensionPlateWeldsWeld);
			}
			if (mConnection.IsActive(51))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000141, mConnection.BottomExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(52))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000142, mConnection.BottomWeldColumnWeb);
			}
			if (mConnection.IsActive(53))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000143, mConnection.BottomWeldColumnWebSize.ToUnitSystem().ToSmartString());
			}
			// This closes the first subgroup so that the next title opens as its sibling.
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_0000014B);
			// No active check guards this value. The joint thickness goes through
			// Quantity.FromSample with a parsed "0 mm" sample, then through unit conversion and
			// formatting.
			Reporter.Value(ENStrings.LABEL_SCR_0000005B, Quantity.FromSample(mJoint.VerticalExtPlateThickness, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(54))
			{
				Reporter.Value(ENStrings.LABEL_SCR_00000149, mConnection.StiffenerVerticalWeld);
			}
			if (mConnection.IsActive(55))
			{
				Reporter.Value(ENStrings.LABEL_SCR_0000014A, mConnection.StiffenerVerticalWeldSize.ToUnitSystem().ToSmartString());
			}
			// The weld type is always written and is described through LanguageReport.
			Reporter.Value(ENStrings.LABEL_SCR_00000145, LanguageReport.Description(mJoint.BeamFlangeWeldType));
			// These three calls close the last subgroup, its empty-titled parent and the section,
			// which balances the opens in this section.
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
		}
	}
}
