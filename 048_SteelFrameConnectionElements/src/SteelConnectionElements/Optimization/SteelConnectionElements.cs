using ConnectionDesignFramework.Database;
namespace SteelConnectionElements.Optimization
{
    /// <summary>
    /// Delegado Para la lectura de la Sección
    /// </summary>
    /// <returns>Section</returns>
    public delegate Section TGetSectionMethod();

    /// <summary>
    /// Delegado para la escritura de una sección
    /// </summary>
    /// <param name="Value">Nueva Sección</param>
    public delegate void TSetSectionMethod(Section Value);
}
