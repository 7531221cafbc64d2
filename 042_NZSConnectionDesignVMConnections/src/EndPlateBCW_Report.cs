/*
 * Builds the input summary for an EndPlateBCW connection by sending titles, sketches and captioned
 * values to an IDataReporterCallback. The constructor keeps the connection and the joint. Run then
 * asks the connection which sketches are visible and which variable IDs are active, formats each
 * active value and hands it to the reporter. Every TitleBegin must be matched by a TitleEnd,
 * because that nesting is the only structure the output has. Nothing is cached, so each call
 * reflects the connection as it is at that moment.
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
    /// Writes the input summary of the EndPlateBCW connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class EndPlateBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every visibility test, IsActive answer and value that Run writes. It is read
        /// afresh on each Run, so the report follows later edits to the connection.
        /// </summary>
        private readonly EndPlateBCW mConnection;
        private readonly SimpleEndPlateJoint mJoint;

        public EndPlateBCW_Report(EndPlateBCW Connection, SimpleEndPlateJoint Joint)
        {
            // Stored as given, with no null check. A null connection fails only when Run first
            // calls ASSingleCopedSup_Visible on it.
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // Three titles open in a row: the outer LABEL_CAR_0000003F section holds the whole
            // summary, an untitled section sits inside it, and the LABEL_CAR_0000003B section
            // inside that holds the sketches. The two TitleEnd calls after the bitmaps close the
            // inner pair, so every value that follows lands directly in the outer section.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // The three visibility checks are independent, so the sketch section may hold none,
            // one or several bitmaps. When none is visible, the section is still opened and
            // closed, just empty.
            if (mConnection.ASSingleCopedSup_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedSup.bmp");
            if (mConnection.ASSingleCopedInf_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedInf.bmp");
            if (mConnection.ASDoubleCoped_Visible())
                Reporter.Bitmap(string.Empty, "ASDoubleCoped.bmp");
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Each IsActive number is tied to the field on the next line, and an inactive ID drops
            // only that line. For example, if ID 7 is inactive, the weld category at ID 8 follows
            // the opposite-connection answer directly. Booleans go through ToYesNoString, lengths
            // through ToUnitSystem then ToSmartString, and enums through ToString; section,
            // material, weld and bolt fields are passed without formatting.
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_00000190, mConnection.MinimumDesignActions.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_00000004, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_00000002, mConnection.EdgeType.ToString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_00000003, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_00000045, mConnection.OppositeConnection.ToYesNoString());
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_CAR_00000100, mConnection.OppositeShearConnectionLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.ToString());
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.BeamSection);
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A4, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            // SkewAngle and SlopeAngle call ToSmartString without ToUnitSystem, unlike the length
            // fields around them.
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000C, mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000D, mConnection.SlopeAngle.ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000E, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_CAR_00000010, mConnection.BeamFlangePosition.ToString());
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_SER_0000007C, mConnection.Rotation.ToString());
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_CAR_00000011, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_CAR_00000012, mConnection.Ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_CAR_00000013, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_CAR_00000014, mConnection.Cb.ToUnitSystem().ToSmartString());
            // LABEL_CAR_0000005F and LABEL_CAR_0000001A already captioned the beam section and
            // material at IDs 9 and 10, so only position tells the beam and support entries apart.
            // The same holds for LABEL_CAR_00000010 at IDs 15 and 24, and for LABEL_CAR_0000001A
            // again at ID 27.
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.SupportSection);
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_CAR_00000017, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_CAR_00000010, mConnection.SupportFlangePosition.ToString());
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.PlateType.ToString());
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F2, mConnection.tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.EndPlateMaterial);
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F3, mConnection.PosC.ToString());
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001F, mConnection.BoltDistanceToTopBeamFlange.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_CAR_0000002C, mConnection.EndPlateWeldsWeld);
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F4, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.Bolt);
            if (mConnection.IsActive(33))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F5, mConnection.Nrow.ToString());
            if (mConnection.IsActive(34))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F6, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F7, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F8, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(NZSStrings.LABEL_CAR_000000F9, mConnection.Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(NZSStrings.LABEL_CAR_00000030, mConnection.SupportPlateBoltHT.ToString());
            if (mConnection.IsActive(39))
                Reporter.Value(NZSStrings.LABEL_CAR_00000031, mConnection.SupportPlateBoltVertSlot.ToString());
            if (mConnection.IsActive(40))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FA, mConnection.EndPlateBoltHT.ToString());
            if (mConnection.IsActive(41))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FB, mConnection.EndPlateBoltVertSlot.ToString());
            // Closes the outer section opened first in Run; together with the two earlier TitleEnd
            // calls, this balances the three TitleBegin calls.
            Reporter.TitleEnd();
        }
    }
}
