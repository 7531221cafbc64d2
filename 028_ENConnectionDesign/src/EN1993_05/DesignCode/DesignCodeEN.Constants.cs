namespace ENConnectionDesign.EN1993_05.DesignCode
{
    public partial class DesignCodeEN
    {
        /// <summary>
        /// Connector counts passed to the plate resistances: one plate, or a pair of plates.
        /// </summary>
        public const int GLOBAL_CONNECTORS_NUMBER_ONE = 1;

        public const int GLOBAL_CONNECTORS_NUMBER_TWO = 2;
    }
}
