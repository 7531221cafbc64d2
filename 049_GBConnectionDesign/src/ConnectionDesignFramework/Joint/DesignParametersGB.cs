namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The design parameters of the GB connections' joints. GB holds no design, so none are read.
    /// </summary>
    public class DesignParametersGB
    {
    }
}
