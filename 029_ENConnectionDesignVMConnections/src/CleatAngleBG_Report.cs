/*
 * Writes a cleat-angle connection's input data to a report callback as a tree of nested titles
 * holding values and bitmaps. Run opens each level with TitleBegin and closes it with TitleEnd, so
 * every begin needs its matching end or later groups would nest under the wrong parent. Each value
 * row is written only when a guard passes: most use the connection's IsActive check on a numeric
 * id, and a few use a visibility method. Nearly all values come from the connection's properties,
 * but the connector angle length and one top-edge distance are read from the joint and wrapped as
 * quantities before formatting.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using ENConnectionDesign.Connections;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds both references read-only; Run reads them only to build report output.
    /// </summary>
    public class CleatAngleBG_Report : IConnectionDataReport
    {

        /// <summary>
        /// Supplies nearly every value, the IsActive row guards and the visibility checks that
        /// decide which diagrams appear.
        /// </summary>
        private readonly CleatAngleBG mConnection;
        /// <summary>
        /// Used only for the two values that are read straight from the joint rather than from the
        /// connection.
        /// </summary>
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// No null check is made here; both references are used as given when Run executes.
        /// </summary>
        public CleatAngleBG_Report(CleatAngleBG Connection, ClipAngleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;

        }

        /// <summary>
        /// Most sections share a three-level shape: a section title, a middle level and named
        /// groups inside it. The order of TitleBegin and TitleEnd calls alone defines that nesting.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
            // An empty title gives an unnamed middle level, so the groups below sit two levels
            // under the section heading.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            // The three diagram checks are independent, so none, one or several bitmaps can appear
            // in this group.
            if (mConnection.ENCleatDoubleAngle_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENCleatDoubleAngle.bmp");
            }
            if (mConnection.ENCleatSingleAngle_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENCleatSingleAngle.bmp");
            }
            if (mConnection.ENCleatAngleBG_Visible())
            {
                Reporter.Bitmap(string.Empty, "ENCleatAngleBG.bmp");
            }
            Reporter.TitleEnd();

            // Titles 83 and 84 are opened and closed at once, so they show as headings with no
            // rows under them.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
            Reporter.TitleEnd();
            // These two closes end the middle level and the section, returning the nesting to the
            // depth Run started at.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // This section uses LABEL_SCR_00000015 for its middle level instead of an empty title.
            // Group 87 holds the supported member's rows.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            // The IsActive IDs run from 41 to 85 in the same order as the rows below. Each id is
            // tied to the input whose row it guards, so moving a row means moving its id along
            // with it.
            if (mConnection.IsActive(41))
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.BeamSection);
            if (mConnection.IsActive(42))
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(43))
                Reporter.Value(ENStrings.LABEL_SCR_000000A7, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(44))
                Reporter.Value(ENStrings.LABEL_SCR_00000120, LanguageReport.Description(mConnection.centered));
            if (mConnection.IsActive(45))
                Reporter.Value(ENStrings.LABEL_SCR_00000121, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(46))
                Reporter.Value(ENStrings.LABEL_SCR_000000DD, mConnection.SkewAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(47))
                Reporter.Value(ENStrings.LABEL_SCR_000000A1, mConnection.SlopeAngle.ToSmartString(DataType.Angle));
            if (mConnection.IsActive(48))
                Reporter.Value(ENStrings.LABEL_SCR_00000109, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(49))
                Reporter.Value(ENStrings.LABEL_SCR_0000010A, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50))
                Reporter.Value(ENStrings.LABEL_SCR_000001EA, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(51))
                Reporter.Value(ENStrings.LABEL_SER_00000005, LanguageReport.Description(mConnection.Rotation));

            // Closes only group 87, leaving the section and middle level open so the notch group
            // sits beside it at the same depth.
            Reporter.TitleEnd();

            // The notch group shows whichever notch diagrams are visible, then dimension rows 52
            // to 55.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_0000011D);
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
            if (mConnection.IsActive(52))
                Reporter.Value(ENStrings.LABEL_SCR_0000010B, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(53))
                Reporter.Value(ENStrings.LABEL_SCR_0000010C, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(54))
                Reporter.Value(ENStrings.LABEL_SCR_0000010D, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(55))
                Reporter.Value(ENStrings.LABEL_SCR_0000010E, mConnection.Cb.ToUnitSystem().ToSmartString());

            Reporter.TitleEnd();
            // The first close ends the notch group and the next two end the member's group and top
            // section, which returns the nesting to the level this block started at.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The support section repeats the member layout with ids 56 to 58 and reuses labels
            // 48, 49 and 1EA for the support's section, material and flange position.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000123);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            if (mConnection.IsActive(56))
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.SupportSection);
            if (mConnection.IsActive(57))
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(58))
                Reporter.Value(ENStrings.LABEL_SCR_000001EA, LanguageReport.Description(mConnection.SupportFlangePosition));

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // The connector section holds three groups: group 97 for the angle itself, then group
            // CF and group D0 for the two bolt sets.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_0000011E);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            if (mConnection.IsActive(59))
                Reporter.Value(ENStrings.LABEL_SCR_00000110, mConnection.Double.ToYesNoString());
            if (mConnection.IsActive(60))
                Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.Angle);
            if (mConnection.IsActive(61))
                Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.CangleMaterial);
            // This row is guarded by a visibility method rather than an IsActive id. It builds a
            // Quantity from the joint's raw length and a sample parsed from "0 mm", so the value
            // can take the same unit conversion as the other lengths.
            if (mConnection.ConnectorAngleLength_Visible())
                Reporter.Value(ENStrings.LABEL_SCR_0000011F, Quantity.FromSample(mJoint.ConnectorAngleLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CF);
            if (mConnection.IsActive(62))
                Reporter.Value(ENStrings.LABEL_SCR_00000111, LanguageReport.Description(mConnection.PosC));
            // Label 122 is also used by the next row, which is fed from the joint. When both the
            // IsActive check and the visibility check pass, two rows appear under the same label.
            if (mConnection.IsActive(63))
                Reporter.Value(ENStrings.LABEL_SCR_00000122, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            if (mConnection.DistTopEdge_Visible())
                Reporter.Value(ENStrings.LABEL_SCR_00000122, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(64))
                Reporter.Value(ENStrings.LABEL_SCR_0000009B, LanguageReport.Description(mConnection.BeamPlateBoltsBolted));
            if (mConnection.IsActive(65))
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.BeamPlateBoltsBolt);
            if (mConnection.IsActive(66))
                Reporter.Value(ENStrings.LABEL_SCR_00000113, mConnection.BeamPlateBoltsNcol.ToString());
            if (mConnection.IsActive(67))
                Reporter.Value(ENStrings.LABEL_SCR_00000114, mConnection.BeamPlateBoltsNrow.ToString());
            if (mConnection.IsActive(68))
                Reporter.Value(ENStrings.LABEL_SCR_00000115, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(69))
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(70))
                Reporter.Value(ENStrings.LABEL_SCR_00000117, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(71))
                Reporter.Value(ENStrings.LABEL_SCR_00000118, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(72))
                Reporter.Value(ENStrings.LABEL_SCR_00000119, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
            if (mConnection.IsActive(73))
                Reporter.Value(ENStrings.LABEL_SCR_0000011A, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(74))
                Reporter.Value(ENStrings.LABEL_SCR_0000011B, LanguageReport.Description(mConnection.BeamSidePlateBoltHT));
            if (mConnection.IsActive(75))
                Reporter.Value(ENStrings.LABEL_SCR_0000011C, LanguageReport.Description(mConnection.BeamSidePlateBoltVertSlot));
            Reporter.TitleEnd();
            // Unlike the beam-side group, the support-side bolt group has no column-count or
            // horizontal-spacing rows. Its ids run from 76 to 85.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000D0);
            if (mConnection.IsActive(76))
                Reporter.Value(ENStrings.LABEL_SCR_0000009B, LanguageReport.Description(mConnection.SupportPlateBoltsBolted));
            if (mConnection.IsActive(77))
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.SupportPlateBoltsBolt);
            if (mConnection.IsActive(78))
                Reporter.Value(ENStrings.LABEL_SCR_00000114, mConnection.SupportPlateBoltsNrow.ToString());
            if (mConnection.IsActive(79))
                Reporter.Value(ENStrings.LABEL_SCR_00000116, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(80))
                Reporter.Value(ENStrings.LABEL_SCR_00000117, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(81))
                Reporter.Value(ENStrings.LABEL_SCR_00000118, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(82))
                Reporter.Value(ENStrings.LABEL_SCR_000000E0, LanguageReport.Description(mConnection.SupportPlateBoltsBoltHT));
            if (mConnection.IsActive(83))
                Reporter.Value(ENStrings.LABEL_SCR_000000E1, LanguageReport.Description(mConnection.SupportPlateBoltsBoltVertSlot));
            if (mConnection.IsActive(84))
                Reporter.Value(ENStrings.LABEL_SCR_0000011B, LanguageReport.Description(mConnection.SupSidePlateBoltHT));
            if (mConnection.IsActive(85))
                Reporter.Value(ENStrings.LABEL_SCR_0000011C, LanguageReport.Description(mConnection.SupSidePlateBoltVertSlot));
            // Closes group D0, then the middle level and the connector section, ending Run at the
            // same depth it began.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
