/*
 * Builds the report for a flange-plate connection by pushing nested titles, optional bitmaps and
 * labelled values into an IDataReporterCallback. Input values come from two objects given to the
 * constructor. The connection supplies most fields, each gated by IsActive with a fixed index or
 * by a *_Visible check. The joint supplies plate descriptions, some lengths and the column bolt
 * count. Run must keep every TitleBegin paired with a TitleEnd, because the reporter builds its
 * section tree from that call order alone.
 */
using ConnectionDesignFramework.Reports;
using System;
using ConnectionDesignFramework.Framework;
using General.Core;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Report adapter that only reads its two inputs and writes them to a reporter. It keeps no
    /// state between calls to Run.
    /// </summary>
    public class FPlatesBCW_Report : IConnectionDataReport
    {
        #region private member
        /// <summary>
        /// Source of the design inputs. Almost every value in Run is read from it after an
        /// IsActive(n) or *_Visible() check passes.
        /// </summary>
        private readonly GBConnectionDesign.Connections.FPlatesBCW mConnection;
        /// <summary>
        /// Source of the plate descriptions, the three plate lengths wrapped with
        /// Quantity.FromSample, and FlangePlateBeamNcol.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.FlangePlateJoint mJoint;
        #endregion

        /// <summary>
        /// Stores both references without checking them. Run dereferences both, so a null argument
        /// only fails with a NullReferenceException when Run is called.
        /// </summary>
        public FPlatesBCW_Report(GBConnectionDesign.Connections.FPlatesBCW Connection,
            ConnectionDesignFramework.Joint.FlangePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Opens and closes its titles in balanced pairs and returns to the starting depth after
        /// each top-level block. Fields are written in source order, so moving a block changes
        /// where it appears in the report.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // The first top-level block holds an untitled level, with three titled sections inside
            // it.
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000047);
            Reporter.TitleBegin(string.Empty);

            // The four bitmap checks are independent. Depending on the connection, this section
            // can hold none, one or several pictures, and the file names must match the resources
            // the reporter loads.
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000049);
            if (mConnection.CnxFlangeplateBoltHss_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxFlangeplateBoltHss.bmp");
            }

            if (mConnection.CnxFlangeplateWeldHss_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxFlangeplateWeldHss.bmp");
            }

            if (mConnection.CnxFlangeplatewebBolt_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxFlangeplatewebBolt.bmp");
            }

            if (mConnection.CnxFlangeplatewebWeld_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxFlangeplatewebWeld.bmp");
            }

            Reporter.TitleEnd();
            // These two sections are opened and closed at once, so only their headings appear in
            // the report.
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000003D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000006B);
            Reporter.TitleEnd();
            // These two calls close the untitled level and then the first top-level title,
            // bringing the depth back to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The second top-level block has two sections, one for the beam and one for the
            // support. The same LABEL_RCL_0000006C subheading is opened inside each.
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000048);

            //13-2-1 Beam
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000008);
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000006C);
            // The number passed to IsActive picks which input item is tested, so the numbers must
            // stay tied to the field shown under them.
            if (mConnection.IsActive(3)) // Beam Section
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000004E,
                    mConnection.BeamSection);
            }

            if (mConnection.IsActive(4)) // BeamPlateMaterial
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000004F,
                    mConnection.BeamPlateMaterial);
            }

            // Angles are formatted with ToSmartString only. The lengths below go through
            // ToUnitSystem first, which puts them in the current unit system before formatting.
            if (mConnection.IsActive(5)) // Skew Angle
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000050,
                    mConnection.SkewAngle.ToSmartString());
            }

            if (mConnection.IsActive(6)) // Slope Angle
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000051,
                    mConnection.SlopeAngle.ToSmartString());
            }

            if (mConnection.IsActive(7)) // Setback
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000053,
                    mConnection.Setback.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(8)) // ConnEccHrz
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000F1,
                    mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            }


            // Closes the beam subheading and then the beam section. The support section that
            // follows is opened at the same depth.
            Reporter.TitleEnd();
            Reporter.TitleEnd();



            //13-2-2 Support
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000001);
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000006C);
            if (mConnection.IsActive(9)) // Support Section
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000054,
                    mConnection.SupportSection);
            }

            if (mConnection.IsActive(10)) // Support Plate Material
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000055,
                    mConnection.SupportPlateMaterial);
            }

            // ColumnEnd is shown as a yes/no string, not as a raw value.
            if (mConnection.IsActive(11)) // ColumnEnd
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000056,
                    mConnection.ColumnEnd.ToYesNoString());
            }


            Reporter.TitleEnd();
            Reporter.TitleEnd();


            // Closes the second top-level block. The support's two levels were already closed just
            // above.
            Reporter.TitleEnd(); // 14-1


            //14-2 Member/Component Input 
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000EC);
            // Another untitled level, the same as in the first block. The final two TitleEnd calls
            // close it and the LABEL_RCL_000000EC title.
            Reporter.TitleBegin(string.Empty);

            //14-2-1 Flange Plates 
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000049);
            // The plate descriptions from the joint are written with no active or visible check,
            // so they always appear, even when the fields below are skipped.
            Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000ED,
                mJoint.TopFlangePlateDescription);
            // The joint's length is turned into a quantity with FromSample and a parsed "0 mm"
            // sample. This lets it use the same ToUnitSystem and ToSmartString formatting as the
            // connection's lengths.
            if (mConnection.TopFlangePlateLength_Visible())
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000EE,
                    Bentley.Structural.Units.Quantity.FromSample(mJoint.TopFlangePlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            // Indices 12 to 20 cover this plate section. Together with 3–11 above and 21–43 below,
            // the numbers rise by one with no gaps, so a new field needs an index that fits this
            // sequence.
            if (mConnection.IsActive(12))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000B9,
                    mConnection.TopFPlateL.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(13))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000BA,
                    mConnection.TopFPlateB.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(14))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000DA,
                    mConnection.TopFPlateTp.ToUnitSystem().ToSmartString());
            }
            // The bottom plate is handled like the top one: an unconditional description, a joint
            // length shown only when visible, then the L, B and Tp values under indices 15 to 17.
            Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000EF,
                mJoint.BottomFlangePlateDescription);
            if (mConnection.BottomFlangePlateLength_Visible())
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000F0,
                    Bentley.Structural.Units.Quantity.FromSample(mJoint.BottomFlangePlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(15))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000BB,
                    mConnection.BottomFPlateL.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(16))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000BC,
                    mConnection.BottomFPlateB.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(17))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000DC,
                    mConnection.BottomFPlateTp.ToUnitSystem().ToSmartString());
            }

            // The ws and wh values are written under their own labels, after both plates'
            // dimensions.
            if (mConnection.IsActive(18))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000F2,
                    mConnection.ws.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(19))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000F3,
                    mConnection.wh.ToUnitSystem().ToSmartString());
            }

            // Only one plate material is written here, and it is read from TopFPlateMaterial.
            if (mConnection.IsActive(20))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000DF,
                    mConnection.TopFPlateMaterial);
            }

            Reporter.TitleEnd();



            //14-2-2 Bolts 
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000006D);
            if (mConnection.IsActive(21)) // Bolt Details
            {
                // Values passed through Description() are written as their description text, not
                // as raw values.
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000020,
                    mConnection.FPlateBeamPlateBoltsBolted.Description());
            }

            if (mConnection.IsActive(22))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000005D,
                    mConnection.FPlateBeamPlateBoltsBolt);
            }

            // The column count comes from the joint and depends on a visibility check. The row
            // count just below comes from the connection and depends on IsActive(23).
            if (mConnection.FlangePlateBeamNcol_Visible())
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000005F,
                     mJoint.FlangePlateBeamNcol.ToString());
            }

            if (mConnection.IsActive(23))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000060,
                    mConnection.FPlateBeamPlateBoltsNrow.ToString());
            }

            if (mConnection.IsActive(24))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000061,
                    mConnection.FPlateBeamPlateBoltsSpah.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(25))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000062,
                    mConnection.FPlateBeamPlateBoltsSpav.ToUnitSystem().ToSmartString());

            }
            if (mConnection.IsActive(26))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000E0,
                    mConnection.FPlateTopFPlateLev.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(27))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000E1,
                        mConnection.FPlateTopFPlateLeh.ToUnitSystem().ToSmartString());
            }
            // The joint's distance to the beam edge is written between the top-plate edge
            // distances and FPlateTopef. It is gated by a visibility check and uses the same
            // FromSample wrapping as the plate lengths.
            if (mConnection.BottomFlangePlateDistToBeamEdge_Visible()) 
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000E5,
                     Bentley.Structural.Units.Quantity.FromSample(mJoint.BottomFlangePlateDistToBeamEdge, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(28))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000E2,
                        mConnection.FPlateTopef.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(29))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000E3,
                        mConnection.FPlateBottomFPlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(30))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000E4,
                        mConnection.FPlateBottomFPlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(31))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000E5,
                    mConnection.FPlateBotef.ToUnitSystem().ToSmartString());
            }

            // Indices 32 to 37 write three pairs of hole-type and vertical-slot descriptions, in
            // this order: beam plate, top plate, bottom plate.
            if (mConnection.IsActive(32))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000065,
                    mConnection.FPBeamPlateBoltsBoltHT.Description());
            }
            if (mConnection.IsActive(33))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000066,
                    mConnection.FPBeamPlateBoltsBoltVertSlot.Description());
            }
            if (mConnection.IsActive(34))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000B2,
                    mConnection.TopFPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(35))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000B3,
                    mConnection.TopFPlateBoltsBoltVertSlot.Description());
            }

            if (mConnection.IsActive(36))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000B4,
                    mConnection.BottomFPlateBoltsBoltHT.Description());
            }

            if (mConnection.IsActive(37))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000B5,
                    mConnection.BottomFPlateBoltsBoltVertSlot.Description());
            }



            // 14-2-3 Welds    
            if (mConnection.IsActive(38)) // Weld Type
            {
                // No title is opened before the weld values, so they are written inside the bolt
                // section opened above and closed by the TitleEnd after them.
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000B6,
                    mConnection.FPlateBeamPlateWeldsWeld);
            }

            if (mConnection.IsActive(39))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000E6,
                    mConnection.FPlateArrangeF.Description());
            }

            if (mConnection.IsActive(40))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000E7,
                    mConnection.FPlateBeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }

            // Two separate weld sizes are reported: FPlateBeamPlateWeldsWeldSize under index 40
            // and BottomFPlateWeldsWeldSize under index 41.
            if (mConnection.IsActive(41))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000E8,
                     mConnection.BottomFPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }

            // This closes the section that holds both the bolt and the weld values.
            Reporter.TitleEnd();


            //14-2-4 Web Plate 
            Reporter.TitleBegin(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_0000006E);
            if (mConnection.IsActive(42))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_00000086,
                    mConnection.MemberPlateWeldsWeld);
            }

            if (mConnection.IsActive(43))
            {
                Reporter.Value(GBConnectionDesign.LanguageStrings.GBStrings.LABEL_RCL_000000F4,
                    mConnection.MemberPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();

            // These close the untitled level and then the LABEL_RCL_000000EC title. That matches
            // the two TitleBegin calls at the start of this block and returns the depth to zero.
            Reporter.TitleEnd(); //14-2
            Reporter.TitleEnd(); // 14
        }
    }
}
