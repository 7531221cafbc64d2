/*
 * Writes the data report for an EndPlateBS connection and its EndPlateBSJoint through an
 * IDataReporterCallback, using the same nested TitleBegin/TitleEnd layout as EndPlateBG_Report.
 * Run emits the sections in a fixed order, picks drawings with the connection's _Visible methods,
 * and writes most values only when IsActive returns true for their integer index. The joint
 * supplies the description and the end-plate length and width, which are always written, while the
 * connection supplies the remaining inputs. Lengths are converted to the active unit system and
 * formatted with ToSmartString.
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
    /// Holds only the connection and joint references, and their values are read when Run is
    /// called.
    /// </summary>
    public class EndPlateBS_Report : IConnectionDataReport
    {

        /// <summary>
        /// Supplies the input values and the IsActive and _Visible checks that decide which lines
        /// appear.
        /// </summary>
        private readonly EndPlateBS mConnection;
        /// <summary>
        /// Supplies the description and end-plate length and width.
        /// </summary>
        private readonly EndPlateBSJoint mJoint;

        /// <summary>
        /// Stores both references without null checks, so a null argument only fails once Run
        /// dereferences it.
        /// </summary>
        public EndPlateBS_Report(EndPlateBS Connection, EndPlateBSJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits four top-level sections. The member section has only a beam block with no support
        /// subsection, and all plate, weld and bolt values sit in one titled block.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
                    {
                        // The three splice drawings are checked independently, so any combination
                        // of them can be emitted.
                        if (mConnection.ENEndPlateBeamSplice_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "ENEndPlateBeamSplice.bmp");
                        }

                        if (mConnection.ENEndPlateBeamSpliceFourSides_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "ENEndPlateBeamSpliceFourSides.bmp");
                        }

                        if (mConnection.ENEndPlateBeamSpliceCirc_Visible())
                        {
                            Reporter.Bitmap(string.Empty, "ENEndPlateBeamSpliceCirc.bmp");
                        }
                    }
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
                    {
                        // Index 4 gates the only value in this opening section, and the flag is
                        // rendered with ToYesNoString.
                        if (mConnection.IsActive(4))
                        {
                            Reporter.Value(ENStrings.LABEL_MAR_00000001, mConnection.ConsiderAsMomentEndPlate.ToYesNoString());
                        }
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
                    Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
                    {
                        // These indices go to this connection's own IsActive, and the same numbers
                        // gate different values in EndPlateBG_Report. For example, 41 gates the
                        // beam section there and the end-plate material here.
                        if (mConnection.IsActive(37))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.BeamSection);
                        }

                        if (mConnection.IsActive(38))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.BeamMaterial);
                        }

                        if (mConnection.IsActive(39))
                        {
                            Reporter.Value(ENStrings.LABEL_SER_00000005, mConnection.BeamRotation.Description());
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
                        // The description, length and width from the joint are always written.
                        // Unlike EndPlateBG_Report, the length and width are not gated by
                        // visibility methods, and their sample quantity is parsed from "0 in"
                        // rather than "0 mm".
                        Reporter.Value(ENStrings.LABEL_SCR_00000048, mJoint.Description);
                        Reporter.Value(ENStrings.LABEL_MAR_0000000D, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        Reporter.Value(ENStrings.LABEL_MAR_0000000E, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());

                        // The plate, weld and bolt values use consecutive indices 40 to 56, in the
                        // order they are written.
                        if (mConnection.IsActive(40))
                        {
                            Reporter.Value(ENStrings.LABEL_MAR_00000002, mConnection.tp.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(41))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.EndPlateMaterial);
                        }

                        if (mConnection.IsActive(42))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_0000005D, mConnection.EndPlateWeldsWeld);
                        }

                        if (mConnection.IsActive(43))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_0000005E, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(44))
                        {
                            Reporter.Value(ENStrings.LABEL_MAR_00000003, mConnection.BoltsOnFourSides.ToYesNoString());
                        }

                        if (mConnection.IsActive(45))
                        {
                            Reporter.Value(ENStrings.LABEL_MAR_00000004, mConnection.BoltsConfiguration.Description());
                        }

                        if (mConnection.IsActive(46))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.Bolt);
                        }

                        if (mConnection.IsActive(47))
                        {
                            // The column, row and bolt counts are written with plain ToString and
                            // get no unit conversion.
                            Reporter.Value(ENStrings.LABEL_SCR_0000015D, mConnection.Ncol.ToString());
                        }

                        if (mConnection.IsActive(48))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_0000015C, mConnection.Nrow.ToString());
                        }

                        if (mConnection.IsActive(49))
                        {
                            Reporter.Value(ENStrings.LABEL_SCR_00000157, mConnection.Nbolts.ToString());
                        }

                        if (mConnection.IsActive(50))
                        {
                            Reporter.Value(ENStrings.LABEL_JOA_00000002, mConnection.SpaH.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(51))
                        {
                            Reporter.Value(ENStrings.LABEL_JOA_00000003, mConnection.SpaV.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(52))
                        {
                            Reporter.Value(ENStrings.LABEL_JOA_00000004, mConnection.Lev.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(53))
                        {
                            Reporter.Value(ENStrings.LABEL_JOA_00000005, mConnection.Leh.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(54))
                        {
                            // The distance to the column is converted and formatted like the other
                            // lengths.
                            Reporter.Value(ENStrings.LABEL_SCR_0000015A, mConnection.DistanceToColumn.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(55))
                        {
                            // Hole type and slot setting for the end plate are reported through
                            // Description().
                            Reporter.Value(ENStrings.LABEL_SCR_000000BB, mConnection.EndPlateBoltHT.Description());
                        }

                        if (mConnection.IsActive(56))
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
