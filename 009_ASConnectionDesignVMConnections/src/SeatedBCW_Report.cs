/*
 * Produces a structured, titled data report for a seated connection by reading a SeatedBCW
 * connection and a FlangeAnglesJoint and sending labelled values to an IDataReporterCallback. The
 * constructor only stores the two objects. Run then walks them in a fixed order: figures and
 * general options, beam and support, seat angle, and hold-down angle. It emits each input only
 * when the connection says it applies, through IsActive with a numeric index or through a
 * *_Visible method. Lengths are converted to the current unit system and formatted before
 * reporting, enumerations are reported through Description, and booleans through ToYesNoString.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;
using ASConnectionDesign.Connections;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Adapts one seated connection and its joint to the generic report interface, so a reporter
    /// can render the connection's inputs without knowing the connection type.
    /// </summary>
    public class SeatedBCW_Report : IConnectionDataReport
    {
        #region member variables

        /// <summary>
        /// Source of almost every reported input and of the IsActive and visibility checks that
        /// decide which rows appear.
        /// </summary>
        private readonly SeatedBCW mConnection;
        /// <summary>
        /// Supplies the values derived from the joint rather than entered on the connection: the
        /// horizontal seat length and the top-angle beam bolt row count.
        /// </summary>
        private readonly FlangeAnglesJoint mJoint;

        #endregion

        #region constructors

        /// <summary>
        /// Defines a new report
        /// </summary>
        public SeatedBCW_Report(SeatedBCW Connection, FlangeAnglesJoint Joint)
        {
            // References are stored without a null check, so a null argument only fails later with
            // a NullReferenceException when Run first dereferences the field.
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        #endregion

        //
        //  IConnectionDataReport interface
        //

        #region IConnectionDataReport interface
        public void Run(IDataReporterCallback Reporter)
        {
            // The report is a tree built from paired calls: each TitleBegin opens a nested heading
            // and the next unmatched TitleEnd closes it, so moving a TitleEnd changes which
            // section later rows fall under. Across Run there are 19 TitleBegin and 19 TitleEnd
            // calls.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);

            #region figures

            // Opens a heading with an empty title inside the outermost title, so the figures and
            // the option groups below sit one level deeper than the report title.
            Reporter.TitleBegin("");

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // Each visibility check is independent, so zero, one or several seat bitmaps can be
            // emitted depending on what the connection reports as visible.
            if (mConnection.ASSeatingAngleBolted_Visible())
                Reporter.Bitmap("", "ASSeatingAngleBolted.bmp");
            if (mConnection.ASSeatingTee_Visible())
                Reporter.Bitmap("", "ASSeatingTee.bmp");
            if (mConnection.ASSeatingAngleWelded_Visible())
                Reporter.Bitmap("", "ASSeatingAngleWelded.bmp");
            Reporter.TitleEnd();

            // This heading is opened and closed with no values or bitmaps between, so it appears
            // as an empty group.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
            // A row is written only when IsActive returns true for its index; an inactive input
            // leaves no row at all rather than a blank value.
            if (mConnection.IsActive(3)) Reporter.Value(ASStrings.LABEL_SER_0000001F, mConnection.EdgeType.Description());
            if (mConnection.IsActive(4)) Reporter.Value(ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(6)) Reporter.Value(ASStrings.LABEL_SER_00000022, mConnection.WeldCategory.Description());
            Reporter.TitleEnd();

            // Together with the TitleEnd that follows, this closes the empty-titled heading and
            // then the outermost title. As a result, the beam, seat angle and hold-down sections
            // that follow are siblings of the report title, not children of it.
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            #endregion

            #region beam

            // Beam and support groups share the same inner heading label, and each is wrapped in
            // its own heading, so both appear two levels below this section.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);

            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(7)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.BeamSection);
            if (mConnection.IsActive(8)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BeamMaterial);
            // Quantities pass through ToUnitSystem before ToSmartString, so the displayed text
            // follows the active unit system rather than the unit the value is stored in.
            if (mConnection.IsActive(9)) Reporter.Value(ASStrings.LABEL_SER_00000027, mConnection.HorizontalEccentricity.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(10)) Reporter.Value(ASStrings.LABEL_SER_00000028, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(11)) Reporter.Value(ASStrings.LABEL_SER_00000029, mConnection.BeamFlangePosition.Description());
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(12)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.SupportSection);
            if (mConnection.IsActive(13)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.SupportMaterial);
            if (mConnection.IsActive(14)) Reporter.Value(ASStrings.LABEL_SER_00000031, mConnection.SupportFlangePosition.Description());
            // ColumnEnd is treated as a boolean and shown as a yes/no string.
            if (mConnection.IsActive(15)) Reporter.Value(ASStrings.LABEL_SER_00000030, mConnection.ColumnEnd.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            #endregion

            #region seat angle

            // This heading stays open after the seat-angle groups close and is only closed by the
            // final TitleEnd in Run, so the hold-down angle section is nested inside it.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001CB);//Seat angle

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            // The properties group mixes rows for several seat styles (angle, stiffener and tee
            // plate fields), and IsActive filters them, so only the rows relevant to the current
            // seat style are expected to appear.
            if (mConnection.IsActive(16)) Reporter.Value(ASStrings.LABEL_SER_000001AF, mConnection.ConnectorType.Description());
            if (mConnection.IsActive(17)) Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.SeatAngleSection);
            if (mConnection.IsActive(18)) Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.SeatAngleMaterial);
            if (mConnection.IsActive(19)) Reporter.Value(ASStrings.LABEL_SER_00000034, mConnection.AngleShortSideOnBeam.ToYesNoString());
            if (mConnection.IsActive(20)) Reporter.Value(ASStrings.LABEL_SER_000001B0, mConnection.AngleLengthWhenWelded.ToUnitSystem().ToSmartString());
            // This is the only row in the seat group with no IsActive gate, so it is written in
            // every report. It builds a Quantity from the joint's LengthHorizontal using a sample
            // parsed from the persistence string "0 in", then converts and formats it like the
            // other lengths.
            Reporter.Value(ASStrings.LABEL_SER_000001CD, Quantity.FromSample(mJoint.LengthHorizontal, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21)) Reporter.Value(ASStrings.LABEL_SER_000001B1, mConnection.HasAngleStiffener.ToYesNoString());
            if (mConnection.IsActive(22)) Reporter.Value(ASStrings.LABEL_SER_000001B2, mConnection.StiffenerThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23)) Reporter.Value(ASStrings.LABEL_SER_000001B3, mConnection.SeatStiffenerMaterial);
            if (mConnection.IsActive(24)) Reporter.Value(ASStrings.LABEL_SER_000001B4, mConnection.SeatStiffenerWeldToPlate);
            if (mConnection.IsActive(25)) Reporter.Value(ASStrings.LABEL_SER_000001B5, mConnection.SeatStiffenerWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26)) Reporter.Value(ASStrings.LABEL_MAR_00000007, mConnection.TeeSeatPlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27)) Reporter.Value(ASStrings.LABEL_MAR_00000008, mConnection.TeeSeatPlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28)) Reporter.Value(ASStrings.LABEL_MAR_00000009, mConnection.TeeSeatPlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29)) Reporter.Value(ASStrings.LABEL_MAR_0000000A, mConnection.TeePlateVerticalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30)) Reporter.Value(ASStrings.LABEL_MAR_0000000B, mConnection.TeePlateVerticalThickness.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000056);
            if (mConnection.IsActive(31)) Reporter.Value(ASStrings.LABEL_SER_00000039, mConnection.SupportConnectionType.Description());
            if (mConnection.IsActive(32)) Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.SupportBolts);
            // Bolt row and column counts are plain numbers, so they are formatted with ToString
            // and get no unit conversion.
            if (mConnection.IsActive(33)) Reporter.Value(ASStrings.LABEL_SER_000001BB, mConnection.SupportBoltsNrow.ToString());
            if (mConnection.IsActive(34)) Reporter.Value(ASStrings.LABEL_SER_000001BC, mConnection.SupportBoltsNcol.ToString());
            if (mConnection.IsActive(35)) Reporter.Value(ASStrings.LABEL_SER_000001BD, mConnection.SupportBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36)) Reporter.Value(ASStrings.LABEL_SER_000001BE, mConnection.SupportBoltsSpaV.ToUnitSystem().ToSmartString());

            // These four rows describe the bolts on the angle side of the support connection; the
            // next block reports hole type and slot for the support member itself, under separate
            // labels.
            if (mConnection.IsActive(37)) Reporter.Value(ASStrings.LABEL_SER_00000040, mConnection.AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38)) Reporter.Value(ASStrings.LABEL_SER_0000003F, mConnection.AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(39)) Reporter.Value(ASStrings.LABEL_SER_00000043, mConnection.AngleSupportBoltsHoleType.Description());
            if (mConnection.IsActive(40)) Reporter.Value(ASStrings.LABEL_SER_00000044, mConnection.AngleSupportBoltsVertSlot.Description());

            if (mConnection.IsActive(41)) Reporter.Value(ASStrings.LABEL_SER_00000049, mConnection.SupportBoltsHoleType.Description());
            if (mConnection.IsActive(42)) Reporter.Value(ASStrings.LABEL_SER_0000004A, mConnection.SupportBoltsVertSlot.Description());
            if (mConnection.IsActive(43)) Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.SupportWeld);
            if (mConnection.IsActive(44)) Reporter.Value(ASStrings.LABEL_SER_000001BF, mConnection.SupportWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);
            // The beam-side group reports only the bolt designation and horizontal spacing.
            if (mConnection.IsActive(45)) Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.BeamBolts);
            if (mConnection.IsActive(46)) Reporter.Value(ASStrings.LABEL_SER_000001BD, mConnection.BeamBoltsSpaH.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();



            #endregion

            #region hold down angle

            // Follows the same layout as the seat angle: a properties group, a beam-side
            // connection group, and a support-side connection group, each wrapped in its own
            // heading.
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001CC);//Hold-down angle

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (mConnection.IsActive(47)) Reporter.Value(ASStrings.LABEL_SER_000001C0, mConnection.TopAngleLocation.Description());
            if (mConnection.IsActive(48)) Reporter.Value(ASStrings.LABEL_SER_000001C1, mConnection.TopAngleSection);
            if (mConnection.IsActive(49)) Reporter.Value(ASStrings.LABEL_SER_000001C2, mConnection.TopAngleMaterial);
            if (mConnection.IsActive(50)) Reporter.Value(ASStrings.LABEL_SER_000001C3, mConnection.TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(51)) Reporter.Value(ASStrings.LABEL_SER_00000034, mConnection.TopAngleShortSideOnBeam.ToYesNoString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);
            if (mConnection.IsActive(52)) Reporter.Value(ASStrings.LABEL_SER_000001C4, mConnection.TopAngleBeamConnectionType.Description());
            if (mConnection.IsActive(53)) Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.TopAngleBeamBolts);
            // Unlike its neighbours, this row is gated by a visibility method rather than
            // IsActive, and its value comes from the joint rather than the connection.
            if (mConnection.TopAngleBeamBoltsNrow_Visible()) Reporter.Value(ASStrings.LABEL_SER_000001C9, mJoint.TopAngleBeamBoltsNrow.ToString());
            if (mConnection.IsActive(54)) Reporter.Value(ASStrings.LABEL_SER_000001BC, mConnection.TopAngleBeamBoltsNcol.ToString());
            if (mConnection.IsActive(55)) Reporter.Value(ASStrings.LABEL_SER_000001C5, mConnection.TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(56)) Reporter.Value(ASStrings.LABEL_SER_000001C6, mConnection.TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(57)) Reporter.Value(ASStrings.LABEL_SER_000001C7, mConnection.TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());

            // Weld rows follow the bolt rows in the same group, and each is gated by its own
            // index.
            if (mConnection.IsActive(58)) Reporter.Value(ASStrings.LABEL_SER_00000045, mConnection.TopAngleBeamWeld);
            if (mConnection.IsActive(59)) Reporter.Value(ASStrings.LABEL_SER_000001C8, mConnection.TopAngleBeamWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000056);
            // The support-side connection type reuses the label used for the beam-side connection
            // type above; the enclosing heading tells the two rows apart.
            if (mConnection.IsActive(60)) Reporter.Value(ASStrings.LABEL_SER_000001C4, mConnection.TopAngleSupportConnectionType.Description());
            if (mConnection.IsActive(61)) Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.TopAngleSupportBolts);
            if (mConnection.IsActive(62)) Reporter.Value(ASStrings.LABEL_SER_000001C9, mConnection.TopAngleSupportBoltsNcol.ToString());
            if (mConnection.IsActive(63)) Reporter.Value(ASStrings.LABEL_SER_000001C5, mConnection.TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(64)) Reporter.Value(ASStrings.LABEL_SER_000001C6, mConnection.TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(65)) Reporter.Value(ASStrings.LABEL_SER_000001C7, mConnection.TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(66)) Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.TopAngleSupportWeld);
            if (mConnection.IsActive(67)) Reporter.Value(ASStrings.LABEL_SER_000001CA, mConnection.TopAngleSupportWeldSize.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();
            Reporter.TitleEnd();

            #endregion

            // Closes the seat angle heading that was left open, which balances the calls and ends
            // the report.
            Reporter.TitleEnd();
        }
        #endregion
    }
}
