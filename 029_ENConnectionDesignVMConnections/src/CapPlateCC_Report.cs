/*
 * Writes a cap plate connection's report into a reporter callback as four top-level sections:
 * visualizations, design summary, input member data and connection data. Run walks them in a fixed
 * order with balanced TitleBegin and TitleEnd pairs. Most values come from the CapPlateCC and are
 * gated by IsActive with a numeric index. The column count, row count and long bolt spacing
 * instead come from the CapPlateJointDxf, and dedicated _Visible checks on the connection decide
 * whether they appear. Length quantities pass through ToUnitSystem before being formatted as text.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Report adapter holding one connection and its joint. Nothing is computed or cached, so each
    /// Run reflects their values at call time.
    /// </summary>
    public class CapPlateCC_Report : IConnectionDataReport
    {
        private readonly CapPlateCC mConnection;
        private readonly CapPlateJointDxf mJoint;

        public CapPlateCC_Report(CapPlateCC Connection, CapPlateJointDxf Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Only values are conditional; headings are always emitted. Code Checking, Calculation
        /// Report and the three Design Summary subsections therefore appear as empty headings.
        /// Every TitleBegin must keep its later TitleEnd, or each following section lands one level
        /// too deep.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            //Nivel 1
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094); //Visualizations
            Reporter.TitleBegin(string.Empty);
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097); //Images
            // The four image checks are independent, so any number of these bitmaps, including
            // none, can be listed under Images.
            if (mConnection.CnxCapPlateBupEN_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateBupEN.bmp");
            if (mConnection.CnxCapPlateEN_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateEN.bmp");
            if (mConnection.CnxCapPlateHssBupEN_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateHssBupEN.bmp");
            if (mConnection.CnxCapPlateHssEN_Visible())
                Reporter.Bitmap(string.Empty, "CnxCapPlateHssEN.bmp");
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083); //Code Checking
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084); //Calculation Report
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            //Nivel 1
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095); //Design Summary Output
            Reporter.TitleBegin(string.Empty);
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087); //Base Beam Plate(side 1)
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088); //Supported Beam Plate (side 2)
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089); //Bolt Group Definition
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            //Nivel 1
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096); //Input
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000015); //Member
            //Nivel 3
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087); //Section
            // Unlike the other top-level sections, Input has no unnamed level. Member and Column
            // each open a Section level directly. The pair of closes below ends Section and
            // Member, and the triple further down ends Section, Column and Input.
            if (mConnection.IsActive(36))
                Reporter.Value(ENStrings.LABEL_SCR_000000A3, mConnection.BeamSection); //Beam
            if (mConnection.IsActive(37))
                Reporter.Value(ENStrings.LABEL_SCR_000000A4, mConnection.BeamPlateMaterial); //Cap Plate Material
            if (mConnection.IsActive(38))
                Reporter.Value(ENStrings.LABEL_MAR_00000011, mConnection.BuiltUp.ToYesNoString()); //Built-Up Section?
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006); //Column
            //Nivel 3
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087); //Section
            if (mConnection.IsActive(39))
                Reporter.Value(ENStrings.LABEL_SCR_00000132, mConnection.ColumnSection); //Column
            if (mConnection.IsActive(40))
                Reporter.Value(ENStrings.LABEL_SCR_00000133, mConnection.ColumnPlateMaterial); //Column Plate Material
            if (mConnection.IsActive(41))
                Reporter.Value(ENStrings.LABEL_SCR_0000019B, mConnection.SupportOrientation.Description()); //Orientation
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            //Nivel 1
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000E6); //Connection Data
            Reporter.TitleBegin(string.Empty);
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097); //Images
            // These counts are read from the joint, not the connection, and visibility comes from
            // _Visible methods instead of an IsActive index.
            if (mConnection.ColumnsNumber_Visible())
                Reporter.Value(ENStrings.LABEL_GON_00000006, mJoint.ColumnsNumber.ToString()); //N° of Columns
            if (mConnection.RowsNumber_Visible())
                Reporter.Value(ENStrings.LABEL_GON_00000007, mJoint.RowsNumber.ToString()); //N° of Rows
            // Thicknesses and distances are quantities converted by ToUnitSystem before
            // ToSmartString; enum settings use Description and counts use ToString.
            if (mConnection.IsActive(42))
                Reporter.Value(ENStrings.LABEL_SCR_000000AA, mConnection.Tp.ToUnitSystem().ToSmartString()); //Cap Plate Thickness
            if (mConnection.IsActive(43))
                Reporter.Value(ENStrings.LABEL_MAR_00000012, mConnection.BeamPlateTp.ToUnitSystem().ToSmartString()); //Built-Up Plate Thickness
            if (mConnection.IsActive(44))
                Reporter.Value(ENStrings.LABEL_SCR_000000AB, mConnection.CapPlateMaterial); //Cap Plate Material
            if (mConnection.IsActive(45))
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.Bolt); //Bolt Diameter
            if (mConnection.IsActive(46))
                Reporter.Value(ENStrings.LABEL_MAR_0000001F, mConnection.Lev.ToUnitSystem().ToSmartString()); //Vertical End Distance
            if (mConnection.IsActive(47))
                Reporter.Value(ENStrings.LABEL_MAR_00000020, mConnection.Leh.ToUnitSystem().ToSmartString()); //Horizontal End Distance
            if (mConnection.IsActive(48))
                Reporter.Value(ENStrings.LABEL_MAR_00000021, mConnection.Pf.ToUnitSystem().ToSmartString()); //Flange Distance
            // The joint's LongBoltSpacing is wrapped into a quantity by Quantity.FromSample,
            // taking its unit from the parsed "0 in" sample. It is then converted and formatted
            // like the other lengths.
            if (mConnection.LongBoltSpacing_Visible())
                Reporter.Value(ENStrings.LABEL_JOA_00000002, Bentley.Structural.Units.Quantity.FromSample(mJoint.LongBoltSpacing, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString()); //Long bolt spacing
            if (mConnection.IsActive(49))
                Reporter.Value(ENStrings.LABEL_SCR_000000BD, mConnection.SpaV.ToUnitSystem().ToSmartString()); //Bolt Distance
            if (mConnection.IsActive(50))
                Reporter.Value(ENStrings.LABEL_SCR_000000BB, mConnection.CapPlateBoltsBoltHT.Description()); //Standard bolt hole type
            if (mConnection.IsActive(51))
                Reporter.Value(ENStrings.LABEL_SCR_000000BC, mConnection.CapPlateBoltsBoltVertSlot.Description()); //Vertical Oversize Slot
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000CF); //Built-Up Plate Bolts
            // These mirror the cap plate bolt hole entries above but read the separate
            // BeamPlateBolts properties, each under its own IsActive index.
            if (mConnection.IsActive(52))
                Reporter.Value(ENStrings.LABEL_SCR_00000119, mConnection.BeamPlateBoltsBoltHT.Description()); //Standard bolt hole type
            if (mConnection.IsActive(53))
                Reporter.Value(ENStrings.LABEL_SCR_0000011A, mConnection.BeamPlateBoltsBoltVertSlot.Description()); //Vertical Oversize Slot
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_0000012C); //Column Plate Weld
            // ColumnWeld is passed to Value as it is, while the weld size is converted and
            // formatted as a length.
            if (mConnection.IsActive(54))
                Reporter.Value(ENStrings.LABEL_MAR_00000017, mConnection.ColumnWeld); //Type
            if (mConnection.IsActive(55))
                Reporter.Value(ENStrings.LABEL_MAR_00000018, mConnection.ColumnWeldSize.ToUnitSystem().ToSmartString()); //Weld size
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000101); //Advanced Settings
            // Each advanced setting is skipped on its own. For example, with only IsActive(60)
            // true, this subsection holds just the Fy line.
            if (mConnection.IsActive(56))
                Reporter.Value(ENStrings.LABEL_MAR_00000019, mConnection.Ns.Description()); //Support stiffeners
            if (mConnection.IsActive(57))
                Reporter.Value(ENStrings.LABEL_MAR_0000001A, mConnection.Cc.ToUnitSystem().ToSmartString()); //Clearance
            if (mConnection.IsActive(58))
                Reporter.Value(ENStrings.LABEL_MAR_0000001B, mConnection.Ts.ToUnitSystem().ToSmartString()); //Stiffener's Thickness
            if (mConnection.IsActive(59))
                Reporter.Value(ENStrings.LABEL_MAR_0000001C, mConnection.bs.ToUnitSystem().ToSmartString()); //Stiffener's cut
            if (mConnection.IsActive(60))
                Reporter.Value(ENStrings.LABEL_MAR_0000001D, mConnection.Fy.ToUnitSystem().ToSmartString()); //Fy
            Reporter.TitleEnd();
            // These last two closes end the unnamed level and Connection Data, so the reporter is
            // back at the top level when Run returns.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
