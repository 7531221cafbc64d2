/*
 * Writes the input data of a knee connection between a beam and a support to a reporter, in three
 * nested title sections. The first holds the drawings chosen by four independent visibility
 * checks, plus a category row and a stiffening-plate flag. The second holds the beam and support
 * members, and the third the plate dimensions and the weld. It uses the same paired
 * TitleBegin/TitleEnd layout as the chord-and-branch report, and each row is gated by IsActive,
 * with integers 2 through 16 in output order.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Reports on a TubularMitredKneeBCW connection; the constructor only stores its arguments, and
    /// Run reads the connection state.
    /// </summary>
    public class TubularMitredKneeBCF_Report : IConnectionDataReport
    {
        readonly ASConnectionDesign.Connections.TubularMitredKneeBCW mConnection;
        readonly HSSMitredKneeJoint mJoint;

        public TubularMitredKneeBCF_Report(ASConnectionDesign.Connections.TubularMitredKneeBCW Connection, HSSMitredKneeJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058); 
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // The stiffened or unstiffened, circular or rectangular drawing checks are separate
            // ifs, so the number of images written depends only on how many of them return true.
            if (mConnection.ASHSSMitredStiffenedCirc_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASHSSMitredStiffenedCirc.bmp");
            }
            if (mConnection.ASHSSMitredStiffenedRect_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASHSSMitredStiffenedRect.bmp");
            }
            if (mConnection.ASHSSMitredUnstiffenedCirc_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASHSSMitredUnstiffenedCirc.bmp");
            }
            if (mConnection.ASHSSMitredUnstiffenedRect_Visible())
            {
                Reporter.Bitmap(string.Empty, "ASHSSMitredUnstiffenedRect.bmp");
            }
            Reporter.TitleEnd();
            // Written as a heading with no rows, since it is closed at once.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D); 
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
            if (mConnection.IsActive(2))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory)); // Weld Category
            }
            if (mConnection.IsActive(3))
            {
                // This flag row uses the same label constant that later heads the plate group, so
                // the flag and the plate values share a caption.
                Reporter.Value(ASStrings.LABEL_CAR_00000013, mConnection.IncludeStiffeningPlate.ToYesNoString()); 
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Second section: a beam group and a support group, each wrapping one inner group. The
            // beam slope is angle-formatted without unit conversion, and the rotation is written
            // as an enumeration description.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); 
            if (mConnection.IsActive(4))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.BeamSection);
            }
            if (mConnection.IsActive(5))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BeamMaterial);
            }
            if (mConnection.IsActive(6))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.BeamSlopeAngle.ToSmartString(DataType.MiscSmallAngle));
            }
            if (mConnection.IsActive(7))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000218, LanguageReport.Description(mConnection.BeamRotation));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); 
            if (mConnection.IsActive(8))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.SupportSection);
            }
            if (mConnection.IsActive(9))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.SupportMaterial);
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The third section opens with the constant that also titles the first section's
            // drawings group. Its plate rows use their own gates, 10 to 14, independent of the
            // flag row's gate, so plate values can appear even when that flag row is hidden.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_CAR_00000013); 
            if (mConnection.IsActive(10))
            {
                Reporter.Value(ASStrings.LABEL_CAR_00000014, mConnection.PlateMaterial);
            }
            if (mConnection.IsActive(11))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.PlateComponentType));
            }
            if (mConnection.IsActive(12))
            {
                Reporter.Value(ASStrings.LABEL_CAR_00000016, mConnection.PlateLength.ToUnitSystem().ToSmartString()); 
            }
            if (mConnection.IsActive(13))
            {
                Reporter.Value(ASStrings.LABEL_CAR_00000015, mConnection.PlateWidth.ToUnitSystem().ToSmartString()); 
            }
            if (mConnection.IsActive(14))
            {
                Reporter.Value(ASStrings.LABEL_CAR_00000017, mConnection.PlateThickness.ToUnitSystem().ToSmartString()); 
            }
            Reporter.TitleEnd();
            // Weld group: the weld is passed on as it is, and only its size is unit-converted and
            // formatted.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000057); 
            if (mConnection.IsActive(15))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000008E, mConnection.Weld); 
            }
            if (mConnection.IsActive(16))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000008F, mConnection.WeldSize.ToUnitSystem().ToSmartString()); 
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Closes the third section, returning the nesting to zero.
            Reporter.TitleEnd();
        }
    }
}
