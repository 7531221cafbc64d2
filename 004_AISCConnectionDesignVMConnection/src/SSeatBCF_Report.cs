/*
 * Writes the input data of a stiffened seated beam connection as a nested, titled report by
 * pushing headings, pictures and label/value pairs to an IDataReporterCallback. The report object
 * holds a connection and a joint, both given to its constructor, and reads from both while Run
 * walks a fixed outline. Every TitleBegin in Run has a matching TitleEnd, so sections nest like
 * brackets and the callback can track depth. Most rows appear only when the connection says an
 * input is active (IsActive with an index) or visible (a *_Visible check). Some measurements are
 * read from the joint instead and wrapped as quantities before being converted to the display unit
 * system.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Report writer for an SSeatBCF connection; it implements IConnectionDataReport, so the
    /// reporting framework can call Run on it without knowing the connection type.
    /// </summary>
    public class SSeatBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the visibility checks and most reported inputs; it is read only and never
        /// changed here.
        /// </summary>
        private readonly SSeatBCF mConnection;
        /// <summary>
        /// Joint that supplies the values the connection does not hold directly: stiffener
        /// dimensions, description, bolt counts and edge distance.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.StiffenedSeatedJoint mJoint;

        /// <summary>
        /// Stores both references as given. Neither is checked for null, so a null argument
        /// surfaces later as an exception inside Run.
        /// </summary>
        public SSeatBCF_Report(SSeatBCF Connection, ConnectionDesignFramework.Joint.StiffenedSeatedJoint Joint)
        {
            mConnection = Connection;
            mJoint      = Joint;
        }

        /// <summary>
        /// Emits the whole report in one pass: a picture section, the beam and support inputs, then
        /// the stiffener/seat and top angle inputs. Each TitleBegin must stay paired with a
        /// TitleEnd in this same order, or later sections would nest under the wrong heading.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // The first top-level section holds an untitled group with the connection pictures and
            // three further headings.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
                    {
                        // Each picture has its own independent check, so the section can show
                        // none, one or several bitmaps, depending on which checks return true.
                        if (mConnection.CnxSeatedSt31Hss_Visible())
                            Reporter.Bitmap(string.Empty, "CnxSeatedSt31Hss.bmp");
                        if (mConnection.CnxSeatedSt11_Visible())
                            Reporter.Bitmap(string.Empty, "CnxSeatedSt11.bmp");
                        if (mConnection.CnxSeatedSt21_Visible())
                            Reporter.Bitmap(string.Empty, "CnxSeatedSt21.bmp");
                        if (mConnection.CnxSeatedSt31_Visible())
                            Reporter.Bitmap(string.Empty, "CnxSeatedSt31.bmp");
                        if (mConnection.CnxSeatedSt41_Visible())
                            Reporter.Bitmap(string.Empty, "CnxSeatedSt41.bmp");
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // The second top-level section lists the beam inputs, then the support inputs, each
            // under the same LABEL_SCR_00000096 subheading.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
            {
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        // The integer passed to IsActive selects which input is queried. A row is
                        // written only when that input is active, so an inactive input leaves no
                        // row at all rather than an empty one.
                        if (mConnection.IsActive(6))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
                        if (mConnection.IsActive(7))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
                        if (mConnection.IsActive(8))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(9))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        if (mConnection.IsActive(10))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
                        if (mConnection.IsActive(11))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // The third top-level section covers the stiffener or seat, with general, support and
            // bolt/weld rows, and then the top angle.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000011);
            {
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000024F);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        if (mConnection.IsActive(12))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000233, LanguageReport.Description(mConnection.Stiffener));
                        // These three stiffener dimensions have no visibility check and are always
                        // written. The raw joint numbers are wrapped by Quantity.FromSample with a
                        // sample parsed from "0 in", so they pass through the same unit conversion
                        // and formatting as the connection's quantities.
                        Reporter.Value(AISCStrings.LABEL_SCR_0000029A,
                                       Quantity.FromSample(mJoint.StiffenerElementThickness, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        Reporter.Value(AISCStrings.LABEL_SCR_0000029B,
                                       Quantity.FromSample(mJoint.StiffenerElementDepth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        Reporter.Value(AISCStrings.LABEL_SCR_0000029C,
                                       Quantity.FromSample(mJoint.StiffenerElementWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(13))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.Bolted));
                        if (mConnection.IsActive(14))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.AttMat);
                        if (mConnection.IsActive(18))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000237, mConnection.SangleAngle);
                        // A yes/no flag is reported as text through ToYesNoString.
                        if (mConnection.IsActive(19))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.SangleShortSideOnBeam.ToYesNoString());
                        if (mConnection.IsActive(20))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000B4, mConnection.Tee);
                        if (mConnection.IsActive(22))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000239, mConnection.SeatPlateL.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(23))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000023A, mConnection.SeatPlateW.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(24))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000023B, mConnection.SeatPlateTp.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099);
                    {
                        // In this group, rows read from the joint (description, column count,
                        // horizontal edge distance) are gated by the connection's *_Visible checks
                        // rather than by IsActive indices.
                        if (mConnection.Description_Visible())
                            Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.Description);
                        // The bolt column count comes from the joint, while the row count just
                        // below comes from the connection. Both are integers written with
                        // ToString, without unit formatting.
                        if (mConnection.StiffenerSupportNcol_Visible())
                            Reporter.Value(AISCStrings.LABEL_SCR_00000080, mJoint.StiffenerSupportNcol.ToString());
                        if (mConnection.IsActive(25))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.Nrow.ToString());
                        if (mConnection.IsActive(26))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082,
                                           mConnection.SupportPlateBoltsSpah.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(27))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.Spav.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(28))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SupportPlateBoltsBolt);
                        // Wrapped like the stiffener dimensions above, so a raw joint number is
                        // shown in display units.
                        if (mConnection.StiffenerLeH_Visible())
                            Reporter.Value(AISCStrings.LABEL_SCR_000000DA,
                                           Quantity.FromSample(mJoint.StiffenerLeH, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(29))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.SangleLev.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(30))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000023C, LanguageReport.Description(mConnection.SangleHT));
                        if (mConnection.IsActive(31))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000023D, LanguageReport.Description(mConnection.SangleVertSlot));
                        if (mConnection.IsActive(32))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000091, LanguageReport.Description(mConnection.BoltsBoltHT));
                        if (mConnection.IsActive(33))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000092, LanguageReport.Description(mConnection.BoltsBoltVertSlot));
                        if (mConnection.IsActive(34))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.SupportPlateWeldsWeld);
                        // The weld size is written with plain ToString instead of the unit-system
                        // formatting used for the lengths above.
                        if (mConnection.IsActive(35))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000023E, mConnection.SupportPlateWeldsWeldD.ToString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Top angle part of the third section, split into general rows, support-side rows
                // (LABEL_SCR_00000099) and beam-side rows (LABEL_SCR_00000098).
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000244);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        if (mConnection.IsActive(36))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000023F, LanguageReport.Description(mConnection.TopAngleLocation));
                        if (mConnection.IsActive(37))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000240, mConnection.TopAAngle);
                        if (mConnection.IsActive(38))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000241, mConnection.TopAPlateMaterial);
                        // The member named C is converted and formatted like the other lengths.
                        if (mConnection.IsActive(39))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000242, mConnection.C.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(40))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.TopAShortSideOnBeam.ToYesNoString());
                    }
                    Reporter.TitleEnd();

                    // Support-side bolt and weld data for the top angle. The row and column labels
                    // reuse the captions from the stiffener group, so the same captions appear
                    // under each part.
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099);
                    {
                        if (mConnection.IsActive(41))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.PlateBoltsBolted));
                        if (mConnection.IsActive(42))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.PlateBoltsbeamBolt);
                        // The support-side row count is read from the joint and shown only when
                        // TopAngleSupportNrow_Visible returns true.
                        if (mConnection.TopAngleSupportNrow_Visible())
                            Reporter.Value(AISCStrings.LABEL_SCR_00000081, mJoint.TopAngleSupportNrow.ToString());
                        if (mConnection.IsActive(43))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.PlateBoltsbeamNcol.ToString());
                        if (mConnection.IsActive(44))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082,
                                           mConnection.PlateBoltsbeamSpah.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(45))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000DA, mConnection.TopAPlateLeh.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(46))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.TopLev.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(47))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.TopAPlateWeldsWeld);
                        // The weld size is written with ToString, as in the stiffener group,
                        // rather than converted to display units.
                        if (mConnection.IsActive(48))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000094, mConnection.TopAPlateWeldsWeldD.ToString());
                    }
                    Reporter.TitleEnd();

                    // Beam-side data for the top angle. It mirrors the support-side group: bolted
                    // option, bolt, rows, columns, spacing, edge distances and weld.
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);
                    {
                        if (mConnection.IsActive(49))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.TopABoltsbeamBolted));
                        if (mConnection.IsActive(50))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.TopABoltsbeamBolt);
                        // As on the support side, the row count comes from the joint under its own
                        // visibility check, while the column count comes from the connection under
                        // IsActive.
                        if (mConnection.TopAngleBeamNrow_Visible())
                            Reporter.Value(AISCStrings.LABEL_SCR_00000081, mJoint.TopAngleBeamNrow.ToString());
                        if (mConnection.IsActive(51))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.BoltsbeamNcol.ToString());
                        if (mConnection.IsActive(52))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.TopABoltsbeamSpah.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(53))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.TopABeamLeh.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(54))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000D9, mConnection.TopABeamLev.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(55))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.TopAWeldsbeamWeld);
                        // The last reported value. Like the other weld sizes, it uses ToString
                        // without unit conversion.
                        if (mConnection.IsActive(56))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.WeldsbeamWeldD.ToString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the third top-level section opened before the stiffener group, which balances
            // the last open TitleBegin so the callback ends back at the top level.
            Reporter.TitleEnd();
        }
    }
}
