using ASConnectionDesign.AS4100_1998.Equations;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    /// <summary>
    /// Angle cleat leg checks: the leg is a plate element, so its bending and block shear take
    /// the web side plate's formulas, one leg per connector.
    /// </summary>
    public partial class DesignCodeAS
    {
        public double AngleBendingCapacity(int connectorNumber, double fy, double t, double length, double e)
        {
            return EqPlateBendingCapacity.Calc(connectorNumber, PhiMemberBending, fy, t, length, e);
        }

        public double AngleBlockShearAgv(double ae, double sp, double t, int np)
        {
            return WebSidePlateBlockShearAgv(ae, sp, t, np);
        }

        public double AngleBlockShearAnt(double ae, double dh, double t, int nc, double sg)
        {
            return WebSidePlateBlockShearAnt(ae, dh, t, nc, sg);
        }

        public double AngleBlockShearCapacity(double fu, double fy, double Ant, double Agv, int connectorNumber)
        {
            return PlateBlockShearCapacity(fu, fy, Ant, Agv, connectorNumber);
        }
    }
}
