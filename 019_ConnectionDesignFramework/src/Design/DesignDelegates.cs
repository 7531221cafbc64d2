
/*
 * Delegate types for design checks: producers of capacities, check constraints and warnings,
 * change and optimization notifications, and comparison or per-row functions.
 */
namespace ConnectionDesignFramework.Design
{
    public delegate int? WarningFunctionDelegate();

    public delegate IntegerCheckConstrains IntegerCheckDelegate();

    public delegate SmallDimensionCheckConstrains DoubleCheckDelegate();

    public delegate RCapacity CapacityFunctionDelegate();

    public delegate ICapacity SetCapacityDelegate(RCapacity Capacity);

    public delegate void OnChange();
    
    public delegate void OnOptimizationFinished();

    public delegate void CombinedCapacityDelegate(out double Ratio, out int CriticLoadIndex);

    public delegate bool TCriteriaFunction(double V1, double V2);

    /// <summary>
    /// Reports success as its bool result and returns the number through Value, for the rows
    /// bounded by MaxRow and MinRow.
    /// </summary>
    public delegate bool TRowCapacityFunction(int MaxRow, int MinRow, out double Value);

    public delegate bool IsValidLoadDelegate(int capacityName, int location, int loadID);
}
