/*
 * Declares the checks and reports a base plate design provides, plus a delegate type that returns
 * a double.
 */
using System;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace ENConnectionDesign.EN1993_05.Design.BasePlate
{
    public interface IBasePlateDesign
    {
        void Report();
        TDesignStiffenerInfo Stiffener { get; set; } //REV-3.3
        bool AreAnchorsLocationsValid();
        /// <summary>
        /// A nullable int, so it can return no value as well as a number.
        /// </summary>
        int? CheckAnchorsValidLocation();
        SmallDimensionCheckConstrains CheckPlateLongitudinalDimension();
        SmallDimensionCheckConstrains CheckPlateTransversalDimension();
        /// <summary>
        /// Each report returns an RCapacity.
        /// </summary>
        RCapacity ReportConcreteBaseBearingResistace();
        RCapacity ReportBasePlateFlexuralYieldingAtBearing();
        RCapacity ReportBasePlateTensionResistance();
        RCapacity ReportColumnWeldResistance();
        Int32 Location { get; }
        RCapacity ReportBasePlateMomentResistance();
    }

    public delegate double SideResistance();
}
