/*
 * Builds a nested data report for a cleat angle connection by reading a connection object and its
 * joint and sending titled sections, bitmaps and label/value pairs to a reporter callback. Run
 * walks three top-level sections in a fixed order: visualisation, framing conditions and member
 * arrangement. Each TitleBegin is matched by a TitleEnd, so the reporter receives a balanced tree
 * of titles. Most entries are sent only when the connection reports their field as active, and
 * bitmaps only when a matching visibility check passes. Lengths are converted to the unit system
 * before formatting, and two lengths are read from the joint rather than from the connection.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls;
using Bentley.Structural.Units;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Only reads from the two references it keeps, so Run does not change the connection or the
    /// joint and can be called more than once on the same instance.
    /// </summary>
    public class CleatAngleBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the field activity flags, the visibility checks and almost every reported
        /// value.
        /// </summary>
        private readonly CleatAngleBG mConnection;
        /// <summary>
        /// Used only for the connector angle length and the top-edge distance, and each of these is
        /// sent only when its visibility check on the connection passes.
        /// </summary>
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Stores both references as given, with no null checks; Run later calls members on both of
        /// them.
        /// </summary>
        public CleatAngleBG_Report(CleatAngleBG Connection, ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// The braces after each TitleBegin are plain scoping blocks with no control effect; they
        /// only mirror the title nesting. Moving or dropping any TitleEnd would shift every later
        /// entry under the wrong heading.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Visualisation
            Reporter.TitleBegin( ISStrings.LABEL_SER_0000006B ); // Visualisation
            {
                // Opens an untitled grouping level between Visualisation and its subsections; the
                // TitleEnd marked Infsup Input closes it, so the two must be kept or removed
                // together.
                Reporter.TitleBegin( string.Empty );
                {
                    // Infsup Input
                    Reporter.TitleBegin( ISStrings.LABEL_SER_0000006D ); // Illustrations
                    {
                        // The three illustration checks are independent ifs rather than an else
                        // chain, so zero, one or several bitmaps may be sent, depending on what
                        // each check returns.
                        if (mConnection.ISCleatDoubleAngle_Visible() == true)
                            Reporter.Bitmap(string.Empty, "ISCleatDoubleAngle.bmp");
                        if (mConnection.ISCleatSingleAngle_Visible() == true)
                            Reporter.Bitmap(string.Empty, "ISCleatSingleAngle.bmp");
                        if (mConnection.ISCleatAngleBG_Visible() == true)
                            Reporter.Bitmap(string.Empty, "ISCleatAngleBG.bmp");
                    }
                    Reporter.TitleEnd(); // Illustrations

                    // Opened and closed at once with no values between, so the report carries this
                    // heading with nothing under it.
                    Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);  // Design Code
                    Reporter.TitleEnd(); // Design Code

                    Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E); // Steel Properties
                    {
                        // Angles and coefficients are formatted with ToSmartString given
                        // DataType's default value, and they do not pass through ToUnitSystem the
                        // way lengths do.
                        if (mConnection.IsActive((int)CleatAngleBGFields.STEEL_MEMBER_FRICTION_COEFF) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString(default(DataType))); // Friction coefficient at the interface between members
                    }
                    Reporter.TitleEnd(); // Steel Properties
                }
                Reporter.TitleEnd(); // Infsup Input
            }
            Reporter.TitleEnd(); // Visualisation

            // Framing Conditions
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C); // Framing Conditions
            {
                Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F); // Beam Information
                {
                    Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC); // Cross section
                    {
                        // Every entry below uses the same guard: the field enum member is cast to
                        // int and passed to IsActive. An inactive field is left out entirely
                        // rather than shown blank. Section names and grades are passed through
                        // unformatted.
                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_CROSS_SECTION) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BeamSection); // Section

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_MATERIAL_GRADE) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BeamPlateMaterial); // Beam

                        // Length values go through ToUnitSystem first and then ToSmartString, so
                        // they appear in the active unit system rather than in the stored unit.
                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_MEMBER_LENGTH) == true)
                            Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.MemberLength1.ToUnitSystem().ToSmartString()); // Member length

                        // Enum-like settings such as support type, flange position and rotation
                        // are shown through Description() rather than their raw value.
                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_SUPPORT_TYPE) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000F1, mConnection.centered.Description()); // Support Type

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_DISTANCE_TO_TOP_GIRDER_SUPPORT) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000F2, mConnection.DistTopGirder.ToUnitSystem().ToSmartString()); // Distance to top of girder

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_SKEW_ANGLE) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000B7, mConnection.SkewAngle.ToSmartString(default(DataType))); // Skew angle

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_SLOPE_ANGLE) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000079, mConnection.SlopeAngle.ToSmartString(default(DataType))); // Slope angle

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_HORIZONTAL_ECCENTRICITY) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000D8, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString()); //Horizontal eccentricity

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_SETBACK) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000D9, mConnection.Setback.ToUnitSystem().ToSmartString()); // Setback

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_CONNECTION_ANGLE_POSITION) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000DA, mConnection.BeamFlangePosition.Description()); //Support flange attached to

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_ROTATION) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000176, mConnection.Rotation.Description()); // Rotation
                    }
                    Reporter.TitleEnd(); // Cross section

                    // The notch bitmaps and the notch dimensions use separate guards, one set from
                    // visibility checks and one from IsActive. A bitmap can therefore appear
                    // without its dimensions, or dimensions without a bitmap.
                    Reporter.TitleBegin(ISStrings.LABEL_SER_000000EE); // Notched
                    {
                        if (mConnection.ENSingleNotchedSup_Visible() == true)
                            Reporter.Bitmap(string.Empty, "ENSingleNotchedSup.bmp");
                        if (mConnection.ENSingleNotchedInf_Visible() == true)
                            Reporter.Bitmap(string.Empty, "ENSingleNotchedInf.bmp");
                        if (mConnection.ENDoubleNotched_Visible() == true)
                            Reporter.Bitmap(string.Empty, "ENDoubleNotched.bmp");

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_NOTCH_HEIGHT) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000DB, mConnection.Dc1.ToUnitSystem().ToSmartString()); // Height (Dc1)

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_NOTCH_WIDTH) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000DC, mConnection.Ct.ToUnitSystem().ToSmartString()); // Width (Ct)

                        // The extra parentheses around the enum member do not change the cast or
                        // the check.
                        if (mConnection.IsActive((int)(CleatAngleBGFields.BEAM_NOTCH_HEIGHT2)) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000DD, mConnection.Dc2.ToUnitSystem().ToSmartString()); // Height (Dc2)

                        if (mConnection.IsActive((int)(CleatAngleBGFields.BEAM_NOTCH_RETURN)) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000DE, mConnection.Cb.ToUnitSystem().ToSmartString());  // Return (Cb)
                    }
                    Reporter.TitleEnd(); // Notched
                }
                Reporter.TitleEnd(); // Beam Information

                // Supporting Member
                Reporter.TitleBegin(ISStrings.LABEL_SER_000000F4); // Supporting Member
                {
                    // Uses the same Cross section, Section and grade labels as the beam block;
                    // only the enclosing Supporting Member title tells the two apart in the
                    // report.
                    Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC); // Cross section
                    {
                        if (mConnection.IsActive((int)CleatAngleBGFields.SUPPORT_CROSS_SECTION) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.SupportSection); // Section

                        if (mConnection.IsActive((int)CleatAngleBGFields.SUPPORT_MATERIAL_GRADE) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.SupportPlateMaterial); // Beam

                        if (mConnection.IsActive((int)CleatAngleBGFields.SUPPORT_CONNECTION_ANGLE_POSITION) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000DA, mConnection.SupportFlangePosition.Description()); // Angle attached to
                    }
                    Reporter.TitleEnd(); // Cross section
                }
                Reporter.TitleEnd(); // Supporting Member
            }
            Reporter.TitleEnd(); // Framing Conditions

            // Member Arrangement
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000EF); // Member Arrangement
            {
                // Another untitled grouping level, matched by the TitleEnd just before the Member
                // Arrangement close.
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D); // Illustration
                    {
                        // Double is shown as a yes/no string, so this entry states whether the
                        // arrangement uses double angles rather than giving a count.
                        if (mConnection.IsActive((int)CleatAngleBGFields.ARRANGEMENT_ANGLES) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E0, mConnection.Double.ToYesNoString()); // Angles

                        if (mConnection.IsActive((int)CleatAngleBGFields.ARRANGEMENT_EACH_FITTING) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.Angle); // Each fitting

                        if (mConnection.IsActive((int)CleatAngleBGFields.CONNECTOR_MATERIAL_GRADE) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.CangleMaterial); // Grade

                        // The length comes from the joint, not the connection. The joint's value
                        // is passed to Quantity.FromSample together with a sample quantity parsed
                        // from the persistence string "0 mm", and the result is converted and
                        // formatted like the other lengths. This entry is gated by a visibility
                        // check instead of IsActive.
                        if (mConnection.ConnectorAngleLength_Visible() == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000F0, Quantity.FromSample(mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); // Length
                    }
                    Reporter.TitleEnd(); // Illustration

                    Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8); // Fittings to Beam Flange
                    {
                        if (mConnection.IsActive((int)CleatAngleBGFields.ARRANGEMENT_POSITION) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E1, mConnection.PosC.Description()); // Position

                        // The top-edge distance can be sent twice under the same label: once here
                        // from the connection when its field is active, and once just below from
                        // the joint when the visibility check passes. The two conditions are
                        // evaluated independently.
                        if (mConnection.IsActive((int)CleatAngleBGFields.ARRANGEMENT_DISTANCE_TO_TOP) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000F3, mConnection.DistTopEdge.ToUnitSystem().ToSmartString()); // Distance to top

                        // Follows the same FromSample route as the connector length, using the
                        // joint's DistTopEdge.
                        if (mConnection.DistTopEdge_Visible() == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000F3, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); // Distance to top            
                        // Bolting details for the fittings on the beam side: bolted option, bolt,
                        // grid counts, spacings and then edge distances, each behind its own field
                        // flag.
                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_PLATE_BOLTS_BOLTED) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.BeamPlateBoltsBolted.Description()); // Bolted for

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_PLATE_BOLTS_BOLT) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.BeamPlateBoltsBolt); // Bolt

                        // Column and row counts are sent with plain ToString, without unit
                        // conversion, unlike the spacings that follow.
                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_PLATE_BOLTS_NCOL) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E3, mConnection.BeamPlateBoltsNcol.ToString()); // Number of columns

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_PLATE_BOLTS_NROW) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E4, mConnection.BeamPlateBoltsNrow.ToString()); // Number of rows

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_PLATE_BOLTS_SPAH) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E5, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString()); // Horizontal spacing

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_PLATE_BOLTS_SPAV) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E6, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString()); // Vertical spacing

                        // End and edge distances on this side are read from the beam side-plate
                        // properties, not from the beam plate bolt properties used just above.
                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_ANGLE_LEV) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString()); // End distance

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_ANGLE_LEH) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E8, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString()); // Edge distance

                        // Four hole-option entries follow. Two describe the beam plate bolts and
                        // two describe the beam side-plate bolts, each split into an along-beam
                        // option and a width-of-beam option and shown through Description().
                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_PLATE_BOLTS_BOLTED_V1) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E9, mConnection.BeamPlateBoltsBoltHT.Description()); // Connection with bolts along beam

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_PLATE_BOLTS_BOLTED_V2) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000EA, mConnection.BeamPlateBoltsBoltVertSlot.Description()); // Connection with bolts the width of the beam

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_ANGLE_BOLTED_V1) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000EB, mConnection.BeamSidePlateBoltHT.Description()); // Connection with bolts along beam

                        if (mConnection.IsActive((int)CleatAngleBGFields.BEAM_ANGLE_BOLTED_V2) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000EC, mConnection.BeamSidePlateBoltVertSlot.Description()); // Connection with bolts the width of the beam
                    }
                    // Closes Fittings to Beam Flange; the next block opens as a sibling under the
                    // same untitled level.
                    Reporter.TitleEnd();

                    // The support side reports bolted option, centre of pressure, bolt, row count
                    // and vertical spacing. It sends no column count and no horizontal spacing.
                    Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9); // Fittings to Supporting Member
                    {
                        if (mConnection.IsActive((int)CleatAngleBGFields.SUPPORT_PLATE_BOLTS_BOLTED) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000025, mConnection.SupportPlateBoltsBolted.Description()); // Bolted for

                        // Reported as a length from the top, so it goes through the same unit
                        // conversion as the other distances.
                        if (mConnection.IsActive((int)CleatAngleBGFields.SUPPORT_CENTRE_OF_PRESSURE) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000ED, mConnection.SupportCentreOfPressure.ToUnitSystem().ToSmartString()); // Center of rotation from top

                        if (mConnection.IsActive((int)CleatAngleBGFields.SUPPORT_PLATE_BOLTS_BOLT) == true)
                            Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.SupportPlateBoltsBolt); // Bolt

                        if (mConnection.IsActive((int)CleatAngleBGFields.SUPPORT_PLATE_BOLTS_NROW) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E4, mConnection.SupportPlateBoltsNrow.ToString()); // Number of rows

                        if (mConnection.IsActive((int)CleatAngleBGFields.SUPPORT_PLATE_BOLTS_SPAV) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E6, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString()); // Vertical spacing

                        // End and edge distances on the support side come from the support
                        // side-plate properties, mirroring the beam-side pairing above.
                        if (mConnection.IsActive((int)CleatAngleBGFields.SUP_ANGLE_LEV) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString()); // End distance

                        if (mConnection.IsActive((int)CleatAngleBGFields.SUP_ANGLE_LEH) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000E8, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString()); // Edge distance

                        // The support plate hole options use their own labels, while the two
                        // support side-plate entries after them reuse the beam side-plate labels.
                        if (mConnection.IsActive((int)CleatAngleBGFields.SUPPORT_PLATE_BOLTS_BOLTED_V1) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000BB, mConnection.SupportPlateBoltsBoltHT.Description()); // Connection with bolts along beam

                        if (mConnection.IsActive((int)CleatAngleBGFields.SUPPORT_PLATE_BOLTS_BOLTED_V2) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000BC, mConnection.SupportPlateBoltsBoltVertSlot.Description()); // Connection with bolts the width of the beam

                        if (mConnection.IsActive((int)CleatAngleBGFields.SUP_ANGLE_BOLTED_V1) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000EB, mConnection.SupSidePlateBoltHT.Description()); // Connection with bolts along beam

                        if (mConnection.IsActive((int)CleatAngleBGFields.SUP_ANGLE_BOLTED_V2) == true)
                            Reporter.Value(ISStrings.LABEL_SER_000000EC, mConnection.SupSidePlateBoltVertSlot.Description()); // Connection with bolts the width of the beam
                    }
                    // Closes Fittings to Supporting Member.
                    Reporter.TitleEnd();
                }
                // Closes the untitled grouping level opened at the start of Member Arrangement.
                Reporter.TitleEnd();
            }
            // Last close of Run. After it every TitleBegin has been matched, and the reporter is
            // back at the level it was at when Run began.
            Reporter.TitleEnd(); // Member Arrangement
        }
    }
}
