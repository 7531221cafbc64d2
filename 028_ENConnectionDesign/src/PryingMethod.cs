namespace ENConnectionDesign
{    
    /// <summary>
    /// Prying method 
    /// </summary>
    public enum PryingMethod
    {
        Method1,
        Method2
    }
}
