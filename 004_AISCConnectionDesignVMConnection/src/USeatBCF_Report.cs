/*
 * Writes a nested, titled report of one seated connection through an IDataReporterCallback: first
 * a section holding up to three bitmaps, then sections of labelled values. USeatBCF_Report holds a
 * connection and its UnstiffenedSeatedJoint, both set once in the constructor, and Run walks them
 * in a fixed order. Most rows are written only when the connection's IsActive returns true for
 * that row's index, a few are gated by named *_Visible methods of the connection, and one row is
 * always written. Values come mainly from the connection, while some counts and edge distances are
 * read from the joint instead. Every TitleBegin is matched by a TitleEnd, so the reporter's
 * nesting is back at the outer level when Run returns.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesignVM;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using General.Core;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Data report and bitmaps 
    /// </summary>
    public class USeatBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Connection object
        /// </summary>
        private readonly USeatBCF mConnection;

        /// <summary>
        /// Joint data
        /// </summary>       
        private readonly UnstiffenedSeatedJoint mJoint;

        /// <summary>
        /// Constructor
        /// </summary>
        public USeatBCF_Report(USeatBCF Connection,UnstiffenedSeatedJoint Joint)
        {
            // Both arguments are stored as given with no null check; Run dereferences both, so
            // each must be non-null before Run is called.
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Run report
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Bitmaps

            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
            {
                // An untitled level under the first section that groups the bitmap block and the
                // three titled blocks after it; it needs its own TitleEnd further down, or every
                // later section would nest one level too deep.
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
                    {
                        // The three visibility checks are independent of each other, so any
                        // combination of the bitmaps may be written, from none to all three,
                        // always in this order.
                        if (mConnection.CnxSeatedUnstB_Visible())
                        {
                            // Each bitmap gets an empty caption and is named by file name alone;
                            // where the file is found is left to the reporter.
                            Reporter.Bitmap(string.Empty, "CnxSeatedUnstB.bmp");
                        }

                        if (mConnection.CnxSeatedUnstWHss_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "CnxSeatedUnstWHss.bmp");
                        }

                        if (mConnection.CnxSeatedUnstW_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "CnxSeatedUnstW.bmp");
                        }
                    }
                    // Closing here, before the next TitleBegin, makes the following titled blocks
                    // siblings of the bitmap block rather than children of it.
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
                    {
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
                    {
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
                    {
                    }
                    Reporter.TitleEnd();

                }
                Reporter.TitleEnd();
            }
            // Closes the first top-level section, so the data sections that follow start again at
            // the outer level.
            Reporter.TitleEnd();

            // Data
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
            {
                // Two subsections follow, and each wraps the same inner title LABEL_SCR_00000096;
                // only their outer titles keep the two groups apart in the output.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {              
                        //Beam
                        if (this.mConnection.IsActive(6))
                        {
                            // Each row here is written only when IsActive accepts its index, with
                            // indices 6 to 9 in the order the rows appear; a row whose index is
                            // inactive is skipped entirely, producing no Value call at all rather
                            // than an empty entry.
                            Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
                        }

                        if (this.mConnection.IsActive(7))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
                        }

                        if (this.mConnection.IsActive(8))
                        {
                            // Lengths are converted to the current unit system and formatted by
                            // ToSmartString before being handed over, so the reporter receives
                            // text for them, whereas section and material values are passed to
                            // Value as they are.
                            Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(9))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
                        }

                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Second subsection, mirroring the first, with its own rows behind indices 10 and
                // 11.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        //Support
                        if (this.mConnection.IsActive(10))
                        {
                            // The support section and material are passed unconverted, the same
                            // way as the beam's section and material above.
                            Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
                        }

                        if (this.mConnection.IsActive(11))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
                        }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the data section; the remaining top-level section is opened next at the same
            // outer level.
            Reporter.TitleEnd();

            // The last top-level section has two parallel parts, under LABEL_SCR_0000024B and
            // LABEL_SCR_00000244, and each is split into the same three inner titles
            // LABEL_SCR_00000096, LABEL_SCR_00000098 and LABEL_SCR_00000099, filled mostly from
            // Seat* members in the first part and Top* members in the second.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000012);
            {
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000024B);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {                            
                        if (this.mConnection.IsActive(12))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000247, mConnection.SeatAngle);
                        }

                        if (this.mConnection.IsActive(13))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000248, mConnection.SeatPlateMaterial);
                        }                   

                        if (this.mConnection.IsActive(14))
                        {
                            // The boolean is turned into text with ToYesNoString instead of being
                            // passed as a raw value.
                            Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.SeatShortSideOnBeam.ToYesNoString());
                        }

                        // This row has no IsActive or visibility check, so it is written every
                        // time Run reaches this point. The joint's LengthHorizontal is passed to
                        // Quantity.FromSample together with a sample parsed from the persistence
                        // string "0 in", and the result then goes through the same ToUnitSystem
                        // and ToSmartString chain as the connection's own lengths.
                        Reporter.Value(AISCStrings.LABEL_SCR_00000249, Quantity.FromSample(mJoint.LengthHorizontal, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);
                    {                            
                        if (this.mConnection.IsActive(16))
                        {
                            // This value is passed through LanguageReport.Description so the row
                            // shows the text that method returns rather than the value itself; the
                            // same label LABEL_SCR_00000030 opens each of the four bolt and weld
                            // groups in this section.
                            Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.SeatBoltsbeamBolted));
                        }

                        if (this.mConnection.IsActive(17))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SeatBoltsbeamBolt);
                        }

                        if (this.mConnection.SeatAngleBeamNrow_Visible())
                        {
                            // This row and the two edge-distance rows below are gated by named
                            // visibility methods instead of IsActive, and their values are read
                            // from the joint, not the connection; the edge distances get the same
                            // FromSample wrapping as the length row above.
                            Reporter.Value(AISCStrings.LABEL_SCR_00000081, mJoint.SeatAngleBeamNrow.ToString());
                        }

                        if (this.mConnection.IsActive(18))
                        {
                            // Unlike the count just above, this column count is read from the
                            // connection and gated by IsActive(18); counts are printed with plain
                            // ToString and go through no unit conversion.
                            Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.SeatBoltsbeamNcol.ToString());
                        }

                        if (this.mConnection.SeatAngleBeamLeH_Visible())
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_000000DA, Quantity.FromSample(mJoint.SeatAngleBeamLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.SeatAngleBeamLeV_Visible())
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_000000D9, Quantity.FromSample(mJoint.SeatAngleBeamLeV, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(19))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SeatBoltsbeamSpah.ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(20))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.SeatWeldsbeamWeld);
                        }

                        if (this.mConnection.IsActive(21))
                        {
                            // The weld size is printed with its own ToString instead of the
                            // ToUnitSystem and ToSmartString chain used for the spacing just
                            // above, so no unit conversion is applied to it.
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008E, mConnection.SeatWeldsbeamWeldD.ToString());
                        }
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099);
                    {                  
                        if (this.mConnection.IsActive(22))
                        {
                            // Second group of the seat part, indices 22 to 35; it reuses several
                            // labels from the group above, for example LABEL_SCR_00000081 is now
                            // fed from the connection's Nrow rather than the joint's
                            // SeatAngleBeamNrow.
                            Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.SeatPlateBoltsBolted));
                        }

                        if (this.mConnection.IsActive(23))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SeatPlateBoltsBolt);
                        }

                        if (this.mConnection.IsActive(24))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.Nrow.ToString());
                        }

                        if (this.mConnection.IsActive(25))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.SeatPlateBoltsNcol.ToString());
                        }

                        if (this.mConnection.IsActive(26))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SeatPlateBoltsSpah.ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(27))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.Leh.ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(28))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.Spav.ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(29))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.Lev.ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(30))
                        {
                            // These rows and the Support* rows after them all pass through
                            // LanguageReport.Description, each under its own label, so two similar
                            // values are still distinguishable in the output.
                            Reporter.Value(AISCStrings.LABEL_SCR_000000C6, LanguageReport.Description(mConnection.SeatPlateBoltHT));
                        }

                        if (this.mConnection.IsActive(31))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_000000C7, LanguageReport.Description(mConnection.SeatPlateBoltVertSlot));
                        }

                        if (this.mConnection.IsActive(32))
                        {
                            // These two rows read Support* members of the connection although they
                            // sit inside the seat part's group, between the seat plate's own
                            // described values and its weld rows.
                            Reporter.Value(AISCStrings.LABEL_SCR_00000091, LanguageReport.Description(mConnection.SupportPlateBoltHT));
                        }

                        if (this.mConnection.IsActive(33))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000092, LanguageReport.Description(mConnection.SupportPlateBoltVertSlot));
                        }

                        if (this.mConnection.IsActive(34))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.SeatPlateWeldsWeld);
                        }

                        if (this.mConnection.IsActive(35))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000094, mConnection.SeatPlateWeldsWeldD.ToString());
                        }
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000244);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {                                                
                        if (this.mConnection.IsActive(36))
                        {
                            // The top part follows the seat part's layout, with indices 36 to 40
                            // in its first group; TopC is a length and goes through the unit
                            // conversion chain, while the other values here are passed as they are
                            // or as Yes/No text.
                            Reporter.Value(AISCStrings.LABEL_SCR_0000023F, LanguageReport.Description(mConnection.TopAngleLocation));
                        }

                        if (this.mConnection.IsActive(37))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000240, mConnection.TopAngle);
                        }

                        if (this.mConnection.IsActive(38))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000241, mConnection.TopPlateMaterial);
                        }

                        if (this.mConnection.IsActive(39))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000242, mConnection.TopC.ToUnitSystem().ToSmartString());                        
                        }

                        if (this.mConnection.IsActive(40))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.TopShortSideOnBeam.ToYesNoString());
                        }                  
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);
                    {
                        if (this.mConnection.IsActive(41))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.TopBoltsbeamBolted));
                        }

                        if (this.mConnection.IsActive(42))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.TopBoltsbeamBolt);
                        }

                        if (this.mConnection.TopAngleBeamNrow_Visible())
                        {
                            // As in the seat part, the row count comes from the joint behind
                            // TopAngleBeamNrow_Visible, but the two edge distances below come from
                            // the connection as values that take ToUnitSystem directly, behind
                            // IsActive(45) and IsActive(46), so they need no FromSample wrapping.
                            Reporter.Value(AISCStrings.LABEL_SCR_00000081, mJoint.TopAngleBeamNrow.ToString());                        
                        }

                        if (this.mConnection.IsActive(43))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.TopBoltsbeamNcol.ToString());
                        }

                        if (this.mConnection.IsActive(44))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.TopBoltsbeamSpah.ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(45))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.TopBeamLeh.ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(46))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.TopLev.ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(47))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.TopWeldsbeam);
                        }

                        if (this.mConnection.IsActive(48))
                        {
                            // Printed with ToString like the seat weld size, but under
                            // LABEL_SCR_000000C8 rather than the LABEL_SCR_0000008E used in the
                            // seat group.
                            Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.TopWeldsbeamWeldD.ToString());                        
                        }
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099);
                    {
                        if (this.mConnection.IsActive(49))
                        {
                            // Last group, indices 49 to 56, gating bolt, spacing, edge-distance
                            // and weld rows one index each; it has no LABEL_SCR_00000081 or
                            // LABEL_SCR_00000083 row.
                            Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.TopPlateBoltsBolted));
                        }

                        if (this.mConnection.IsActive(50))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.TopPlateBoltsBolt);
                        }

                        if (this.mConnection.IsActive(51))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.TopPlateBoltsNcol.ToString());
                        }

                        if (this.mConnection.IsActive(52))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.TopPlateBoltsSpah.ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(53))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.TopPlateLeh.ToUnitSystem().ToSmartString());
                        }

                        if (this.mConnection.IsActive(54))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.TopPlateLeV.ToUnitSystem().ToSmartString());
                        }


                        if (this.mConnection.IsActive(55))
                        {
                            Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.TopPlateWeldsWeld);
                        }

                        if (this.mConnection.IsActive(56))
                        {
                            // The top plate weld size uses LABEL_SCR_0000023E, while its seat
                            // counterpart uses LABEL_SCR_00000094.
                            Reporter.Value(AISCStrings.LABEL_SCR_0000023E, mConnection.TopPlateWeldsWeldD.ToString());
                        }
                    }
                    Reporter.TitleEnd();

                }
                // Closes the top part; the braces only mirror the nesting visually, so each
                // TitleBegin still needs an explicit TitleEnd when rows or groups are added.
                Reporter.TitleEnd();

            }
            // Closes the final top-level section; at this point every TitleBegin issued by Run has
            // been matched, whichever rows were skipped, because all TitleBegin and TitleEnd calls
            // sit outside the row conditions.
            Reporter.TitleEnd();
        }
    }
}
