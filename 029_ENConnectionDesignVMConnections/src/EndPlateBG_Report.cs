/*
 * Writes a structured data report for an EndPlateBG connection and its SimpleEndPlateJoint through
 * an IDataReporterCallback. The constructor stores both objects, and Run walks a fixed tree of
 * titled sections, each opened with TitleBegin and closed with TitleEnd, emitting bitmaps and
 * label/value pairs inside them. Most values come from the connection and are written only when
 * IsActive returns true for a given integer index, or when a matching _Visible method returns
 * true. A few, such as the joint description and the bolt column count, come from the joint and
 * are always written. Lengths are converted to the active unit system and formatted with
 * ToSmartString before being passed as text.
 */
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using General.Core;

using Bentley.Structural.Units;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds only the connection and joint it reports on, and Run reads their values at the moment
    /// it is called, so a report reflects the state at that time.
    /// </summary>
    public class EndPlateBG_Report : IConnectionDataReport
    {

        /// <summary>
        /// Supplies the input values and the IsActive and _Visible checks that decide which lines
        /// appear.
        /// </summary>
        private readonly EndPlateBG mConnection;
        /// <summary>
        /// Supplies the joint-level values: the description, end-plate length and width, and bolt
        /// column count.
        /// </summary>
        private readonly SimpleEndPlateJoint mJoint;

        /// <summary>
        /// Stores both references without null checks, so a null argument only fails later, when
        /// Run dereferences it.
        /// </summary>
        public EndPlateBG_Report(EndPlateBG Connection, SimpleEndPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits four top-level sections in a fixed order, and the order of calls is the order of
        /// the report. Every TitleBegin is matched by a TitleEnd at the same nesting level, so
        /// moving a value call across a TitleEnd moves it into a different section.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
            {
                // An empty-string title opens an untitled grouping level that holds the three
                // titled subsections below.
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
                    {
                        // Both end-plate drawings are added unconditionally, unlike the notch
                        // drawings later, which depend on visibility checks.
                        Reporter.Bitmap(string.Empty, "ENFullDepthEndPlate.bmp");
                        Reporter.Bitmap(string.Empty, "ENPartialDepthEndPlate.bmp");
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
                    {

                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
                    {

                    }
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
                    {

                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
                    {

                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
                    {

                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
            {
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);
                {
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
                    {
                        // Each value in this block is gated by IsActive with its own index, 41
                        // through 49 in order. A line whose check fails is omitted entirely and
                        // leaves no placeholder.
                        if (mConnection.IsActive(41))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.BeamSection);
                        }

                        if (mConnection.IsActive(42))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.BeamPlateMaterial);
                        }

                        if (mConnection.IsActive(43))
                        {
                            // Length values are converted to the active unit system with
                            // ToUnitSystem and then formatted as text with ToSmartString.
                            Reporter.Value(ENStrings.LABEL_SCR_000000A7, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(44))
                        {
                            // The skew angle is formatted directly with DataType.Angle instead of
                            // going through a unit-system conversion.
                            Reporter.Value(ENStrings.LABEL_SCR_000000DD, mConnection.SkewAngle.ToSmartString(DataType.Angle));
                        }

                        if (mConnection.IsActive(45))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000109, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(46))
                        {
                            // Enumerated settings are reported through Description() rather than
                            // their raw value.
                            Reporter.Value(ENStrings.LABEL_SCR_00000120, mConnection.centered.Description());
                        }

                        if (mConnection.IsActive(47))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000121, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(48))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000001EA, mConnection.BeamFlangePosition.Description());
                        }

                        if (mConnection.IsActive(49))
                        {
                            Reporter.Value(ENStrings.LABEL_SER_00000005, mConnection.Rotation.Description());
                        }
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(ENStrings.LABEL_SCR_0000011D);
                    {
                        // The three notch drawings are each checked independently, so zero, one or
                        // more of them can appear depending on the connection's visibility
                        // methods.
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

                        // The notch dimensions follow the drawings and use indices 50 to 53.
                        if (mConnection.IsActive(50))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_0000010B, mConnection.Dc1.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(51))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_0000010C, mConnection.Ct.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(52))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_0000010D, mConnection.Dc2.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(53))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_0000010E, mConnection.Cb.ToUnitSystem().ToSmartString());
                        }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Opens the support member section, a sibling of the beam section above, whose
                // values use indices 54 to 56.
                Reporter.TitleBegin(ENStrings.LABEL_SCR_00000123);
                {
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
                    {
                        if (mConnection.IsActive(54))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.SupportSection);
                        }

                        if (mConnection.IsActive(55))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.SupportPlateMaterial);
                        }

                        if (mConnection.IsActive(56))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000001EA, mConnection.SupportFlangePosition.Description());
                        }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000151);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
                    {
                        // The joint description is always reported, with no visibility check.
                        Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.Description);

                        if (mConnection.EndPlateLength_Visible())
                        {
                            // The joint's end-plate length is combined through Quantity.FromSample
                            // with a sample quantity parsed from "0 mm", and the result is
                            // converted and formatted like the other lengths. It appears only when
                            // EndPlateLength_Visible returns true.
                            Reporter.Value(ENStrings.LABEL_SCR_00000152, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.EndPlateWidth_Visible())
                        {
                            // Uses the same conversion as the length above, gated by
                            // EndPlateWidth_Visible.
                            Reporter.Value(ENStrings.LABEL_SCR_00000153, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(57))
                        {
                            // The boolean flag is rendered as text with ToYesNoString.
                            Reporter.Value(ENStrings.LABEL_SCR_0000014C, mConnection.FullDepthEndPlate.ToYesNoString());
                        }

                        if (mConnection.IsActive(58))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.tp.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(59))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.EndPlateMaterial);
                        }

                        if (mConnection.IsActive(60))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000AC, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
                        }
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CF);
                    {
                        if (mConnection.IsActive(61))
                        {
                            // The values in this weld block use indices 61 to 64.
                            Reporter.Value(ENStrings.LABEL_SCR_0000014D, mConnection.PosC.Description());
                        }

                        if (mConnection.IsActive(62))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000112, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(63))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_0000014E, mConnection.EndPlateWeldsWeld);
                        }

                        if (mConnection.IsActive(64))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_0000014F, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                        }
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D0);
                    {
                        if (mConnection.IsActive(65))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.Bolt);
                        }

                        // The bolt column count comes from the joint and is always written. The
                        // row count below comes from the connection and is gated by index 66, so
                        // the column count can appear without the row count.
                        Reporter.Value(ENStrings.LABEL_SCR_00000113, mJoint.EndPlateSupportNcol.ToString());

                        if (mConnection.IsActive(66))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000114, mConnection.Nrow.ToString());
                        }

                        if (mConnection.IsActive(67))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000150, mConnection.SpaH.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(68))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000C2, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
                        }
                        if (mConnection.IsActive(69))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.SpaV.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(70))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000117, mConnection.Lev.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(71))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000118, mConnection.Leh.ToUnitSystem().ToSmartString());
                        }

                        // Hole-type and slot settings are reported separately for the support
                        // plate (indices 72 and 73) and for the end plate (74 and 75), each
                        // through Description().
                        if (mConnection.IsActive(72))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000E0, mConnection.SupportPlateBoltHT.Description());
                        }

                        if (mConnection.IsActive(73))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000E1, mConnection.SupportPlateBoltVertSlot.Description());
                        }

                        if (mConnection.IsActive(74))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000BB, mConnection.EndPlateBoltHT.Description());
                        }

                        if (mConnection.IsActive(75))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000BC, mConnection.EndPlateBoltVertSlot.Description());
                        }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the last top-level section, and nothing is written after it.
            Reporter.TitleEnd();
        }
    }
}
