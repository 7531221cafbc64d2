/*
 * Writes a nested, titled summary of a web side plate connection and its single plate joint
 * through an IDataReporterCallback. Run opens titles with TitleBegin and closes them with TitleEnd
 * in matching pairs, so the nesting depth decides how the reporter groups entries. Most rows
 * appear only when the connection's IsActive check passes for a numbered input slot. Pictures
 * appear only when the matching _Visible check passes. Joint geometry from SinglePlateJoint is
 * always written, built as quantities from a "0 mm" sample and then converted to the display unit
 * system.
 */
using Bentley.Structural.Units;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Report adapter that pairs one connection with its computed joint. Both come in through the
    /// constructor and are read only when Run is called.
    /// </summary>
    public class WebSidePlateBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the input values, the IsActive slot checks and the _Visible picture checks.
        /// </summary>
        readonly WebSidePlateBCW mConnection;
        /// <summary>
        /// Source of the computed plate description, width, length and top-bolt edge distance.
        /// </summary>
        readonly SinglePlateJoint mJoint;

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the WebSidePlateBCW_Report class.
        /// </summary>
        public WebSidePlateBCW_Report(WebSidePlateBCW Connection, SinglePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        ///     Runs a report
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Opens three nested titles. The innermost closes after the pictures; the other two
            // close together at the end of this first block, leaving the depth at zero.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);

            // Each of the three checks is tested on its own, so this block can show zero, one or
            // more pictures.
            if (mConnection.ASWebSidePlateBCW_Visible())
                Reporter.Bitmap(string.Empty, "ASWebSidePlateBCW.bmp");

            if (mConnection.ASWebSidePlateRHS_Visible())
                Reporter.Bitmap(string.Empty, "ASWebSidePlateRHS.bmp");

            if (mConnection.ASWebSidePlateCHS_Visible())
                Reporter.Bitmap(string.Empty, "ASWebSidePlateCHS.bmp");

            Reporter.TitleEnd();

            // Opened and closed straight away, so it shows as a heading with no entries under it.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);

            // Slots used in this method run 2, 7, 8 and then 9 through 46 in ascending order, and
            // each slot gates one row. Friction and the angle values are formatted without
            // ToUnitSystem; lengths are converted first.
            if (mConnection.IsActive(2))
                Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(mConnection.EdgeType));

            if (mConnection.IsActive(7))
                Reporter.Value(ASStrings.LABEL_SER_00000147, mConnection.FrictionCoefficient.ToSmartString());

            if (mConnection.IsActive(8))
                Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory));

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The outer title stays open through both the member group here and the support group
            // below. It closes at the third TitleEnd after the support values.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);

            if (mConnection.IsActive(9))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.BeamSection);

            if (mConnection.IsActive(10))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BeamPlateMaterial);

            // ToUnitSystem converts the length to the active unit system before ToSmartString
            // formats it for display.
            if (mConnection.IsActive(11))
                Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.MemberLength1.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(12))
                Reporter.Value(ASStrings.LABEL_SER_00000025, mConnection.SkewAngle.ToSmartString());

            if (mConnection.IsActive(13))
                Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.slopeAngle.ToSmartString());

            if (mConnection.IsActive(14))
                Reporter.Value(ASStrings.LABEL_SER_00000027, mConnection.ConnEcc.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(15))
                Reporter.Value(ASStrings.LABEL_SER_00000028, mConnection.Setback.ToUnitSystem().ToSmartString());

            // Boolean inputs are written through ToYesNoString rather than as raw true or false.
            if (mConnection.IsActive(16))
                Reporter.Value(ASStrings.LABEL_SER_0000020A, mConnection.IsBeamEndInsideSupport.ToYesNoString());

            if (mConnection.IsActive(17))
                Reporter.Value(ASStrings.LABEL_SER_0000020B, mConnection.StiffenPlate.ToYesNoString());

            if (mConnection.IsActive(18))
                Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(mConnection.BeamFlangePosition));

            if (mConnection.IsActive(19))
                Reporter.Value(ASStrings.LABEL_SER_00000218, LanguageReport.Description(mConnection.Rotation));

            Reporter.TitleEnd();

            // Cope pictures come first, then the cope dimensions in slots 20 to 23. Each picture
            // and each row has its own condition.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000051);

            if (mConnection.ASSingleCopedSup_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedSup.bmp");

            if (mConnection.ASSingleCopedInf_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedInf.bmp");

            if (mConnection.ASDoubleCoped_Visible())
                Reporter.Bitmap(string.Empty, "ASDoubleCoped.bmp");

            if (mConnection.IsActive(20))
                Reporter.Value(ASStrings.LABEL_SER_0000002A, mConnection.dc1.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(21))
                Reporter.Value(ASStrings.LABEL_SER_0000002B, mConnection.ct.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(22))
                Reporter.Value(ASStrings.LABEL_SER_0000002C, mConnection.dc2.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(23))
                Reporter.Value(ASStrings.LABEL_SER_0000002D, mConnection.cb.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();

            // Closes the title opened for the member group, leaving only the shared outer title
            // open.
            Reporter.TitleEnd();

            // The support block reuses the section and material labels of the beam block but reads
            // the support inputs.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);

            if (mConnection.IsActive(24))
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.SupportSection);

            if (mConnection.IsActive(25))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.SupportPlateMaterial);

            if (mConnection.IsActive(26))
                Reporter.Value(ASStrings.LABEL_SER_00000030, mConnection.ColumnEnd.ToYesNoString());

            if (mConnection.IsActive(27))
                Reporter.Value(ASStrings.LABEL_SER_00000031, LanguageReport.Description(mConnection.SupportFlangePosition));

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The joint block follows the same three-level layout as the first block, with an
            // empty middle title.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000206);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // The description, width and length rows are written with no IsActive check, so they
            // always appear in the report.
            Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.Description);
            // FromSample builds a quantity from the raw joint number, using a zero-millimetre
            // value parsed from a persistence string as the sample. The result is then converted
            // and formatted like the connection lengths.
            Reporter.Value(ASStrings.LABEL_SER_00000207, Quantity.FromSample(mJoint.PlateWidth,
                Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            Reporter.Value(ASStrings.LABEL_SER_00000208, Quantity.FromSample(mJoint.SinglePlateLength,
                Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(28))
                Reporter.Value(ASStrings.LABEL_SER_000001CF, mConnection.plateTp.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(29))
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.PlateMaterial);

            if (mConnection.IsActive(30))
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.PlateType));

            if (mConnection.IsActive(31))
                Reporter.Value(ASStrings.LABEL_SER_000001D2, LanguageReport.Description(mConnection.PosC));

            if (mConnection.IsActive(32))
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.Bolt);

            if (mConnection.IsActive(33))
                Reporter.Value(ASStrings.LABEL_SER_00000209,
                    mConnection.DistBeamTopFirstBoltsRow.ToUnitSystem().ToSmartString());

            // Uses the same label as slot 33. When both that slot is active and this check passes,
            // two rows share the label: one from the connection input and one from the joint
            // result.
            if (mConnection.DistFromTopBoltToBeamTopEdge_Visible())
                Reporter.Value(ASStrings.LABEL_SER_00000209,
                    Quantity.FromSample(mJoint.DistFromTopBoltToBeamTopEdge, Quantity.ParsePersistenceString("0 mm")).
                        ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(34))
                Reporter.Value(ASStrings.LABEL_SER_00000213, mConnection.A.ToUnitSystem().ToSmartString());

            // Row and column counts are plain numbers and are written with ToString, with no unit
            // conversion.
            if (mConnection.IsActive(35))
                Reporter.Value(ASStrings.LABEL_SER_000001BB, mConnection.Nrow.ToString());

            if (mConnection.IsActive(36))
                Reporter.Value(ASStrings.LABEL_SER_000001BC, mConnection.Ncol.ToString());

            if (mConnection.IsActive(37))
                Reporter.Value(ASStrings.LABEL_SER_0000003D, mConnection.SpaH.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(38))
                Reporter.Value(ASStrings.LABEL_SER_0000003E, mConnection.SpaV.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(39))
                Reporter.Value(ASStrings.LABEL_SER_0000003F, mConnection.Lev.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive(40))
                Reporter.Value(ASStrings.LABEL_SER_00000040, mConnection.Leh.ToUnitSystem().ToSmartString());

            // Hole types and vertical-slot options for the plate bolts and the beam-side bolts are
            // enums. LanguageReport.Description turns them into display text.
            if (mConnection.IsActive(41))
                Reporter.Value(ASStrings.LABEL_SER_00000124, LanguageReport.Description(mConnection.PlateBoltsHT));

            if (mConnection.IsActive(42))
                Reporter.Value(ASStrings.LABEL_SER_00000125, LanguageReport.Description(mConnection.PlateBoltsVertSlot));

            if (mConnection.IsActive(43))
                Reporter.Value(ASStrings.LABEL_SER_00000041, LanguageReport.Description(mConnection.BeamPlateBoltsHT));

            if (mConnection.IsActive(44))
                Reporter.Value(ASStrings.LABEL_SER_00000042, LanguageReport.Description(mConnection.BeamPlateBoltsVertSlot));

            if (mConnection.IsActive(45))
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.Weld);

            if (mConnection.IsActive(46))
                Reporter.Value(ASStrings.LABEL_SER_00000205, mConnection.WeldSize.ToUnitSystem().ToSmartString());

            // Closes the three titles opened at the start of the joint block, returning the
            // nesting depth to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }

        #endregion Methods
    }
}
