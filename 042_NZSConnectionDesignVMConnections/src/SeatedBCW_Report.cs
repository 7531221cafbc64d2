/*
 * Writes the input data of a SeatedBCW connection to an IDataReporterCallback as a tree of titled
 * sections. Almost every value comes from the connection object. Each value is emitted only when
 * the connection reports its SeatedBCWActive flag as active, or, for a few items, when a matching
 * _Visible method returns true. Two values come from the FlangeAnglesJoint instead. Nothing is
 * cached or computed up front: each Run call reads the current state of both objects and pushes it
 * straight into the reporter, in the order the calls appear.
 */
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using Unit = Bentley.Structural.Units.Quantity;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// Adapts one connection and its joint to the IConnectionDataReport interface. It holds the two
    /// references it is given and has no other state, so Run can be called repeatedly and each
    /// report reflects the objects' values at that moment.
    /// </summary>
    public class SeatedBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the IsActive flags and the _Visible checks that decide what is printed, and
        /// nearly every reported value.
        /// </summary>
        private readonly SeatedBCW mConnection;
        /// <summary>
        /// Read in only two places in Run: the horizontal length in the seat section and the top
        /// angle beam bolt row count. All other values come from mConnection.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.FlangeAnglesJoint mJoint;

        /// <summary>
        /// Stores both references as given, without checks. A null argument is not detected here;
        /// it only fails later, when Run first dereferences that field.
        /// </summary>
        public SeatedBCW_Report(SeatedBCW Connection, ConnectionDesignFramework.Joint.FlangeAnglesJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Output order is the call order, so moving a block moves it in the report. Every
        /// TitleBegin is matched by exactly one TitleEnd at the same brace depth, and the braces
        /// after each TitleBegin only mirror that nesting. When adding a section, open and close it
        /// within the same enclosing pair, or every later section shifts to the wrong parent.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Outermost section. It stays open for the whole method and is closed by the final
            // TitleEnd.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            {
                // A section with an empty title. It only groups the picture and general-data
                // sections below it, and is closed just before the member sections start.
                Reporter.TitleBegin(string.Empty);
                {
                    // Picture section. Each image is passed by file name with an empty caption.
                    Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
                    {
                        // These three checks are separate ifs, not an else-if chain. The number of
                        // images printed (none, one or several) therefore depends entirely on how
                        // many of the connection's _Visible methods return true.
                        if (this.mConnection.ASSeatingAngleBolted_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "ASSeatingAngleBolted.bmp");
                        }
                        if (this.mConnection.ASSeatingTee_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "ASSeatingTee.bmp");
                        }
                        if (this.mConnection.ASSeatingAngleWelded_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "ASSeatingAngleWelded.bmp");
                        }
                    }
                    // Closes the picture section so that the following headings are its siblings
                    // inside the untitled group.
                    Reporter.TitleEnd();
                    // Opened and closed with nothing in between, so the report shows only this
                    // heading at this point, with no entries under it.
                    Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000034);
                    Reporter.TitleEnd();
                    // General data section. Each of its three values is gated separately, so it
                    // can appear with no entries at all if none of the flags is active.
                    Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000035);
                    {
                        // The gating pattern used throughout: the SeatedBCWActive member is cast
                        // to int and passed to IsActive. Each gate names the enum member matching
                        // the property it prints, so a new field needs both a new enum member and
                        // its own check.
                        if (mConnection.IsActive((int)SeatedBCWActive.EdgeType))
                        {
                            // Enum values are turned into report text through
                            // LanguageReport.Description rather than ToString.
                            Reporter.Value(NZSStrings.LABEL_CAR_00000002, LanguageReport.Description(mConnection.EdgeType));
                        }
                        if (mConnection.IsActive((int)SeatedBCWActive.IsCorrosionExposed))
                        {
                            // Booleans are printed through ToYesNoString.
                            Reporter.Value(NZSStrings.LABEL_CAR_00000003, mConnection.IsCorrosionExposed.ToYesNoString());
                        }
                        if (mConnection.IsActive((int)SeatedBCWActive.WeldCategory))
                        {
                            Reporter.Value(NZSStrings.LABEL_CAR_00000007, LanguageReport.Description(mConnection.WeldCategory));
                        }
                    }
                    Reporter.TitleEnd();
                }
                // Ends the untitled group opened right after the outer title.
                Reporter.TitleEnd();

                // Member data. It has one section for the beam and one for the support, and each
                // holds a single inner section that reuses the same label constant. Only the
                // enclosing heading tells the two apart in the report.
                Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000040);
                {
                    Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000041);
                    {
                        Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
                        {
                            if (mConnection.IsActive((int)SeatedBCWActive.BeamSection))
                            {
                                // Section and material values are passed to the reporter as they
                                // are, with no formatting step.
                                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.BeamSection);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.BeamMaterial))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.BeamMaterial);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.BeamHorizontalEccentricity))
                            {
                                // Length-type values are converted with ToUnitSystem and then
                                // formatted with ToSmartString. Every quantity in this method goes
                                // through that same two-step chain before reaching the reporter.
                                Reporter.Value(NZSStrings.LABEL_CAR_0000000E, mConnection.HorizontalEccentricity.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.BeamSetback))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_0000000F, mConnection.Setback.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.BeamFlangePosition))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_00000010, LanguageReport.Description(mConnection.BeamFlangePosition));
                            }
                        }
                        Reporter.TitleEnd();
                    }
                    // Closes the beam section. The support section that follows is its sibling
                    // under the member data heading.
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000042);
                    {
                        Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
                        {
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportSection))
                            {
                                // The same label constants as the beam block are reused for
                                // section and material here, so these rows differ only by their
                                // parent heading.
                                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.SupportSection);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportMaterial))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.SupportMaterial);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportFlangePosition))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_00000018, LanguageReport.Description(mConnection.SupportFlangePosition));
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.ColumnEnd))
                            {
                                // ColumnEnd is a boolean and is printed as yes/no, like the other
                                // flags.
                                Reporter.Value(NZSStrings.LABEL_CAR_00000017, mConnection.ColumnEnd.ToYesNoString());
                            }
                        }
                        Reporter.TitleEnd();
                    }
                    // Closes the support section.
                    Reporter.TitleEnd();
                }
                // Closes the member data heading before the connector data begins.
                Reporter.TitleEnd();

                // Connector data. It holds two groups: the seat group, with its own subsections
                // for the part itself, the support-side connection and the beam-side connection,
                // and the top angle group, which has the same three subsections.
                Reporter.TitleBegin(NZSStrings.LABEL_MAR_0000001C);
                {
                    Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
                    {
                        // Seat part properties. This section mixes angle-specific fields,
                        // stiffener fields and tee plate fields, and each one prints only when its
                        // own flag is active.
                        Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
                        {
                            if (mConnection.IsActive((int)SeatedBCWActive.ConnectorType))
                            {
                                // Connector type is the first seat row, printed through the enum
                                // description.
                                Reporter.Value(NZSStrings.LABEL_MAR_00000002, LanguageReport.Description(mConnection.ConnectorType));
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SeatAngleSection))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.SeatAngleSection);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SeatAngleMaterial))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.SeatAngleMaterial);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.AngleShortSideOnBeam))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_0000001B, mConnection.AngleShortSideOnBeam.ToYesNoString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.AngleLengthWhenWelded))
                            {
                                // The welded angle length is gated on its own flag, independent of
                                // the connector type printed above.
                                Reporter.Value(NZSStrings.LABEL_MAR_00000003, mConnection.AngleLengthWhenWelded.ToUnitSystem().ToSmartString());
                            }
                            // Unlike its neighbours, this row is not gated and is always printed.
                            // The joint holds LengthHorizontal as a bare number. Unit.FromSample
                            // pairs it with a sample quantity parsed from the persistence string
                            // "0 in", and the result then goes through the usual unit-system
                            // formatting.
                            Reporter.Value(NZSStrings.LABEL_MAR_0000001E, Unit.FromSample(mJoint.LengthHorizontal, Unit.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                            // The stiffener rows below are each gated separately, so thickness,
                            // material or weld data can print even when the HasAngleStiffener row
                            // itself does not.
                            if (mConnection.IsActive((int)SeatedBCWActive.HasAngleStiffener))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000004, mConnection.HasAngleStiffener.ToYesNoString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.StiffenerThickness))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000005, mConnection.StiffenerThickness.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SeatStiffenerMaterial))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000006, mConnection.SeatStiffenerMaterial);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SeatStiffenerWeldToPlate))
                            {
                                // The weld-to-plate value is passed through directly, with no enum
                                // description or unit formatting.
                                Reporter.Value(NZSStrings.LABEL_MAR_00000007, mConnection.SeatStiffenerWeldToPlate);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SeatStiffenerWeldSize))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000008, mConnection.SeatStiffenerWeldSize.ToUnitSystem().ToSmartString());
                            }
                            // The tee seat plate rows, and the vertical plate rows after them,
                            // follow the same quantity formatting and per-field gating.
                            if (mConnection.IsActive((int)SeatedBCWActive.TeeSeatPlateWidth))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000009, mConnection.TeeSeatPlateWidth.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TeeSeatPlateLength))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_0000000A, mConnection.TeeSeatPlateLength.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TeeSeatPlateThickness))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_0000000B, mConnection.TeeSeatPlateThickness.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TeePlateVerticalDepth))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_0000000C, mConnection.TeePlateVerticalDepth.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TeePlateVerticalThickness))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_0000000D, mConnection.TeePlateVerticalThickness.ToUnitSystem().ToSmartString());
                            }
                        }
                        // Closes the seat part section. The support-side and beam-side subsections
                        // follow as its siblings.
                        Reporter.TitleEnd();

                        // Seat-to-support connection: connection type, bolt layout, edge
                        // distances, hole types and weld. The same section label is reused for the
                        // top angle's support side further down.
                        Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003D);
                        {
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportConnectionType))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_00000020, LanguageReport.Description(mConnection.SupportConnectionType));
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportBolts))
                            {
                                // The bolt description is passed through unformatted. The bolt
                                // label constant is shared with the beam-side and top angle bolt
                                // rows.
                                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.SupportBolts);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportBoltsNrow))
                            {
                                // Row and column counts are plain numbers and are printed with
                                // ToString, without unit conversion.
                                Reporter.Value(NZSStrings.LABEL_CAR_00000169, mConnection.SupportBoltsNrow.ToString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportBoltsNcol))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_0000016A, mConnection.SupportBoltsNcol.ToString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportBoltsSpaH))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_0000000E, mConnection.SupportBoltsSpaH.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportBoltsSpaV))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_0000000F, mConnection.SupportBoltsSpaV.ToUnitSystem().ToSmartString());
                            }
                            // There are two sets of hole-type and slot rows: the Angle-prefixed
                            // ones and the Support-prefixed ones below. Each set has its own label
                            // and flag, so which of them appear is decided only by IsActive.
                            if (mConnection.IsActive((int)SeatedBCWActive.AngleSupportBoltsLeH))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_00000027, mConnection.AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.AngleSupportBoltsLeV))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_00000026, mConnection.AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.AngleSupportBoltsHoleType))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_0000002A, LanguageReport.Description(mConnection.AngleSupportBoltsHoleType));
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.AngleSupportBoltsVertSlot))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_0000002B, LanguageReport.Description(mConnection.AngleSupportBoltsVertSlot));
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportBoltsHoleType))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_00000030, LanguageReport.Description(mConnection.SupportBoltsHoleType));
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportBoltsVertSlot))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_00000031, LanguageReport.Description(mConnection.SupportBoltsVertSlot));
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportWeld))
                            {
                                // The weld description is passed through directly. Its size, on
                                // the next check, is a quantity and is formatted.
                                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.SupportWeld);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.SupportWeldSize))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000010, mConnection.SupportWeldSize.ToUnitSystem().ToSmartString());
                            }
                        }
                        // Closes the support-side subsection of the seat.
                        Reporter.TitleEnd();

                        // Beam-side subsection of the seat. It reports only the bolts and their
                        // horizontal spacing, reusing the spacing label from the support side.
                        Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003C);
                        {
                            if (mConnection.IsActive((int)SeatedBCWActive.BeamBolts))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.BeamBolts);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.BeamBoltsSpaH))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_0000000E, mConnection.BeamBoltsSpaH.ToUnitSystem().ToSmartString());
                            }
                        }
                        // Closes the beam-side subsection.
                        Reporter.TitleEnd();
                    }
                    // Closes the seat group. The top angle group opens next at the same level
                    // under connector data.
                    Reporter.TitleEnd();

                    // Top angle group. It repeats the seat's three-part layout of part, beam side
                    // and support side.
                    Reporter.TitleBegin(NZSStrings.LABEL_MAR_0000001D);
                    {
                        Reporter.TitleBegin(NZSStrings.LABEL_CAR_00000037);
                        {
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleLocation))
                            {
                                // Location is an enum and is printed through its description.
                                Reporter.Value(NZSStrings.LABEL_MAR_00000011, LanguageReport.Description(mConnection.TopAngleLocation));
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleSection))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000012, mConnection.TopAngleSection);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleMaterial))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000013, mConnection.TopAngleMaterial);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleLengthWhenWelded))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000014, mConnection.TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleShortSideOnBeam))
                            {
                                // Reuses the short-side label from the seat angle. Only the
                                // enclosing heading distinguishes the two rows in the report.
                                Reporter.Value(NZSStrings.LABEL_CAR_0000001B, mConnection.TopAngleShortSideOnBeam.ToYesNoString());
                            }
                        }
                        // Closes the top angle part section.
                        Reporter.TitleEnd();

                        // Top angle beam-side connection. The connection type label here is the
                        // same one used for the support side below.
                        Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003C);
                        {
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleBeamConnectionType))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000015, LanguageReport.Description(mConnection.TopAngleBeamConnectionType));
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleBeamBolts))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.TopAngleBeamBolts);
                            }
                            // This is one of two rows that break the IsActive pattern. It is gated
                            // on a _Visible method of the connection, but the value is read from
                            // the joint rather than the connection, and it is printed as a plain
                            // count.
                            if (mConnection.TopAngleBeamBoltsNrow_Visible())
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_0000001A, mJoint.TopAngleBeamBoltsNrow.ToString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleBeamBoltsNcol))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_0000016A, mConnection.TopAngleBeamBoltsNcol.ToString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleBeamBoltsSpaH))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000016, mConnection.TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
                            }
                            // The edge distance rows on this side and on the support side use the
                            // same pair of label constants.
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleBeamBoltsLeH))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000017, mConnection.TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleBeamBoltsLeV))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000018, mConnection.TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
                            }
                            // The weld description is passed unformatted. Its size on the next
                            // check is formatted as a quantity.
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleBeamWeld))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_0000002C, mConnection.TopAngleBeamWeld);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleBeamWeldSize))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000019, mConnection.TopAngleBeamWeldSize.ToUnitSystem().ToSmartString());
                            }
                        }
                        // Closes the beam-side subsection of the top angle.
                        Reporter.TitleEnd();

                        // Top angle support-side connection. It mirrors the beam side's field
                        // order and labels, except that the weld size uses a label of its own.
                        Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003D);
                        {
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleSupportConnectionType))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000015, LanguageReport.Description(mConnection.TopAngleSupportConnectionType));
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleSupportBolts))
                            {
                                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.TopAngleSupportBolts);
                            }
                            // Support-side counts are printed with ToString, the same way as the
                            // other bolt counts.
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleSupportBoltsNcol))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_0000001A, mConnection.TopAngleSupportBoltsNcol.ToString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleSupportBoltsSpaH))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000016, mConnection.TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleSupportBoltsLeH))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000017, mConnection.TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleSupportBoltsLeV))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_00000018, mConnection.TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleSupportWeld))
                            {
                                // Shares the weld label with the seat's support-side weld row.
                                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.TopAngleSupportWeld);
                            }
                            if (mConnection.IsActive((int)SeatedBCWActive.TopAngleSupportWeldSize))
                            {
                                Reporter.Value(NZSStrings.LABEL_MAR_0000001B, mConnection.TopAngleSupportWeldSize.ToUnitSystem().ToSmartString());
                            }
                        }
                        // Closes the support-side subsection.
                        Reporter.TitleEnd();
                    }
                    // Closes the top angle group.
                    Reporter.TitleEnd();
                }
                // Closes the connector data heading.
                Reporter.TitleEnd();
            }
            // Closes the outermost title. After this call every section opened in Run has been
            // closed.
            Reporter.TitleEnd();
        }
    }
}
