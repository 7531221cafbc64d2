/*
 * Writes the cap plate connection's input data to a report callback as nested titled sections. It
 * covers design parameters with layout pictures, beam-side and column-side section data, and then
 * the cap plate's layout, bolts, welds and factors. Most entries are written only when the
 * connection marks their index active. The column count, row count and long bolt spacing are read
 * from the joint instead, and each is gated by a visibility method on the connection. Headings are
 * opened with TitleBegin and closed with TitleEnd, and the order of these calls decides how the
 * callback nests the output.
 */
using CSAConnectionDesign.Connections;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.LanguageStrings;


namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Pairs a cap plate connection with its joint; Run reads settings from the connection and
    /// three layout values from the joint.
    /// </summary>
    public class CapPlateCC_Report
        : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the reported settings and every IsActive and visibility check.
        /// </summary>
        private readonly CapPlateCC mConnection;
        /// <summary>
        /// Supplies the column count, row count and long bolt spacing, which Run reads from here
        /// rather than from the connection.
        /// </summary>
        private readonly CapPlateJointDxf mJoint;

        /// <summary>
        /// Keeps both arguments as given with no null check, so a null argument only fails when Run
        /// reads it.
        /// </summary>
        public CapPlateCC_Report(CapPlateCC Connection, CapPlateJointDxf Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// TitleBegin and TitleEnd calls are balanced across the method, so an edit that adds a
        /// heading must add its matching close at the right depth.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);//ConnectionDesignParameters

            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);//Layout
            // Four pictures, each checked on its own, so any number of them, including none, can
            // be written.
            if (this.mConnection.CnxCapPlateBupCSA_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateBupCSA.bmp");
            if (this.mConnection.CnxCapPlateCSA_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateCSA.bmp");
            if (this.mConnection.CnxCapPlateHssBupCSA_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateHssBupCSA.bmp");
            if (this.mConnection.CnxCapPlateHssCSA_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateHssCSA.bmp");
            Reporter.TitleEnd();

            // This heading and Considerations below are opened and closed empty, so only their
            // titles show.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000047); //Analysis and Design Options
            Reporter.TitleEnd();

            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000048);//Considerations
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd(); //end ConnectionDesignParameters

            // This title stays open through the column group below. The two TitleEnd calls after
            // the beam entries close only Section Properties and Minimum Clear Distance. The third
            // TitleEnd after the column entries closes this title, so the column group is nested
            // under it.
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000053);// Bolt Properties-Beam
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000000D);//Minimum Clear Distance
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);//Section Properties
            if (mConnection.IsActive((int)CapPlateCC.Index.BeamSection))
                Reporter.Value(CSAStrings.LABEL_DEP_00000019, mConnection.BeamSection);
            if (mConnection.IsActive((int)CapPlateCC.Index.BeamPlateMaterial))
                Reporter.Value(CSAStrings.LABEL_DEP_0000001A, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive((int)CapPlateCC.Index.BuiltUp))
                Reporter.Value(CSAStrings.LABEL_MAR_00000038, mConnection.BuiltUp.ToYesNoString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000005); //Bolt Properties- Organ
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004A);//Section Properties
            if (mConnection.IsActive((int)CapPlateCC.Index.ColumnSection))
                Reporter.Value(CSAStrings.LABEL_DEP_00000024, mConnection.ColumnSection);
            if (mConnection.IsActive((int)CapPlateCC.Index.ColumnPlateMaterial))
                Reporter.Value(CSAStrings.LABEL_DEP_00000025, mConnection.ColumnPlateMaterial);
            // Orientation is an enum, so its text comes from LanguageReport.Description; sections
            // and materials are passed to Value as they are.
            if (mConnection.IsActive((int)CapPlateCC.Index.SupportOrientation))
                Reporter.Value(CSAStrings.LABEL_SER_00000012, LanguageReport.Description(mConnection.SupportOrientation));
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            Reporter.TitleBegin(CSAStrings.LABEL_MAR_00000045); //cap plateproperties
            Reporter.TitleBegin(string.Empty); //PropertyGroups
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);//Layout
            // The counts are gated by visibility methods instead of IsActive, so they can appear
            // regardless of the index flags.
            if (this.mConnection.ColumnsNumber_Visible())
                Reporter.Value(CSAStrings.LABEL_DEP_00000113, mJoint.ColumnsNumber.ToString());
            if (this.mConnection.RowsNumber_Visible())
                Reporter.Value(CSAStrings.LABEL_DEP_00000109, mJoint.RowsNumber.ToString());
            if (mConnection.IsActive((int)CapPlateCC.Index.Tp))
                Reporter.Value(CSAStrings.LABEL_DEP_00000105, mConnection.Tp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)CapPlateCC.Index.BeamPlateTp))
                Reporter.Value(CSAStrings.LABEL_MAR_00000039, mConnection.BeamPlateTp.ToUnitSystem().ToSmartString());

            if (mConnection.IsActive((int)CapPlateCC.Index.CapPlateMaterial))
                Reporter.Value(CSAStrings.LABEL_DEP_00000116, mConnection.CapPlateMaterial);

            if (mConnection.IsActive((int)CapPlateCC.Index.Bolt))
                Reporter.Value(CSAStrings.LABEL_DEP_00000030, mConnection.Bolt);
            if (mConnection.IsActive((int)CapPlateCC.Index.Lev))
                Reporter.Value(CSAStrings.LABEL_MAR_00000047, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)CapPlateCC.Index.Leh))
                Reporter.Value(CSAStrings.LABEL_MAR_00000048, mConnection.Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)CapPlateCC.Index.Pf))
                Reporter.Value(CSAStrings.LABEL_MAR_00000049, mConnection.Pf.ToUnitSystem().ToSmartString());
            // Unlike the connection's own lengths, this spacing comes from the joint and passes
            // through Quantity.FromSample with a sample parsed from "0 in". Only then does it get
            // the usual unit-system conversion and formatting.
            if (mConnection.LongBoltSpacing_Visible())
                Reporter.Value(CSAStrings.LABEL_DEP_000000CB, Quantity.FromSample(mJoint.LongBoltSpacing, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)CapPlateCC.Index.SpaV))
                Reporter.Value(CSAStrings.LABEL_DEP_000000E7, mConnection.SpaV.ToUnitSystem().ToSmartString());

            // Hole type and vertical slot settings appear twice, here for the cap plate bolts and
            // again under Beam Plates, each with its own index and label.
            if (mConnection.IsActive((int)CapPlateCC.Index.CapPlateBoltsBoltHT))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010E, LanguageReport.Description(mConnection.CapPlateBoltsBoltHT));
            if (mConnection.IsActive((int)CapPlateCC.Index.CapPlateBoltsBoltVertSlot))
                Reporter.Value(CSAStrings.LABEL_DEP_0000010F, LanguageReport.Description(mConnection.CapPlateBoltsBoltVertSlot));
            // This closes the Layout group, so Beam Plates, Welds and Factors become its siblings
            // under the untitled wrapper.
            Reporter.TitleEnd();//end of Cap Plate Bolt Properties
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004F);//Beam Plates
            if (mConnection.IsActive((int)CapPlateCC.Index.BeamPlateBoltsBoltHT))
                Reporter.Value(CSAStrings.LABEL_DEP_00000037, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
            if (mConnection.IsActive((int)CapPlateCC.Index.BeamPlateBoltsBoltVertSlot))
                Reporter.Value(CSAStrings.LABEL_DEP_00000038, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
            Reporter.TitleEnd();//end of Beam Bolt Properties
            Reporter.TitleBegin(CSAStrings.LABEL_SER_00000069);//Welds
            if (mConnection.IsActive((int)CapPlateCC.Index.ColumnWeld))
                Reporter.Value(CSAStrings.LABEL_MAR_0000003E, mConnection.ColumnWeld);
            if (mConnection.IsActive((int)CapPlateCC.Index.ColumnWeldSize))
                Reporter.Value(CSAStrings.LABEL_MAR_0000003F, mConnection.ColumnWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();//end of Weld Properties
            Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000104);//Factors
            // Ns is an enum shown by its description; the remaining factors are converted to the
            // active unit system before formatting.
            if (mConnection.IsActive((int)CapPlateCC.Index.Ns))
                Reporter.Value(CSAStrings.LABEL_MAR_00000040, LanguageReport.Description(mConnection.Ns));
            if (mConnection.IsActive((int)CapPlateCC.Index.Cc))
                Reporter.Value(CSAStrings.LABEL_MAR_00000041, mConnection.Cc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)CapPlateCC.Index.Ts))
                Reporter.Value(CSAStrings.LABEL_MAR_00000042, mConnection.Ts.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)CapPlateCC.Index.bs))
                Reporter.Value(CSAStrings.LABEL_MAR_00000043, mConnection.bs.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive((int)CapPlateCC.Index.Fy))
                Reporter.Value(CSAStrings.LABEL_MAR_00000044, mConnection.Fy.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            // Closes the untitled wrapper and then the cap plate properties title, leaving the
            // callback at the level where Run began.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }

}
