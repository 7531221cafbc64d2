/*
 * Builds a connection optimization. Each Optimize method wraps the caller's get, set and update
 * delegates in a part optimizer and registers it with AddOptimizer from the base
 * ConnectionOptimizer. Each part optimizer changes one design variable and calls the update
 * delegate after each change. The variables are a section choice, a plate thickness, a general
 * dimension, a pair of dimensions, a bolt row count, a weld size, or an item from any enumeration.
 * The AddGlobalCheck overloads pass double, integer and boolean checks to the base AddCheck.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using System;
using System.Collections;

namespace SteelConnectionElements.Optimization
{
    public class SteelConnectionOptimizer: ConnectionOptimizer
    {
        public SteelConnectionOptimizer(double UserMaxRatio):base()
        {
        }
        public void OptimizePlateSection(UpdateDataDelegate OnUpdateData,
                                         TGetSectionMethod GetSection,
                                         TSetSectionMethod SetSection,
                                         CapacityInfo CapacityInfo)
        {
            AddOptimizer(new SectionOptimization(CapacityInfo, OnUpdateData, GetSection, SetSection));
        }
        public void OptimizePlateThickness(UpdateDataDelegate OnUpdateData,
                                           GetDoubleDelegate OnGetThickness,
                                           SetDoubleDelegate OnSetThickness,
                                           CapacityInfo CapacityInfo)
        {
            double max, min, step;

            // Imperial ranges apply when the global length unit is inches: 1/4 in to 2 in in 1/16
            // in steps. Reset and Step walk these as 29 thicknesses, since 0.25 + 28 × 0.0625 =
            // 2.0.
            if(Bentley.Structural.Units.GlobalUnitSystem.UnitSystem.Length.Unit== Bentley.Structural.UnitsApi1.LengthUnit.Inch
                || Bentley.Structural.Units.GlobalUnitSystem.UnitSystem.Length.Unit == Bentley.Structural.UnitsApi1.LengthUnit.Inch
                || Bentley.Structural.Units.GlobalUnitSystem.UnitSystem.Length.Unit == Bentley.Structural.UnitsApi1.LengthUnit.Inch)
            {
                max = 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                min = 0.25 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                step = 1.0 / 16.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            }
            else
            {
                // Any other unit uses 6 mm to 50 mm in 2 mm steps, which gives 23 thicknesses.
                // Each bound is multiplied by the global unit system's length factor for
                // millimetres or inches.
                max = 50 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                min = 6 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                step = 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            }
            AddOptimizer(new DimensionOptimization(CapacityInfo,
                                                   OnUpdateData,
                                                   OnGetThickness,
                                                   OnSetThickness,
                                                   new DimensionInfo("tp",max,min,step)));
        }
        /// <summary>
        /// Unlike OptimizePlateThickness, the range and label come entirely from the caller's
        /// DimensionInfo.
        /// </summary>
        public void OptimizeDimension(UpdateDataDelegate OnUpdateData,
                                      GetDoubleDelegate OnGetDimension,
                                      SetDoubleDelegate OnSetDimension,
                                      CapacityInfo CapacityInfo,
                                      DimensionInfo DimensionInfo)
        {
            AddOptimizer(new DimensionOptimization(CapacityInfo, OnUpdateData, OnGetDimension, OnSetDimension, DimensionInfo));
        }
        /// <summary>
        /// Both getters come before both setters, matching the DimensionsOptimization constructor,
        /// which tolerates any of the four delegates being null.
        /// </summary>
        public void OptimizeDimensions(UpdateDataDelegate OnUpdateData,
                                       GetDoubleDelegate OnGetLongDimension,
                                       GetDoubleDelegate OnGetTransDimension,
                                       SetDoubleDelegate OnSetLongDimension,
                                       SetDoubleDelegate OnSetTransDimension,
                                       CapacityInfo CapacityInfo,
                                       DimensionsInfo DimensionsInfo)
        {
            AddOptimizer(new DimensionsOptimization(CapacityInfo,
                                                    OnUpdateData,
                                                    OnGetLongDimension,
                                                    OnGetTransDimension,
                                                    OnSetLongDimension,
                                                    OnSetTransDimension,
                                                    DimensionsInfo));
        }
        /// <summary>
        /// The validity delegate is required here, because OptimizationNRowBolts calls it on every
        /// step without a null check.
        /// </summary>
        public void OptimizeNRowBolts(UpdateDataDelegate OnUpdateData,
                                      GetIntegerDelegate GetNRowBolts,
                                      SetIntegerDelegate SetNRowBolts,
                                      GetBooleanDelegate OnGetValidStep,
                                      CapacityInfo CapacityInfo)
        {
            AddOptimizer(new OptimizationNRowBolts(CapacityInfo, OnUpdateData, GetNRowBolts, SetNRowBolts, OnGetValidStep));

        }
        /// <summary>
        /// WeldSizes fixes the search order and must not be empty. OnGetValidStep may be null.
        /// </summary>
        public void OptimizeWeldSize(UpdateDataDelegate OnUpdateData,
                                     GetDoubleDelegate OnGetWeldSize,
                                     SetDoubleDelegate OnSetWeldSize,
                                     GetBooleanDelegate OnGetValidStep,
                                     CapacityInfo CapacityInfo, double[] WeldSizes)
        {
            AddOptimizer(new OptimizationWeldSize(WeldSizes, CapacityInfo, OnUpdateData, OnGetWeldSize, OnSetWeldSize, OnGetValidStep));
        }
        /// <summary>
        /// The enumerator is used directly, not copied, so the optimizer rewinds and advances the
        /// caller's own enumerator.
        /// </summary>
        public void OptimizeEnumerator<T>(UpdateDataDelegate onUpdateData,
                                          Action<T> onSetItem,
                                          IEnumerator enumerator,
                                          CapacityInfo capacityInfo)
        {
            AddOptimizer(new OptimizationEnumerator<T>(capacityInfo, onUpdateData, onSetItem, enumerator));
        }
        /// <summary>
        /// Global checks go to the base class, apart from the per-part optimizers. The three
        /// overloads differ only in the delegate type they accept.
        /// </summary>
        public void AddGlobalCheck(DoubleCheckDelegate Check)
        {
            AddCheck(Check);
        }
        public void AddGlobalCheck(IntegerCheckDelegate Check)
        {
            AddCheck(Check);
        }
        public void AddGlobalCheck(GetBooleanDelegate Check)
        {
            AddCheck(Check);
        }
    }
}
