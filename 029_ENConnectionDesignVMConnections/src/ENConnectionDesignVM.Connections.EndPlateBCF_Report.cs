/*
 * Writes the EndPlateBCF connection's input data, plus several values read from its joint, into a
 * report callback as nested titled sections. Run builds four top-level sections with matched
 * TitleBegin/TitleEnd pairs. Most rows appear only when the connection's IsActive check for their
 * index passes. The notch bitmaps and the end plate length and width are gated by the connection's
 * own visibility methods instead. The joint's description and support column count are always
 * written.
 */
using Bentley.Structural.Units;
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
    /// Keeps the connection and joint given to the constructor; Run reads rows from both and holds
    /// no other state.
    /// </summary>
    public class EndPlateBCF_Report : IConnectionDataReport
    {
		private readonly EndPlateBCF mConnection;
		/// <summary>
		/// Read only in the end plate section, for the description, the plate length and width, and
		/// the support column count.
		/// </summary>
		private readonly SimpleEndPlateJoint mJoint;

		public EndPlateBCF_Report(EndPlateBCF Connection, SimpleEndPlateJoint Joint)
		{
			this.mConnection = Connection;
			this.mJoint = Joint;
		}

		/// <summary>
		/// Nesting depth returns to zero before Run ends, and each top-level section goes three
		/// levels deep. IsActive indices run from 40 through 74 in output order, one per row.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			Reporter.TitleBegin(LABEL_SCR_00000094);
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(LABEL_SCR_00000097);
			// Both end plate bitmaps are written unconditionally, whatever the FullDepthEndPlate
			// value.
			Reporter.Bitmap(string.Empty, "ENFullDepthEndPlate.bmp");
			Reporter.Bitmap(string.Empty, "ENPartialDepthEndPlate.bmp");
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_00000083);
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_00000084);
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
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
			// The member data section holds a beam group, then a notch group, then a support
			// group.
			Reporter.TitleBegin(LABEL_SCR_00000096);
			Reporter.TitleBegin(LABEL_SCR_00000015);
			Reporter.TitleBegin(LABEL_SCR_00000087);
			if (mConnection.IsActive(40))
			{
				Reporter.Value(LABEL_SCR_00000048, mConnection.BeamSection);
			}
			if (mConnection.IsActive(41))
			{
				Reporter.Value(LABEL_SCR_00000049, mConnection.BeamPlateMaterial);
			}
			if (mConnection.IsActive(42))
			{
				Reporter.Value(LABEL_SCR_000000A7, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(43))
			{
				// Angles use ToSmartString with DataType.Angle and skip ToUnitSystem, unlike the
				// length rows around them.
				Reporter.Value(LABEL_SCR_000000DD, mConnection.SkewAngle.ToSmartString(DataType.Angle));
			}
			if (mConnection.IsActive(44))
			{
				Reporter.Value(LABEL_SCR_000000A1, mConnection.SlopeAngle.ToSmartString(DataType.Angle));
			}
			if (mConnection.IsActive(45))
			{
				Reporter.Value(LABEL_SCR_00000109, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(46))
			{
				Reporter.Value(LABEL_SCR_000001EA, mConnection.BeamFlangePosition.Description());
			}
			if (mConnection.IsActive(47))
			{
				Reporter.Value(LABEL_SER_00000005, mConnection.Rotation.Description());
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_0000011D);
			// Notch bitmaps are chosen by the connection's visibility methods, not by IsActive.
			// Each check is independent, so every method that returns true adds its bitmap.
			if (mConnection.ENSingleNotchedSup_Visible())
			{
				Reporter.Bitmap(string.Empty, "ENSingleNotchedSup.bmp");
			}
			if (mConnection.ENSingleNotchedInf_Visible())
			{
				Reporter.Bitmap(string.Empty, "ENSingleNotchedInf.bmp");
			}
			if (mConnection.ENDoubleNotched_Visible())
			{
				Reporter.Bitmap(string.Empty, "ENDoubleNotched.bmp");
			}
			if (mConnection.IsActive(48))
			{
				Reporter.Value(LABEL_SCR_0000010B, mConnection.Dc1.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(49))
			{
				Reporter.Value(LABEL_SCR_0000010C, mConnection.Ct.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(50))
			{
				Reporter.Value(LABEL_SCR_0000010D, mConnection.Dc2.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(51))
			{
				Reporter.Value(LABEL_SCR_0000010E, mConnection.Cb.ToUnitSystem().ToSmartString());
			}
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_00000006);
			Reporter.TitleBegin(LABEL_SCR_00000087);
			if (mConnection.IsActive(52))
			{
				Reporter.Value(LABEL_SCR_00000048, mConnection.SupportSection);
			}
			if (mConnection.IsActive(53))
			{
				Reporter.Value(LABEL_SCR_00000049, mConnection.SupportPlateMaterial);
			}
			if (mConnection.IsActive(54))
			{
				Reporter.Value(LABEL_SCR_0000010F, mConnection.ColumnEnd.ToYesNoString());
			}
			if (mConnection.IsActive(55))
			{
				Reporter.Value(LABEL_SCR_000001EE, mConnection.SupportFlangePosition.Description());
			}
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// The end plate section holds the plate properties, then the welds, then the bolts,
			// all under one untitled group.
			Reporter.TitleBegin(LABEL_SCR_00000151);
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(LABEL_SCR_00000097);
			// Written unconditionally from the joint, as the first row of the plate group.
			Reporter.Value(LABEL_SCR_00000048, mJoint.Description);
			if (mConnection.EndPlateLength_Visible())
			{
				// The joint's raw length is passed to Quantity.FromSample together with a quantity
				// parsed from the string "0 mm". The result then goes through the same unit
				// conversion as the connection's length rows, and the width below is handled the
				// same way.
				Reporter.Value(LABEL_SCR_00000152, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			}
			if (mConnection.EndPlateWidth_Visible())
			{
				Reporter.Value(LABEL_SCR_00000153, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(56))
			{
				Reporter.Value(LABEL_SCR_0000014C, mConnection.FullDepthEndPlate.ToYesNoString());
			}
			if (mConnection.IsActive(57))
			{
				Reporter.Value(LABEL_SCR_000000AA, mConnection.tp.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(58))
			{
				Reporter.Value(LABEL_SCR_00000049, mConnection.EndPlateMaterial);
			}
			if (mConnection.IsActive(59))
			{
				Reporter.Value(LABEL_SCR_000000AC, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_000000CF);
			if (mConnection.IsActive(60))
			{
				Reporter.Value(LABEL_SCR_0000014D, mConnection.PosC.Description());
			}
			if (mConnection.IsActive(61))
			{
				Reporter.Value(LABEL_SCR_00000112, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(62))
			{
				Reporter.Value(LABEL_SCR_0000014E, mConnection.EndPlateWeldsWeld);
			}
			if (mConnection.IsActive(63))
			{
				Reporter.Value(LABEL_SCR_0000014F, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(LABEL_SCR_000000D0);
			if (mConnection.IsActive(64))
			{
				Reporter.Value(LABEL_SCR_000000BA, mConnection.Bolt);
			}
			// The column count comes from the joint and is always written. The row count that
			// follows is gated by IsActive, like the connection's other bolt values.
			Reporter.Value(LABEL_SCR_00000113, mJoint.EndPlateSupportNcol.ToString());
			if (mConnection.IsActive(65))
			{
				Reporter.Value(LABEL_SCR_00000114, mConnection.Nrow.ToString());
			}
			if (mConnection.IsActive(66))
			{
				Reporter.Value(LABEL_SCR_00000150, mConnection.SpaH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(67))
			{
				Reporter.Value(LABEL_SCR_000000C2, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(68))
			{
				Reporter.Value(LABEL_SCR_00000116, mConnection.SpaV.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(69))
			{
				Reporter.Value(LABEL_SCR_00000117, mConnection.Lev.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(70))
			{
				Reporter.Value(LABEL_SCR_00000118, mConnection.Leh.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(71))
			{
				// Hole type and vertical slot are reported twice, first for the support side and
				// then for the end plate side, each with its own labels and indices.
				Reporter.Value(LABEL_SCR_000000E0, mConnection.SupportPlateBoltHT.Description());
			}
			if (mConnection.IsActive(72))
			{
				Reporter.Value(LABEL_SCR_000000E1, mConnection.SupportPlateBoltVertSlot.Description());
			}
			if (mConnection.IsActive(73))
			{
				Reporter.Value(LABEL_SCR_000000BB, mConnection.EndPlateBoltHT.Description());
			}
			if (mConnection.IsActive(74))
			{
				Reporter.Value(LABEL_SCR_000000BC, mConnection.EndPlateBoltVertSlot.Description());
			}
			Reporter.TitleEnd();
			// Closes the untitled group and the end plate section, returning the nesting to the
			// top level.
			Reporter.TitleEnd();
			Reporter.TitleEnd();
		}
	}
}
