/*
 * Builds the input summary for one WebSidePlateBCF connection through an IDataReporterCallback.
 * Run opens an outer title and, inside an empty-named group, a sketch caption. Under that caption
 * it writes each bitmap whose _Visible check on the connection returns true. It then closes the
 * caption and the group and writes one row per active variable ID from 2 to 44. Captions are
 * localized NZSStrings labels rather than property names, values are formatted by kind, and the
 * outer title closes last so all rows sit inside it.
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
    /// Writes the input summary of the WebSidePlateBCF connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class WebSidePlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the sketch visibility checks, the active flags and every value that Run writes.
        /// </summary>
        private readonly WebSidePlateBCF mConnection;
        private readonly SinglePlateJoint mJoint;

        /// <summary>
        /// Stores both arguments with no null check; a null Connection fails at the first _Visible
        /// call in Run.
        /// </summary>
        public WebSidePlateBCF_Report(WebSidePlateBCF Connection, SinglePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            // Outer title; its matching TitleEnd is the last call in Run.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // Each sketch check is independent, so any number of bitmaps, including none, can
            // appear under the caption, in the order the checks are made. For example, if the BCF
            // and double-coped checks are the only true ones, Run writes NZSWebSidePlateBCF.bmp
            // then ASDoubleCoped.bmp.
            if (mConnection.NZSWebSidePlateBCF_Visible())
                Reporter.Bitmap(string.Empty, "NZSWebSidePlateBCF.bmp");
            if (mConnection.NZSWebSidePlateRHS_Visible())
                Reporter.Bitmap(string.Empty, "NZSWebSidePlateRHS.bmp");
            if (mConnection.NZSWebSidePlateCHS_Visible())
                Reporter.Bitmap(string.Empty, "NZSWebSidePlateCHS.bmp");
            if (mConnection.ASSingleCopedSup_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedSup.bmp");
            if (mConnection.ASSingleCopedInf_Visible())
                Reporter.Bitmap(string.Empty, "ASSingleCopedInf.bmp");
            if (mConnection.ASDoubleCoped_Visible())
                Reporter.Bitmap(string.Empty, "ASDoubleCoped.bmp");
            // Closes the sketch caption, and the next line closes the empty group, so the rows
            // below are written directly under the outer title.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Checks start at ID 2, so no row is ever written for ID 1. They run without gaps to
            // 44, so row order follows the IDs and inactive IDs write nothing.
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_00000008, mConnection.SeismicProvisions.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_00000190, mConnection.MinimumDesignActions.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_00000004, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_00000005, mConnection.ConsiderSlipResistanceAtBeam.ToYesNoString());
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_00000006, mConnection.FrictionCoefficient.ToSmartString());
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.ToString());
            // Captions repeat. The same section label serves BeamSection here and SupportSection
            // at ID 22, and the same material label serves the beam, support and plate materials,
            // so in the output these rows are told apart only by their position.
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.BeamSection);
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A4, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            // Angles go straight to ToSmartString, without the ToUnitSystem step used for ConnEcc
            // and Setback.
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000C, mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000D, mConnection.slopeAngle.ToSmartString());
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000E, mConnection.ConnEcc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000F, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_CAR_00000010, mConnection.BeamFlangePosition.ToString());
            // Rotation takes its caption from the LABEL_SER set rather than LABEL_CAR.
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_SER_0000007C, mConnection.Rotation.ToString());
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_CAR_00000011, mConnection.dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_CAR_00000012, mConnection.ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_CAR_00000013, mConnection.dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_CAR_00000014, mConnection.cb.ToUnitSystem().ToSmartString());
            // GravityDesignShear passes through ToUnitSystem before ToSmartString, like ConnEcc
            // and Setback.
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_CAR_00000009, mConnection.GravityDesignShear.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.SupportSection);
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_CAR_00000017, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_CAR_00000018, mConnection.SupportFlangePosition.ToString());
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_CAR_00000138, mConnection.plateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.PlateMaterial);
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_CAR_000000A7, mConnection.PlateType.ToString());
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_CAR_0000013B, mConnection.PosC.ToString());
            // Bolt is passed directly with no formatting call, as are Weld and the sections and
            // materials.
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.Bolt);
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001F, mConnection.DistBeamTopFirstBoltsRow.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(NZSStrings.LABEL_CAR_00000168, mConnection.A.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(NZSStrings.LABEL_CAR_00000169, mConnection.Nrow.ToString());
            if (mConnection.IsActive(34))
                Reporter.Value(NZSStrings.LABEL_CAR_0000016A, mConnection.Ncol.ToString());
            if (mConnection.IsActive(35))
                Reporter.Value(NZSStrings.LABEL_CAR_00000024, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(NZSStrings.LABEL_CAR_00000025, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, mConnection.Leh.ToUnitSystem().ToSmartString());
            // The PlateBolts and BeamPlateBolts rows use plain ToString, so they print whatever
            // those types' ToString returns.
            if (mConnection.IsActive(39))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FA, mConnection.PlateBoltsHT.ToString());
            if (mConnection.IsActive(40))
                Reporter.Value(NZSStrings.LABEL_CAR_000000FB, mConnection.PlateBoltsVertSlot.ToString());
            if (mConnection.IsActive(41))
                Reporter.Value(NZSStrings.LABEL_CAR_00000028, mConnection.BeamPlateBoltsHT.ToString());
            if (mConnection.IsActive(42))
                Reporter.Value(NZSStrings.LABEL_CAR_00000029, mConnection.BeamPlateBoltsVertSlot.ToString());
            if (mConnection.IsActive(43))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.Weld);
            if (mConnection.IsActive(44))
                Reporter.Value(NZSStrings.LABEL_CAR_0000016B, mConnection.WeldSize.ToUnitSystem().ToSmartString());
            // This third TitleEnd closes the outer title; new rows must stay above it.
            Reporter.TitleEnd();
        }
    }
}
