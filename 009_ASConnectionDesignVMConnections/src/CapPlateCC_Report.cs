/*
 * Writes a cap plate connection's input data into a report in three top-level sections, opening
 * and closing titled levels on an IDataReporterCallback in strict pairs. Most rows are gated by
 * the connection's IsActive check for that row's integer index, while the four images and a few
 * rows are gated by named visibility predicates on the connection. Most values come from the
 * connection, but the column count, row count and long bolt spacing are read from the joint. Each
 * TitleBegin in Run has a matching TitleEnd, so the reporter ends at the depth it started at.
 */
using Bentley.Structural.Units;

using General.Core;

using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using LanguageReport = ASConnectionDesign.LanguageStrings.LanguageReport;


namespace ASConnectionDesignVM.Connections
{
    public class CapPlateCC_Report : IConnectionDataReport
    {
        private readonly CapPlateCC mConnection;
        /// <summary>
        /// The joint supplies the bolt layout figures in the third section, while the connection
        /// supplies every other value and also the predicates that decide whether those joint
        /// figures appear.
        /// </summary>
        private readonly CapPlateJointDxf mJoint;

        public CapPlateCC_Report(CapPlateCC Connection, CapPlateJointDxf Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);

            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);

            // The four image checks are independent, so the subsection can hold any number of the
            // pictures, from none to all four, as the predicates decide.
            if (mConnection.CnxCapPlateBupAS_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxCapPlateBupAS.bmp");
            }

            if (mConnection.CnxCapPlateAS_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxCapPlateAS.bmp");
            }

            if (mConnection.CnxCapPlateHssBupAS_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxCapPlateHssBupAS.bmp");
            }

            if (mConnection.CnxCapPlateHssAS_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxCapPlateHssAS.bmp");
            }

            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
            // Index 4 is skipped in this run of checks; each index stays tied to its own row, so a
            // moved row must take its index with it.
            if (this.mConnection.IsActive(2))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(mConnection.EdgeType));
            }
            if (this.mConnection.IsActive(3))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000020, mConnection.IsCorrosionExposed.ToYesNoString());
            }
            if (this.mConnection.IsActive(5))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Instead of one empty-titled group, the second section nests two titled groups, each
            // with its own inner subsection. Each group is closed by two TitleEnd calls, and one
            // more call after them closes the section.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (this.mConnection.IsActive(6))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000023, mConnection.BeamSection);
            }
            if (this.mConnection.IsActive(7))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000024, mConnection.BeamPlateMaterial);
            }
            if (this.mConnection.IsActive(8))
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000027, mConnection.BuiltUp.ToYesNoString());
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if (this.mConnection.IsActive(9))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002E, mConnection.ColumnSection);
            }
            if (this.mConnection.IsActive(10))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002F, mConnection.ColumnPlateMaterial);
            }
            if (this.mConnection.IsActive(11))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000165, LanguageReport.Description(mConnection.SupportOrientation));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleBegin(ASStrings.LABEL_SER_000000FF);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // These counts are read from the joint, but whether they show is decided by the
            // connection's visibility predicates, not by an IsActive index.
            if (this.mConnection.ColumnsNumber_Visible())
            {
                Reporter.Value(ASStrings.LABEL_SER_00000128, mJoint.ColumnsNumber.ToString());
            }
            if (this.mConnection.RowsNumber_Visible())
            {
                Reporter.Value(ASStrings.LABEL_SER_00000130, mJoint.RowsNumber.ToString());
            }
            if (this.mConnection.IsActive(12))
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000035, mConnection.Tp.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(13))
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000036, mConnection.BeamPlateTp.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(14))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000012E, mConnection.CapPlateMaterial);
            }
            if (this.mConnection.IsActive(15))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.Bolt);
            }
            if (this.mConnection.IsActive(16))
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000037, mConnection.Lev.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(17))
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000038, mConnection.Leh.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(18))
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000039, mConnection.Pf.ToUnitSystem().ToSmartString());
            }
            // The joint's spacing is made into a quantity by Quantity.FromSample, with a parsed
            // zero-inch quantity as the sample. Only then is it converted to the unit system and
            // formatted like the other lengths, so a change to the sample string changes how the
            // raw joint value is read.
            if (this.mConnection.LongBoltSpacing_Visible())
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000034, Quantity.FromSample(this.mJoint.LongBoltSpacing, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(19))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000D6, mConnection.SpaV.ToUnitSystem().ToSmartString());
            }
            if (mConnection.IsActive(20))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000124, LanguageReport.Description(mConnection.CapPlateBoltsBoltHT));
            }
            if (mConnection.IsActive(21))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000125, LanguageReport.Description(mConnection.CapPlateBoltsBoltVertSlot));
            }
            Reporter.TitleEnd();
            // The remaining subsections follow one another inside the empty-titled group, each
            // closed before the next begins, and their indexes run on from 22 to 30.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000055);
            if (this.mConnection.IsActive(22))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000041, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
            }
            if (this.mConnection.IsActive(23))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000042, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_000001A4);
            if (this.mConnection.IsActive(24))
            {
                // The weld is passed to Value with no formatting call, while its size goes through
                // unit conversion like the other lengths.
                Reporter.Value(ASStrings.LABEL_MAR_0000002D, mConnection.ColumnWeld);
            }
            if (this.mConnection.IsActive(25))
            {
                Reporter.Value(ASStrings.LABEL_MAR_0000002E, mConnection.ColumnWeldSize.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000115);
            if (this.mConnection.IsActive(26))
            {
                Reporter.Value(ASStrings.LABEL_MAR_0000002F, LanguageReport.Description(mConnection.Ns));
            }
            if (this.mConnection.IsActive(27))
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000030, mConnection.Cc.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(28))
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000031, mConnection.Ts.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(29))
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000032, mConnection.bs.ToUnitSystem().ToSmartString());
            }
            if (this.mConnection.IsActive(30))
            {
                Reporter.Value(ASStrings.LABEL_MAR_00000033, mConnection.Fy.ToUnitSystem().ToSmartString());
            }
            // The final three calls close this subsection, then the empty-titled group, then the
            // section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
