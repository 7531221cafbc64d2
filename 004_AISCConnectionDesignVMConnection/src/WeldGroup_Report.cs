/*
 * Writes a weld group's report as two nested sections: a drawing section holding the shape images
 * whose visibility checks pass, then an input section listing the weld, its size, the group type,
 * a yes/no shear option and three fillet sizes. Each input value appears only when its IsActive
 * slot is set, and quantities are converted to the current unit system before display.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
	/// <summary>
	/// Stores a weld group connection and its joint and writes their data on each Run call, keeping
	/// no state between calls.
	/// </summary>
	public class WeldGroup_Report : IConnectionDataReport
	{
		private readonly WeldGroup mConnection;

		private readonly WeldGroupJoint mJoint;

		public WeldGroup_Report(WeldGroup Connection, WeldGroupJoint Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}

		/// <summary>
		/// The nine bitmap checks are independent, so several images can appear if more than one
		/// check passes; the output order is fixed by the order of the checks.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
			if (mConnection.LineWeldGroupAISC_Visible())
				Reporter.Bitmap(string.Empty, "LineWeldGroupAISC.bmp");
			if (mConnection.DoubleLineWeldGroupAISC_Visible())
				Reporter.Bitmap(string.Empty, "DoubleLineWeldGroupAISC.bmp");
			if (mConnection.ChannelsToeToToeVertWeldGroupAISC_Visible())
				Reporter.Bitmap(string.Empty, "ChannelsToeToToeVertWeldGroupAISC.bmp");
			if (mConnection.ChannelsToeToToeHorzWeldGroupAISC_Visible())
				Reporter.Bitmap(string.Empty, "ChannelsToeToToeHorzWeldGroupAISC.bmp");
			if (mConnection.ChannelsUnequalFlangesWeldGroupAISC_Visible())
				Reporter.Bitmap(string.Empty, "ChannelsUnequalFlangesWeldGroupAISC.bmp");
			if (mConnection.ChannelsWithLipsWeldGroupAISC_Visible())
				Reporter.Bitmap(string.Empty, "ChannelsWithLipsWeldGroupAISC.bmp");
			if (mConnection.RectangleWeldGroupAISC_Visible())
				Reporter.Bitmap(string.Empty, "RectangleWeldGroupAISC.bmp");
			if (mConnection.ISectionWeldGroupAISC_Visible())
				Reporter.Bitmap(string.Empty, "ISectionWeldGroupAISC.bmp");
			if (mConnection.CircularWeldGroupAISC_Visible())
				Reporter.Bitmap(string.Empty, "CircularWeldGroupAISC.bmp");
			Reporter.TitleEnd();
			// These two headings are opened and closed with nothing written between them.
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
			Reporter.TitleEnd();
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();

			Reporter.TitleBegin(AISCStrings.LABEL_CAR_00000007);
			// An empty title adds a nesting level without heading text, which places the input
			// values one level deeper, as in the drawing section.
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
			if (mConnection.IsActive(4))
				Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.Weld);
			if (mConnection.IsActive(5))
				Reporter.Value(AISCStrings.LABEL_CAR_00000001, mConnection.WeldD.ToString());
			if (mConnection.IsActive(6))
				Reporter.Value(AISCStrings.LABEL_CAR_00000002, LanguageReport.Description(mConnection.WeldGroupType));
			if (mConnection.IsActive(7))
				Reporter.Value(AISCStrings.LABEL_CAR_00000003, mConnection.ShearResistedForAlignedElementsOnly.ToYesNoString());
			// The three fillet sizes are quantities and go through unit conversion, whereas the
			// weld size above is written with plain ToString.
			if (mConnection.IsActive(8))
				Reporter.Value(AISCStrings.LABEL_CAR_00000008, mConnection.FilletGroupWeldSizeD.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(9))
				Reporter.Value(AISCStrings.LABEL_CAR_00000009, mConnection.FilletGroupWeldSizeB.ToUnitSystem().ToSmartString());
			if (mConnection.IsActive(10))
				Reporter.Value(AISCStrings.LABEL_CAR_0000000A, mConnection.FilletGroupWeldSizeA.ToUnitSystem().ToSmartString());
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// The last three ends close the labelled level, the empty-titled level and the
			// section, so the reporter's depth returns to zero.
			Reporter.TitleEnd();
		}
	}
}
