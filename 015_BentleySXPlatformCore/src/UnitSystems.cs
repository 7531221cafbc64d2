namespace General.Core
    {
    /// <summary>
    /// The unit systems BaseUnitSystem.Set knows.
    /// </summary>
    public enum UnitSystems
        {
        SI,
        English,
        Metric
        }
    }
