/*
 * Handler signature that receives the sender and a bolt count.
 */
namespace SteelFrameConnectionElements.Drawing.BoltInfo
{
    public delegate void TOnDxfVariablesBoltInfo(object Sender, int BoltsCount);
}
