/*
 * Writes a bolt group connection's report into a reporter callback as four top-level sections:
 * visualizations, design summary, input and optimization. Each section holds an unnamed level and
 * then named subsections. Run walks the sections in a fixed order and pairs each TitleBegin with a
 * TitleEnd, so the reporter receives a nested tree. Headings are always written, but each value or
 * image appears only when the connection allows it, through IsActive with a numeric index or a
 * dedicated _Visible check.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Adapter from a BoltGroup and its BoltGroupJoint to IConnectionDataReport. It computes and
    /// caches nothing, so each Run reads the connection's values as they are at that moment.
    /// </summary>
    public class BoltGroup_Report : IConnectionDataReport
    {
        private readonly BoltGroup mConnection;
        private readonly BoltGroupJoint mJoint;

        public BoltGroup_Report(BoltGroup Connection, BoltGroupJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Emits the whole report in one pass. A TitleBegin without its matching TitleEnd would
        /// push every later section one level deeper. Headings are unconditional, so a subsection
        /// whose values are all inactive, such as Code Checking here, still appears as an empty
        /// heading.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            //Nivel 1
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094); //Visualizations
            // Unnamed level between each top-level title and its named subsections; the second of
            // the three trailing TitleEnd calls closes it.
            Reporter.TitleBegin(string.Empty);
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097); //Images
            // The two image checks are independent, so zero, one or both bitmaps can be listed
            // under Images by file name.
            if (mConnection.BoltGroupVariables_Visible())
                Reporter.Bitmap(string.Empty, "BoltGroupVariables.bmp");
            if (mConnection.StaggeredBoltGroupVariables_Visible())
                Reporter.Bitmap(string.Empty, "StaggeredBoltGroupVariables.bmp");
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083); //Code Checking
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084); //Calculation Report
            // The prying factor is a plain number, so ToSmartString is used without a unit
            // conversion.
            if (mConnection.IsActive(4))
                Reporter.Value(ENStrings.LABEL_GON_00000002, mConnection.PryingFactor.ToSmartString()); //beta
            // These three closes end Calculation Report, the unnamed level and then
            // Visualizations, in that order.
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
            Reporter.TitleBegin(ENStrings.LABEL_GON_0000001B); //Input
            Reporter.TitleBegin(string.Empty);
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097); //Images
            // Each input value has its own IsActive check. For example, if IsActive(41) is false,
            // the column count line is skipped and the checks that follow run unchanged, so the
            // remaining items keep their order.
            if (mConnection.IsActive(38))
                Reporter.Value(ENStrings.LABEL_SCR_000000BA, mConnection.Bolt); //Bolt Diameter
            if (mConnection.IsActive(39))
                Reporter.Value(ENStrings.LABEL_GON_00000004, mConnection.ArrangementType.Description()); //Arrangement Type
            if (mConnection.IsActive(40))
                Reporter.DataTable(ENStrings.LABEL_GON_00000005, mConnection.BoltsCoordinates); //Bolts Coordinates
            if (mConnection.IsActive(41))
                Reporter.Value(ENStrings.LABEL_GON_00000006, mConnection.Ncol.ToString()); //N° of Columns
            if (mConnection.IsActive(42))
                Reporter.Value(ENStrings.LABEL_GON_00000007, mConnection.Nrow.ToString()); //N° of Rows
            if (mConnection.IsActive(43))
                Reporter.Value(ENStrings.LABEL_GON_00000027, mConnection.Spah.ToUnitSystem().ToSmartString()); //Space between Columns
            if (mConnection.IsActive(44))
                Reporter.Value(ENStrings.LABEL_GON_00000009, mConnection.Spav.ToUnitSystem().ToSmartString()); //Space between Rows
            if (mConnection.IsActive(45))
                Reporter.Value(ENStrings.LABEL_GON_0000000A, mConnection.LeH.ToUnitSystem().ToSmartString()); //Horizontal End Distance
            if (mConnection.IsActive(46))
                Reporter.Value(ENStrings.LABEL_GON_0000000B, mConnection.Lev.ToUnitSystem().ToSmartString()); //Vertical End Distance
            if (mConnection.IsActive(47))
                Reporter.Value(ENStrings.LABEL_GON_0000000C, mConnection.Staggered.ToYesNoString()); //Staggered
            if (mConnection.IsActive(48))
                Reporter.Value(ENStrings.LABEL_GON_0000000D, mConnection.ShearPlanes.Description()); //Shear Planes
            if (mConnection.IsActive(49))
                Reporter.Value(ENStrings.LABEL_GON_0000000E, mConnection.PlateMaterial1); //Plate Material
            if (mConnection.IsActive(50))
                Reporter.Value(ENStrings.LABEL_GON_0000000F, mConnection.PlateThickness1.ToUnitSystem().ToSmartString()); //Thickness
            if (mConnection.IsActive(51))
                Reporter.Value(ENStrings.LABEL_GON_00000010, mConnection.HoleType1.Description()); //Hole Type
            if (mConnection.IsActive(52))
                Reporter.Value(ENStrings.LABEL_GON_00000011, mConnection.VertSlot1.Description()); //Vertical Oversize Slot
            if (mConnection.IsActive(53))
                Reporter.Value(ENStrings.LABEL_GON_00000012, mConnection.PlateMaterial2); //Plate Material
            if (mConnection.IsActive(54))
                Reporter.Value(ENStrings.LABEL_GON_00000013, mConnection.PlateThickness2.ToUnitSystem().ToSmartString()); //Thickness
            if (mConnection.IsActive(55))
                Reporter.Value(ENStrings.LABEL_GON_00000014, mConnection.HoleType2.Description()); //Hole Type
            if (mConnection.IsActive(56))
                Reporter.Value(ENStrings.LABEL_GON_00000015, mConnection.VertSlot2.Description()); //Vertical Oversize Slot
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            //Nivel 1
            Reporter.TitleBegin(ENStrings.LABEL_GON_0000001C); //Optimization
            Reporter.TitleBegin(string.Empty);
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_SCR_000000BA); //Bolt Diameter
            if (mConnection.IsActive(57))
                Reporter.Value(ENStrings.LABEL_GON_00000016, mConnection.OptimizeBolt.ToYesNoString()); //Optimize Bolt Size?
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_GON_00000019); //Bolts / Column
            // The Minimum and Maximum labels are shared by the Bolts / Column and Bolts / Row
            // groups, and only the enclosing heading tells them apart.
            if (mConnection.IsActive(58))
                Reporter.Value(ENStrings.LABEL_GON_00000017, mConnection.MinCols.ToString()); //Minimum
            if (mConnection.IsActive(59))
                Reporter.Value(ENStrings.LABEL_GON_00000018, mConnection.MaxCols.ToString()); //Maximum
            Reporter.TitleEnd();
            //Nivel 2
            Reporter.TitleBegin(ENStrings.LABEL_GON_0000001A); //Bolts / Row
            if (mConnection.IsActive(60))
                Reporter.Value(ENStrings.LABEL_GON_00000017, mConnection.MinRows.ToString()); //Minimum
            if (mConnection.IsActive(61))
                Reporter.Value(ENStrings.LABEL_GON_00000018, mConnection.MaxRows.ToString()); //Maximum
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
