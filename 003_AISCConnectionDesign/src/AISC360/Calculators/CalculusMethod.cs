/*
 * Selects the Elastic or Plastic calculation method; Elastic, value zero, is the default.
 */
using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesign.AISC360.Calculators
{
    public enum CalculusMethod { Elastic, Plastic }
}
