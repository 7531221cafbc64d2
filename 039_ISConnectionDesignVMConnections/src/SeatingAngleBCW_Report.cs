/*
 * Writes a seating-angle connection's input data as a nested, titled report through an
 * IDataReporterCallback. The constructor stores a connection and a joint. Run then makes a fixed
 * series of TitleBegin/TitleEnd calls and adds a Value row for a property only when the connection
 * marks it active or visible. Most rows read the connection, but some bolt row counts and edge
 * distances, and the horizontal length, come from the joint. Every TitleBegin must be matched by a
 * later TitleEnd, because the calls between them decide which section a row lands in.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
	/// <summary>
	/// Formats report rows only; it computes nothing and never changes the connection or the joint.
	/// </summary>
	public class SeatingAngleBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the activity and visibility checks and most reported values.
        /// </summary>
        private readonly SeatingAngleBCW mConnection;
        /// <summary>
        /// Supplies the values read as plain numbers: the horizontal length, the seat-angle beam
        /// bolt row count and edge distances, and the top-angle beam bolt row count.
        /// </summary>
        private readonly FlangeAnglesJoint mJoint;

		/// <summary>
		/// Stores both references unchecked, so a null argument only fails once Run reads it.
		/// </summary>
		public SeatingAngleBCW_Report(SeatingAngleBCW Connection, FlangeAnglesJoint Joint)
		{
			mConnection = Connection;
            mJoint = Joint;
		}

		/// <summary>
		/// The output is a tree built by pairing TitleBegin and TitleEnd, and its shape is fixed;
		/// only the leaf rows vary with the connection's state.
		/// </summary>
		public void Run(IDataReporterCallback Reporter)
		{
			// Opens three levels at once; the middle one has an empty label, so it adds depth
			// without a heading.
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B);
			Reporter.TitleBegin(string.Empty);
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
			// The two figure checks are independent, so the report can show both images, one, or
			// none.
			if (mConnection.ISSeatingAngleB_Visible())
			{
				Reporter.Bitmap(string.Empty, "ISSeatingAngleB.bmp");
			}
			if (mConnection.ISSeatingAngleW_Visible())
			{
				Reporter.Bitmap(string.Empty, "ISSeatingAngleW.bmp");
			}
			// Closes only the innermost title; the friction section that follows is its sibling
			// under the empty-label level.
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.FrictionCoefficient))
			{
				// Fractional format is used here instead of the unit-system conversion applied to
				// the length rows.
				Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString(DataType.Fractional));
			}
			Reporter.TitleEnd();
			// These two calls close the empty-label level and then the first top-level title,
			// returning to the root before the next section opens.
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// Opens a second top-level title and a beam subsection, each with a generic inner
			// title that is reused further down.
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);
			Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F);
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.BeamSection))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000007B, mConnection.BeamSection);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.BeamMaterial))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000007C, mConnection.BeamMaterial);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.HorizontalEccentricity))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000D8, mConnection.HorizontalEccentricity.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.Setback))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000D9, mConnection.Setback.ToUnitSystem().ToSmartString());
			}
			// The activity key is WebPosition, but the row prints BeamFlangePosition; edit both
			// together if either changes.
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.WebPosition))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000DA, mConnection.BeamFlangePosition.Description());
			}
			Reporter.TitleEnd();
			// After the inner title closes, this call closes the beam subsection, so the support
			// rows below become its sibling.
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_00000005);
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportSection))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000012F, mConnection.SupportSection);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportMaterial))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000130, mConnection.SupportMaterial);
			}
			// As on the beam side, WebPosition2 gates the row, which prints SupportFlangePosition.
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.WebPosition2))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000BA, mConnection.SupportFlangePosition.Description());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.ColumnEnd))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000DF, mConnection.ColumnEnd.ToYesNoString());
			}
			Reporter.TitleEnd();
			Reporter.TitleEnd();
			// Closes the second top-level title, so the angle data starts a new branch at the
			// root.
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_00000147);
			Reporter.TitleBegin(ISStrings.LABEL_SER_00000148);
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
			// The key AngleMaterial gates the seat angle section row, and AngleMaterial2 gates the
			// material row.
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleMaterial))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000013B, mConnection.SeatAngleSection);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleMaterial2))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000013C, mConnection.SeatAngleMaterial);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleShortSideOnBeam))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000133, mConnection.AngleShortSideOnBeam.ToYesNoString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleLengthWhenWelded))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000013D, mConnection.AngleLengthWhenWelded.ToUnitSystem().ToSmartString());
			}
			// This row has no IsActive or visibility check, so it is printed for every connection.
			// The joint's LengthHorizontal is a plain number; the parsed "0 mm" quantity serves
			// only as the sample whose unit it takes before ToUnitSystem converts it for display.
			Reporter.Value(ISStrings.LABEL_SER_0000014A, Quantity.FromSample(mJoint.LengthHorizontal, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
			// Closes the general angle data, so the horizontal length row stays in that group.
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.BeamConnectionType))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.BeamConnectionType.Description());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.BeamBolts))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.BeamBolts);
			}
			// This uses a visibility method instead of IsActive and reads the row count from the
			// joint, not from the connection.
			if (mConnection.BeamBoltsNrow_Visible())
			{
				Reporter.Value(ISStrings.LABEL_SER_00000134, mJoint.BeamBoltsNrow.ToString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.BeamBoltsNcol))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E3, mConnection.BeamBoltsNcol.ToString());
			}
			if (mConnection.AngleBeamBoltsLeH_Visible())
			{
				// The joint value gets an inch sample, not the millimetre sample used for the
				// horizontal length. A joint value of 1.5 becomes 1.5 in, which a metric unit
				// system would show as 38.1 mm.
				Reporter.Value(ISStrings.LABEL_SER_00000137, Quantity.FromSample(mJoint.AngleBeamBoltsLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
			}
			if (mConnection.AngleBeamBoltsLeV_Visible())
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E7, Quantity.FromSample(mJoint.AngleBeamBoltsLeV, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.BeamBoltsSpaH))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.BeamBoltsSpaH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.BeamWeld))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000F9, mConnection.BeamWeld);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.BeamWeldSize))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000013E, mConnection.BeamWeldSize.ToUnitSystem().ToSmartString());
			}
			Reporter.TitleEnd();
			// The support side reuses the label strings of the beam side, such as the connection
			// type and bolt labels; only the enclosing title tells the two apart.
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9);
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportConnectionType))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.SupportConnectionType.Description());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportBolts))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.SupportBolts);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportBoltsNrow))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000134, mConnection.SupportBoltsNrow.ToString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportBoltsNcol))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E3, mConnection.SupportBoltsNcol.ToString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportBoltsSpaH))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.SupportBoltsSpaH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportBoltsSpaV))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000136, mConnection.SupportBoltsSpaV.ToUnitSystem().ToSmartString());
			}
			// Unlike the beam-side edge distances, these are already quantities on the connection
			// and are converted directly.
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleSupportBoltsLeH))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000137, mConnection.AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleSupportBoltsLeV))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
			}
			// The angle-side and support-side hole type and slot rows have separate keys, so the
			// report can list both pairs, one, or neither.
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleSupportBoltsHoleType))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000EB, mConnection.AngleSupportBoltsHoleType.Description());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleSupportBoltsVertSlot))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000EC, mConnection.AngleSupportBoltsVertSlot.Description());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportBoltsHoleType))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000BB, mConnection.SupportBoltsHoleType.Description());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportBoltsVertSlot))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000BC, mConnection.SupportBoltsVertSlot.Description());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportWeld))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.SupportWeld);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.SupportWeldSize))
			{
				Reporter.Value(ISStrings.LABEL_SER_0000013F, mConnection.SupportWeldSize.ToUnitSystem().ToSmartString());
			}
			Reporter.TitleEnd();
			// Closes the seat-angle subsection; the top-angle subsection opened next stays under
			// the same top-level title.
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_00000149);
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
			// The top-angle rows follow the order of the seat-angle rows above.
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleLocation))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000140, mConnection.TopAngleLocation.Description());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleSection))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000141, mConnection.TopAngleSection);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleMaterial))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000142, mConnection.TopAngleMaterial);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleLengthWhenWelded))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000143, mConnection.TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleShortSideOnBeam))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000133, mConnection.TopAngleShortSideOnBeam.ToYesNoString());
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleBeamConnectionType))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.TopAngleBeamConnectionType.Description());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleBeamBolts))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.TopAngleBeamBolts);
			}
			// As for the seat angle, the row count comes from the joint and depends on a
			// visibility method.
			if (mConnection.TopAngleBeamBoltsNrow_Visible())
			{
				Reporter.Value(ISStrings.LABEL_SER_00000134, mJoint.TopAngleBeamBoltsNrow.ToString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleBeamBoltsNcol))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E3, mConnection.TopAngleBeamBoltsNcol.ToString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleBeamBoltsSpaH))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
			}
			// The key is prefixed AngleTopAngle..., while the property read is
			// TopAngleBeamBoltsLeH; the same pairing holds for LeV below.
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleTopAngleBeamBoltsLeH))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000137, mConnection.TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleTopAngleBeamBoltsLeV))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleBeamWeld))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000F9, mConnection.TopAngleBeamWeld);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleBeamWeldSize))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000144, mConnection.TopAngleBeamWeldSize.ToUnitSystem().ToSmartString());
			}
			Reporter.TitleEnd();
			Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9);
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleSupportConnectionType))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.TopAngleSupportConnectionType.Description());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleSupportBolts))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.TopAngleSupportBolts);
			}
			// The top-angle support side prints no row count, and its column count uses its own
			// label instead of the one the other bolt groups share.
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleSupportBoltsNcol))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000145, mConnection.TopAngleSupportBoltsNcol.ToString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleSupportBoltsSpaH))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleTopAngleSupportBoltsLeH))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000137, mConnection.TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.AngleTopAngleSupportBoltsLeV))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleSupportWeld))
			{
				Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.TopAngleSupportWeld);
			}
			if (mConnection.IsActive(ISSeatingAngleBCW_CI.TopAngleSupportWeldSize))
			{
				Reporter.Value(ISStrings.LABEL_SER_00000146, mConnection.TopAngleSupportWeldSize.ToUnitSystem().ToSmartString());
			}
			Reporter.TitleEnd();
			// The last two calls close the top-angle subsection and the third top-level title, so
			// the report ends with every title closed.
			Reporter.TitleEnd();
			Reporter.TitleEnd();
		}
	}
}
