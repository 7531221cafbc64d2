/*
 * Writes the CS4Angles connection's input data to a report callback as a tree of titled sections.
 * Run opens four top-level sections in turn, each nested three levels deep through
 * TitleBegin/TitleEnd pairs. It fills the innermost levels with label-value rows read from the
 * connection. Each row is emitted only when the connection's IsActive check for that row's index
 * passes. The joint given to the constructor is stored alongside the connection.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using General.Core;
using static ENConnectionDesign.LanguageStrings.ENStrings;
using static ENConnectionDesign.LanguageStrings.LanguageReport;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Keeps the connection and joint passed to the constructor and holds no other state, so each
    /// Run call replays whatever the connection currently holds into the callback.
    /// </summary>
    public class CS4Angles_Report : IConnectionDataReport
    {
		/// <summary>
		/// Source of every reported value and of the IsActive checks that decide which rows appear.
		/// </summary>
		private readonly CS4Angles mConnection;
		private readonly ColumnWebCleatAngleSpliceJoint mJoint;

		public CS4Angles_Report(CS4Angles Connection, ColumnWebCleatAngleSpliceJoint Joint)
		{
			this.mConnection = Connection;
			this.mJoint = Joint;
		}

		/// <summary>
		/// Every TitleBegin is matched by a TitleEnd before Run returns, so the callback's nesting
		/// ends where it started. A new section needs its own matching pair at the right depth, or
		/// later sections land under the wrong parent. Values become strings here: lengths through
		/// ToUnitSystem().ToSmartString(), enums through Description(), the flag through
		/// ToYesNoString() and counts through ToString().
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			// The first top-level section is an untitled group. It holds a titled section with the
			// connection bitmap, then two titles that are opened and closed with nothing between
			// them, so those two appear as headings only.
			Reporter.TitleBegin(LABEL_SCR_00000094);
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(LABEL_SCR_00000097);
			Reporter.Bitmap(string.Empty, "ENWebCleatAnglesCS.bmp");
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_00000083);
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_00000084);
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// The second top-level section has the same untitled-group shape, with three
			// heading-only entries; no connection data is read here.
			Reporter.TitleBegin(LABEL_SCR_00000095);
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(LABEL_SCR_00000087);
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_00000088);
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_00000089);
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// The member data section holds a top column group, then a bottom column group, each
			// with the same three row labels, so only the enclosing group title tells the two
			// apart in the output.
			Reporter.TitleBegin(LABEL_SCR_00000096);
			Reporter.TitleBegin(LABEL_SCR_0000012F);
			Reporter.TitleBegin(LABEL_SCR_00000087);
			// IsActive indices run from 36 through 68 in output order, one per row; changing an
			// index changes whether a row appears, not where it appears.
			if (mConnection.IsActive(36))
			{
				Reporter.Value(LABEL_SCR_00000048, mConnection.TopColumnSection);
			}
			if (mConnection.IsActive(37))
			{
				Reporter.Value(LABEL_SCR_00000049, mConnection.TopColumnPlateMaterial);
			}
			if (mConnection.IsActive(38))
			{
				Reporter.Value(LABEL_SCR_000001EA, mConnection.TopColumnFlangePosition.Description());
			}
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_00000130);
			Reporter.TitleBegin(LABEL_SCR_00000087);
			if (mConnection.IsActive(39))
			{
				Reporter.Value(LABEL_SCR_00000048, mConnection.BotColumnSection);
			}
			if (mConnection.IsActive(40))
			{
				Reporter.Value(LABEL_SCR_00000049, mConnection.BotColumnPlateMaterial);
			}
			if (mConnection.IsActive(41))
			{
				Reporter.Value(LABEL_SCR_000001EA, mConnection.BottomColumnFlangePosition.Description());
			}
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// The angle cleat section holds the cleat properties, then the cleat-to-column bolt
			// group, the connection bolt group and the bearing plate group, all under one untitled
			// group.
			Reporter.TitleBegin(LABEL_SCR_00000131);
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(LABEL_SCR_00000097);
			if (mConnection.IsActive(42))
			{
				Reporter.Value(LABEL_SCR_00000124, mConnection.ShortSideOnBeam.ToYesNoString());
			}
			if (mConnection.IsActive(43))
			{
				Reporter.Value(LABEL_SCR_00000048, mConnection.AngleCleatSection);
			}
			if (mConnection.IsActive(44))
			{
				Reporter.Value(LABEL_SCR_00000049, mConnection.AngleCleatMaterial);
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_0000012C);
			// The column bolt group reuses the row labels of the connection bolt group below it.
			// It adds two rows, indices 54 and 55, for the hole type and vertical slot on the
			// column side.
			if (mConnection.IsActive(45))
			{
				Reporter.Value(LABEL_SCR_000000BA, mConnection.AngleCleatColumnBolts);
			}
			if (mConnection.IsActive(46))
			{
				Reporter.Value(LABEL_SCR_00000114, mConnection.AngleConnectorColumnNrows.ToString());
			}
			if (mConnection.IsActive(47))
			{
				Reporter.Value(LABEL_SCR_00000113, mConnection.AngleConnectorColumnNcols.ToString());
			}
			if (mConnection.IsActive(48))
			{
				Reporter.Value(LABEL_SCR_00000116, mConnection.AngleConnectorColumnSpaV.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(49))
			{
				Reporter.Value(LABEL_SCR_00000115, mConnection.AngleConnectorColumnSpaH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(50))
			{
				Reporter.Value(LABEL_SCR_00000125, mConnection.AngleConnectorColumnLeh.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(51))
			{
				Reporter.Value(LABEL_SCR_00000126, mConnection.AngleConnectorColumnLev.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(52))
			{
				Reporter.Value(LABEL_SCR_0000011B, mConnection.AngleCleatColumnHoleType.Description());
			}
			if (mConnection.IsActive(53))
			{
				Reporter.Value(LABEL_SCR_0000011C, mConnection.AngleCleatColumnVertSlot.Description());
			}
			if (mConnection.IsActive(54))
			{
				Reporter.Value(LABEL_SCR_00000127, mConnection.ColumnHoleType.Description());
			}
			if (mConnection.IsActive(55))
			{
				Reporter.Value(LABEL_SCR_00000128, mConnection.ColumnVertSlot.Description());
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_0000012D);
			if (mConnection.IsActive(56))
			{
				Reporter.Value(LABEL_SCR_000000BA, mConnection.ConnectionAngleCleatBolts);
			}
			if (mConnection.IsActive(57))
			{
				Reporter.Value(LABEL_SCR_00000114, mConnection.ConnectionAngleConnectorNrows.ToString());
			}
			if (mConnection.IsActive(58))
			{
				Reporter.Value(LABEL_SCR_00000113, mConnection.ConnectionAngleConnectorNcols.ToString());
			}
			if (mConnection.IsActive(59))
			{
				Reporter.Value(LABEL_SCR_00000116, mConnection.ConnectionAngleConnectorSpaV.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(60))
			{
				Reporter.Value(LABEL_SCR_00000115, mConnection.ConnectionAngleConnectorSpaH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(61))
			{
				Reporter.Value(LABEL_SCR_00000125, mConnection.ConnectionAngleConnectorLeh.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(62))
			{
				Reporter.Value(LABEL_SCR_00000126, mConnection.ConnectionAngleConnectorLev.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(63))
			{
				Reporter.Value(LABEL_SCR_0000011B, mConnection.ConnectionAngleCleatHoleType.Description());
			}
			if (mConnection.IsActive(64))
			{
				Reporter.Value(LABEL_SCR_0000011C, mConnection.ConnectionAngleCleatVertSlot.Description());
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_0000012E);
			if (mConnection.IsActive(65))
			{
				Reporter.Value(LABEL_SCR_00000049, mConnection.BearingPlateMaterial);
			}
			if (mConnection.IsActive(66))
			{
				Reporter.Value(LABEL_SCR_00000129, mConnection.BearingPlateThickness.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(67))
			{
				Reporter.Value(LABEL_SCR_0000012A, mConnection.BearingPlateHoleType.Description());
			}
			if (mConnection.IsActive(68))
			{
				Reporter.Value(LABEL_SCR_0000012B, mConnection.BearingPlateVertSlot.Description());
			}
			Reporter.TitleEnd();
			// Closes the untitled group and then the angle cleat section, bringing the nesting
			// back to the top level.
			Reporter.TitleEnd();
			Reporter.TitleEnd();
		}
	}
}
