/*
 * Writes the input summary of the BearingPadBCW connection to the report callback, in the same
 * shape as the BearingPadBCF report. It has the same nested sketch block, with each sketch gated
 * by its own visibility predicate, followed by caption/value lines for active variable IDs 2 to
 * 31. ID 2 here is OppositeConnection, which has no counterpart in the BCF report. As a result,
 * every later input sits one ID higher than in that report, for example BeamSection at 4 instead
 * of 3. Values are read live from the connection each time Run is called.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the BearingPadBCW connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class BearingPadBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every value, visibility flag and active check; it is never replaced after
        /// construction.
        /// </summary>
        private readonly BearingPadBCW mConnection;
        private readonly BearingPadJoint mJoint;

        /// <summary>
        /// Keeps the references without validation, so a null Connection surfaces only when Run
        /// first calls into it.
        /// </summary>
        public BearingPadBCW_Report(BearingPadBCW Connection, BearingPadJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // The outer title opened here encloses the sketches and all value lines, and it is
            // closed only by the last call in Run.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            // The sketch title is the third nested level; the untitled level above it separates it
            // from the outer caption.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // The BCW and HSS sketches are tested separately, so neither, either or both may be
            // drawn.
            if (mConnection.NZSBearingPadBCW_Visible())
                Reporter.Bitmap(string.Empty, "NZSBearingPadBCW.bmp");
            if (mConnection.NZSBearingPadHSS_Visible())
                Reporter.Bitmap(string.Empty, "NZSBearingPadHSS.bmp");
            // The first TitleEnd closes the sketch title and the second closes the untitled level,
            // so the value lines land directly under the outer title.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // This ID-2 line is the one this report adds over BCF; because of it, each check below
            // uses an ID one higher than the matching BCF check.
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_00000045, mConnection.OppositeConnection.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.ToString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.BeamSection);
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.BeamPlateMaterial);
            // Beam, support, end plate and bearing pad materials all reuse LABEL_CAR_0000001A, so
            // their order is what distinguishes them in the output.
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A4, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_CAR_00000010, mConnection.BeamFlangePosition.ToString());
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.SupportSection);
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_00000017, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_00000018, mConnection.SupportFlangePosition.ToString());
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.EndPlateMaterial);
            // Dimensions go through ToUnitSystem and then ToSmartString; yes/no flags use
            // ToYesNoString and enum choices use ToString.
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_0000016F, mConnection.EndPlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_CAR_0000016E, mConnection.EndPlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_CAR_00000138, mConnection.EndPlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.EndPlateComponentType.ToString());
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_CAR_0000002C, mConnection.EndPlateWeld);
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_MAD_00000001, mConnection.EndPlateWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_MAD_00000002, mConnection.EndPlateWeldAcrossBeamFlanges.ToYesNoString());
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_MAD_00000003, mConnection.BeamBottomFlangeToEndPlateTopDistance.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.EndPlateBolts);
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_MAD_00000004, mConnection.EndPlateBoltsDistanceToBeamFlange.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F6, mConnection.EndPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            // Bearing pad inputs occupy IDs 24 to 31; an inactive ID is skipped with no
            // placeholder line.
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.BearingPadMaterial);
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_MAD_00000005, mConnection.BearingPadLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_MAD_00000006, mConnection.BearingPadWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_MAD_00000007, mConnection.BearingPadThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.BearingPadComponentType.ToString());
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.BearingPadWeld);
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_MAD_00000008, mConnection.BearingPadWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_MAD_00000009, mConnection.BearingPadWeldAcrossPadBottom.ToYesNoString());
            // Balances the first TitleBegin; any new title added above must get its own TitleEnd
            // to keep the nesting intact.
            Reporter.TitleEnd();
        }
    }
}
