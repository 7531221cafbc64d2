/*
 * Builds a report of a cleat-angle connection's input data by driving an IDataReporterCallback
 * through a fixed sequence of TitleBegin, Value, Bitmap and TitleEnd calls. Run reads most values
 * from the CleatAngleBCW given to the constructor and two lengths from the ClipAngleJoint. It
 * skips each row or image whose IsActive or visibility check returns false. Heading nesting
 * follows the order of the calls, not the braces in the source, so any added TitleBegin needs a
 * matching TitleEnd in the right place. Lengths are converted to the current unit system before
 * formatting, while enums, flags and counts use their own text forms.
 */
using System;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Connections;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesignVM.Connections
{
	public class CleatAngleBCW_Report : IConnectionDataReport
	{
		/// <summary>
		/// Supplies the reported inputs and answers every IsActive and visibility check that
		/// decides which rows and images are written.
		/// </summary>
		private readonly CleatAngleBCW mConnection;

		/// <summary>
		/// Read only for the connector angle length and the joint's top-edge distance, and only
		/// when the matching visibility checks on mConnection pass.
		/// </summary>
		private readonly ClipAngleJoint mJoint;

		/// <summary>
		/// Stores both references without checks; Run dereferences the connection at its first
		/// check, while the joint is touched only inside the two visibility-guarded rows.
		/// </summary>
		public CleatAngleBCW_Report(CleatAngleBCW Connection, ClipAngleJoint Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}

		/// <summary>
		/// Each TitleBegin opens a level under the last unclosed one. The begin and end counts
		/// balance, so the report finishes back at the top level. Run changes no state of this
		/// class.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
			{
				Reporter.TitleBegin(string.Empty);
				{
					Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
					{
						// The picture checks are independent, so zero, one or several images may
						// appear under this heading, depending on what mConnection reports.
						if (mConnection.ENCleatDoubleAngle_Visible())
							Reporter.Bitmap(string.Empty, "ENCleatDoubleAngle.bmp");
						if (mConnection.ENCleatSingleAngle_Visible())
							Reporter.Bitmap(string.Empty, "ENCleatSingleAngle.bmp");
						if (mConnection.ENCleatAngleBCW_Visible())
							Reporter.Bitmap(string.Empty, "ENCleatAngleBCW.bmp");
						if (mConnection.ENCleatAngleRHSBCW_Visible())
							Reporter.Bitmap(string.Empty, "ENCleatAngleRHSBCW.bmp");
					}
					Reporter.TitleEnd();
					// A heading begun and ended at once appears with no content beneath it.
					Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
					Reporter.TitleEnd();
					Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
					Reporter.TitleEnd();
				}
				Reporter.TitleEnd();
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);
			{
				Reporter.TitleBegin(string.Empty);
				{
					Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
					Reporter.TitleEnd();
					Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
					Reporter.TitleEnd();
					Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
					Reporter.TitleEnd();
				}
				Reporter.TitleEnd();
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
			{
				Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);
				{
					// This heading has no TitleEnd inside the block; the TitleEnd after the rows
					// below closes it, so those rows are listed under it.
					Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
					// Each row is written only when IsActive returns true for its integer key. The
					// keys run in order from 41 to 84 across the report, and a false result omits
					// the row with no placeholder.
					if (mConnection.IsActive(41))
						Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.BeamSection);
					if (mConnection.IsActive(42))
						Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.BeamPlateMaterial);
					if (mConnection.IsActive(43))
						Reporter.Value(ENStrings.LABEL_SCR_000000A7, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
					if (mConnection.IsActive(44))
						Reporter.Value(ENStrings.LABEL_SCR_000000DD, mConnection.SkewAngle.ToSmartString());
					if (mConnection.IsActive(45))
						Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.SlopeAngle.ToSmartString());
					if (mConnection.IsActive(46))
						Reporter.Value(ENStrings.LABEL_SCR_00000109, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
					if (mConnection.IsActive(47))
						Reporter.Value(ENStrings.LABEL_SCR_0000010A, mConnection.Setback.ToUnitSystem().ToSmartString());
					if (mConnection.IsActive(48))
						Reporter.Value(ENStrings.LABEL_SCR_000001EA, mConnection.BeamFlangePosition.Description());
					if (mConnection.IsActive(49))
						Reporter.Value(ENStrings.LABEL_SER_00000005, mConnection.Rotation.Description());
				}
				Reporter.TitleEnd();
				Reporter.TitleBegin(ENStrings.LABEL_SCR_0000011D);
				{
					if (mConnection.ENSingleNotchedSup_Visible())
						Reporter.Bitmap(string.Empty, "ENSingleNotchedSup.bmp");
					if (mConnection.ENSingleNotchedInf_Visible())
						Reporter.Bitmap(string.Empty, "ENSingleNotchedInf.bmp");
					if (mConnection.ENDoubleNotched_Visible())
						Reporter.Bitmap(string.Empty, "ENDoubleNotched.bmp");
					// These notch dimensions have their own keys rather than the notch image
					// checks above, so values can appear with or without a picture.
					if (mConnection.IsActive(50))
						Reporter.Value(ENStrings.LABEL_SCR_0000010B, mConnection.Dc1.ToUnitSystem().ToSmartString());
					if (mConnection.IsActive(51))
						Reporter.Value(ENStrings.LABEL_SCR_0000010C, mConnection.Ct.ToUnitSystem().ToSmartString());
					if (mConnection.IsActive(52))
						Reporter.Value(ENStrings.LABEL_SCR_0000010D, mConnection.Dc2.ToUnitSystem().ToSmartString());
					if (mConnection.IsActive(53))
						Reporter.Value(ENStrings.LABEL_SCR_0000010E, mConnection.Cb.ToUnitSystem().ToSmartString());
				}
				Reporter.TitleEnd();
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);
			{
				Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
				if (mConnection.IsActive(54))
					Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.SupportSection);
				if (mConnection.IsActive(55))
					Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.SupportPlateMaterial);
				if (mConnection.IsActive(56))
					Reporter.Value(ENStrings.LABEL_SCR_0000010F, mConnection.ColumnEnd.ToYesNoString());
				if (mConnection.IsActive(57))
					Reporter.Value(ENStrings.LABEL_SCR_000001EA, mConnection.SupportFlangePosition.Description());
				// These three TitleEnd calls close the inner heading, this support heading and the
				// section heading opened before the beam data, returning to the top level before
				// the next section.
				Reporter.TitleEnd();
				Reporter.TitleEnd();
				Reporter.TitleEnd();
				Reporter.TitleBegin(ENStrings.LABEL_SCR_0000011E);
				{
					Reporter.TitleBegin(string.Empty);
					{
						Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
						{
							if (mConnection.IsActive(58))
								Reporter.Value(ENStrings.LABEL_SCR_00000110, mConnection.Double.ToYesNoString());
							if (mConnection.IsActive(59))
								Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.Angle);
							if (mConnection.IsActive(60))
								Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.CangleMaterial);
							// This row uses a visibility method instead of IsActive and reads its
							// length from mJoint. Quantity.FromSample gets a parsed "0 mm" sample,
							// and the result is converted like the other lengths.
							if (mConnection.ConnectorAngleLength_Visible())
								Reporter.Value(ENStrings.LABEL_SCR_0000011F, Quantity.FromSample(mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
						}
						Reporter.TitleEnd();
						Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CF);
						{
							if (mConnection.IsActive(61))
								Reporter.Value(ENStrings.LABEL_SCR_00000111, mConnection.PosC.Description());
							if (mConnection.IsActive(62))
								Reporter.Value(ENStrings.LABEL_SCR_00000112, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
							// Shares its label with the row above: that row prints the
							// connection's DistTopEdge and this one the joint's value. Because the
							// two checks are separate, either, both or neither may appear.
							if (mConnection.DistTopEdge_Visible())
								Reporter.Value(ENStrings.LABEL_SCR_00000112, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
							if (mConnection.IsActive(63))
								Reporter.Value(ENStrings.LABEL_SCR_0000009B, mConnection.BeamPlateBoltsBolted.Description());
							if (mConnection.IsActive(64))
								Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.BeamPlateBoltsBolt);
							// Bolt counts are printed with plain ToString, so they carry no unit.
							if (mConnection.IsActive(65))
								Reporter.Value(ENStrings.LABEL_SCR_00000113, mConnection.BeamPlateBoltsNcol.ToString());
							if (mConnection.IsActive(66))
								Reporter.Value(ENStrings.LABEL_SCR_00000114, mConnection.BeamPlateBoltsNrow.ToString());
							if (mConnection.IsActive(67))
								Reporter.Value(ENStrings.LABEL_SCR_00000115, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
							if (mConnection.IsActive(68))
								Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
							if (mConnection.IsActive(69))
								Reporter.Value(ENStrings.LABEL_SCR_00000117, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
							if (mConnection.IsActive(70))
								Reporter.Value(ENStrings.LABEL_SCR_00000118, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
							if (mConnection.IsActive(71))
								Reporter.Value(ENStrings.LABEL_SCR_00000119, mConnection.BeamPlateBoltsBoltHT.Description());
							if (mConnection.IsActive(72))
								Reporter.Value(ENStrings.LABEL_SCR_0000011A, mConnection.BeamPlateBoltsBoltVertSlot.Description());
							if (mConnection.IsActive(73))
								Reporter.Value(ENStrings.LABEL_SCR_0000011B, mConnection.BeamSidePlateBoltHT.Description());
							if (mConnection.IsActive(74))
								Reporter.Value(ENStrings.LABEL_SCR_0000011C, mConnection.BeamSidePlateBoltVertSlot.Description());
						}
						Reporter.TitleEnd();
						// Support-side bolts list a row count and vertical spacing but no column
						// count or horizontal spacing, unlike the beam-side group.
						Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D0);
						{
							if (mConnection.IsActive(75))
								Reporter.Value(ENStrings.LABEL_SCR_0000009B, mConnection.SupportPlateBoltsBolted.Description());
							if (mConnection.IsActive(76))
								Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.SupportPlateBoltsBolt);
							if (mConnection.IsActive(77))
								Reporter.Value(ENStrings.LABEL_SCR_00000114, mConnection.SupportPlateBoltsNrow.ToString());
							if (mConnection.IsActive(78))
								Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
							if (mConnection.IsActive(79))
								Reporter.Value(ENStrings.LABEL_SCR_00000117, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
							if (mConnection.IsActive(80))
								Reporter.Value(ENStrings.LABEL_SCR_00000118, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
							if (mConnection.IsActive(81))
								Reporter.Value(ENStrings.LABEL_SCR_000000E0, mConnection.SupportPlateBoltsBoltHT.Description());
							if (mConnection.IsActive(82))
								Reporter.Value(ENStrings.LABEL_SCR_000000E1, mConnection.SupportPlateBoltsBoltVertSlot.Description());
							if (mConnection.IsActive(83))
								Reporter.Value(ENStrings.LABEL_SCR_0000011B, mConnection.SupSidePlateBoltHT.Description());
							if (mConnection.IsActive(84))
								Reporter.Value(ENStrings.LABEL_SCR_0000011C, mConnection.SupSidePlateBoltVertSlot.Description());
						}
						Reporter.TitleEnd();
						// The last two TitleEnd calls close the unnamed heading and this section,
						// bringing the open-heading count back to zero.
						Reporter.TitleEnd();
						Reporter.TitleEnd();
					}
				}
			}
		}
	}
}
