/*
 * Writes one end-plate connection's input data into a report through the reporter callback, as
 * three top-level sections: general data, the beam and support members, and the end plate with its
 * welds and bolts. Sections are opened with TitleBegin and closed with TitleEnd, so the calls must
 * stay balanced and in this order for the nesting to come out right. Most values come from the
 * EndPlateBG connection and are written only when it reports that value's index as active or the
 * matching visibility method returns true. The plate size, description and bolt column count come
 * from the SimpleEndPlateJoint instead.
 */
using ConnectionDesignFramework.Reports;
using General.Core;
using General.ControlsBuilder;
using ISConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using LanguageStrings = ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds a connection and its joint and reads from both on each Run call. It keeps no state of
    /// its own, so output reflects whatever values the two objects hold at that moment.
    /// </summary>
    public class EndPlateBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// mConnection supplies the input values and the IsActive and visibility checks. mJoint
        /// supplies the description, the end plate length and width, and the bolt column count.
        /// </summary>
        readonly EndPlateBG mConnection;
        readonly SimpleEndPlateJoint mJoint;
        /// <summary>
        /// Stores both references without checking them. A null argument is only noticed in Run,
        /// where the first dereference throws.
        /// </summary>
        public EndPlateBG_Report(EndPlateBG Connection, SimpleEndPlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }


        /// <summary>
        /// Each value sits inside the section opened most recently, so moving a Value or Bitmap
        /// call across a TitleBegin or TitleEnd moves it into another section.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000006B);  

            // An untitled grouping level opened under the top section; it is closed together with
            // its subsections before the top section ends.
            Reporter.TitleBegin("");

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000006D);
            // Both plate pictures are written unconditionally, unlike the notch pictures further
            // down, which depend on visibility checks.
            Reporter.Bitmap("", "ISFullDepthEndPlate.bmp");

            Reporter.Bitmap("", "ISPartialDepthEndPlate.bmp");
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000005D);
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000005E);
            // With no braces, the if governs only the next statement; the blank line between them
            // does not change that.
            if (mConnection.IsActive(9))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString());
            // This closes the subsection above, the next TitleEnd closes the untitled group, and
            // the one after closes the top section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Opens the members section, which holds a group for the beam (general data, then
            // notches) and a group for the support.
            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000006C);

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000000F);

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(10))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000021, mConnection.BeamSection);
            if (mConnection.IsActive(11))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000022, mConnection.BeamPlateMaterial);
            // Length-type values go through ToUnitSystem before formatting; FrictionCoefficient
            // above and SkewAngle below are formatted directly.
            if (mConnection.IsActive(12))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_0000007F, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(13))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000B7, mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive(14))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000D8, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            // Description turns the stored setting into report text rather than writing the raw
            // value.
            if (mConnection.IsActive(15))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000F1, LanguageStrings.LanguageReport.Description(mConnection.centered));
            if (mConnection.IsActive(16))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000F2, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000DA, LanguageStrings.LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(18))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000176, LanguageStrings.LanguageReport.Description(mConnection.Rotation));
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_000000EE);
            // Notch pictures are chosen by the connection's own visibility methods, each checked
            // independently, so several can appear if more than one returns true.
            if (mConnection.ENSingleNotchedSup_Visible())

                Reporter.Bitmap("", "ENSingleNotchedSup.bmp");
            if (mConnection.ENSingleNotchedInf_Visible())

                Reporter.Bitmap("", "ENSingleNotchedInf.bmp");
            if (mConnection.ENDoubleNotched_Visible())

                Reporter.Bitmap("", "ENDoubleNotched.bmp");
            if (mConnection.IsActive(19))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000DB, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000DC, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000DD, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000DE, mConnection.Cb.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Closes the beam group; the support group that follows reuses the same general-data
            // label and the section, material and flange-position labels.
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_000000F4);

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_000000CC);
            if (mConnection.IsActive(23))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000021, mConnection.SupportSection);
            if (mConnection.IsActive(24))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000022, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(25))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000DA, LanguageStrings.LanguageReport.Description(mConnection.SupportFlangePosition));
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Closes the members section opened by the second top-level TitleBegin.
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_000000FC);

            Reporter.TitleBegin("");

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_0000006D);
            // The joint's description is always written, with no active or visibility check.
            Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000021, mJoint.Description);
            if (mConnection.EndPlateLength_Visible())

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000FD, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.EndPlateWidth_Visible())

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000FE, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000F6, mConnection.FullDepthEndPlate.ToYesNoString());
            if (mConnection.IsActive(27))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000082, mConnection.tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000022, mConnection.EndPlateMaterial);
            if (mConnection.IsActive(29))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000F7, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_000000A8);
            // The doubled parentheses and the this qualifier change nothing; the check works the
            // same as in the other branches.
            if ((this.mConnection.IsActive(30)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000F8, LanguageStrings.LanguageReport.Description(this.mConnection.PosC));
            if ((this.mConnection.IsActive(31)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000E2, this.mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive(32)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000F9, this.mConnection.EndPlateWeldsWeld);
            if ((this.mConnection.IsActive(33)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000FA, this.mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.ISStrings.LABEL_SER_000000A9);
            if ((this.mConnection.IsActive(34)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000093, this.mConnection.Bolt);
            // The bolt column count always comes from the joint and is always written. The row
            // count below comes from the connection and only appears when its index is active.
            Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000E3, this.mJoint.EndPlateSupportNcol.ToString());
            if ((this.mConnection.IsActive(35)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000E4, this.mConnection.Nrow.ToString());
            if ((this.mConnection.IsActive(36)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000FB, this.mConnection.SpaH.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive(37)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_0000009B, this.mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive(38)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000E6, this.mConnection.SpaV.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive(39)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000E7, this.mConnection.Lev.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive(40)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000E8, this.mConnection.Leh.ToUnitSystem().ToSmartString());
            if ((this.mConnection.IsActive(41)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000BB, LanguageStrings.LanguageReport.Description(this.mConnection.SupportPlateBoltHT));
            if ((this.mConnection.IsActive(42)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_000000BC, LanguageStrings.LanguageReport.Description(this.mConnection.SupportPlateBoltVertSlot));
            if ((this.mConnection.IsActive(43)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000094, LanguageStrings.LanguageReport.Description(this.mConnection.EndPlateBoltHT));
            if ((this.mConnection.IsActive(44)))

                Reporter.Value(LanguageStrings.ISStrings.LABEL_SER_00000095, LanguageStrings.LanguageReport.Description(this.mConnection.EndPlateBoltVertSlot));
            // This closes the bolts subsection, the next TitleEnd closes the untitled group, and
            // the last one closes the end plate section. Together they bring the nesting back to
            // the level where Run started.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleEnd();
        }
    }
}
