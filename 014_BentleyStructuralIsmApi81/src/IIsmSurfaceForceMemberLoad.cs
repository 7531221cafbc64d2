namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Load defining a linear variable Force across a planar surface.
    /// </summary>
    public interface IIsmSurfaceForceMemberLoad : IIsmForceMemberLoad
    {
        /// <summary>
        /// The magnitude of the force per unit depth to which this Load is applied at its reference point 0.
        /// </summary>
        IIsmPoint3D Force0
        { get; set; }

        /// <summary>
        /// The magnitude of the force per unit depth to which this Load is applied at its reference point 1.
        /// </summary>
        IIsmPoint3D Force1
        { get; set; }

        /// <summary>
        /// The magnitude of the force per unit depth to which this Load is applied at its reference point 2.
        /// </summary>
        IIsmPoint3D Force2
        { get; set; }

        /// <summary>
        /// The magnitude of the force per unit depth to which this Load is applied at the specified reference point.
        /// </summary>
        /// <param name="index"></param>
        IIsmPoint3D Force(int index);

        /// <summary>
        /// The magnitude of the force per unit depth to which this Load is applied at the specified reference point.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="force"></param>
        void SetForce(int index, IIsmPoint3D force);

        /// <summary>
        /// Set the force and moments to be uniform.
        /// </summary>
        /// <param name="force"></param>
        /// <param name="moment"></param>
        void SetUniformForceAndMoment(IIsmPoint3D force, IIsmPoint3D moment);

        /// <summary>
        /// If all three reference points have the same force and moment.
        /// </summary>
        bool IsUniformForceAndMoment();

        /// <summary>
        /// The moment to which this Load is applied at its reference point 0.
        /// </summary>
        IIsmPoint3D Moment0
        { get; set; }

        /// <summary>
        /// The moment to which this Load is applied at its reference point 1.
        /// </summary>
        IIsmPoint3D Moment1
        { get; set; }

        /// <summary>
        /// The moment to which this Load is applied at its reference point 2.
        /// </summary>
        IIsmPoint3D Moment2
        { get; set; }

        /// <summary>
        /// The moment to which this Load is applied at the specified reference point.
        /// </summary>
        /// <param name="index"></param>
        IIsmPoint3D Moment(int index);

        /// <summary>
        /// The moment to which this Load is applied at the specified reference point.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="moment"></param>
        void SetMoment(int index, IIsmPoint3D moment);

        /// <summary>
        /// The point relative to the structure model at which the Load is applied + the Load magnitude.
        /// </summary>
        IIsmPoint3D ReferencePoint0
        { get; set; }

        /// <summary>
        /// The point relative to the structure model at which the Load is applied - the Load magnitude.
        /// </summary>
        IIsmPoint3D ReferencePoint1
        { get; set; }

        /// <summary>
        /// The point relative to the structure model at which the Load is applied - the Load magnitude.
        /// </summary>
        IIsmPoint3D ReferencePoint2
        { get; set; }

        /// <summary>
        /// The point relative to the structure model at which the specified Load is applied + the specified Load magnitude.
        /// </summary>
        /// <param name="index"></param>
        IIsmPoint3D ReferencePoint(int index);

        /// <summary>
        /// The point relative to the structure model at which the specified Load is applied + the specified Load magnitude.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="referencePoint"></param>
        void SetReferencePoint(int index, IIsmPoint3D referencePoint);

        /// <summary>
        /// The location along which this Load is applied.
        /// </summary>
        /// <remarks>
        /// The Curve is defined in the model's global coordinate system.
        /// </remarks>
        IIsmCurve3D Location
        { get; set; }

        /// <summary>
        /// Set the three reference points for this load and adjust loads as needed to keep them in the same direction and magnitude.
        /// </summary>
        /// <param name="newPoint0"></param>
        /// <param name="newPoint1"></param>
        /// <param name="newPoint2"></param>
        bool SetReferencePointsAndAdjustLoads(IIsmPoint3D newPoint0, IIsmPoint3D newPoint1, IIsmPoint3D newPoint2);

        // Copy ReferencePoints forces and moments from compatible shadow Load into this Load if all angles also match.
        bool CopyCompatibleShadowReferencePointsAndAdjustAll();

        /// <summary>
        /// Puts the load into a standard form. The three reference points, each carrying a force
        /// per unit depth and a moment, describe a field that varies linearly across the plane.
        /// Three points that are not on one line fix such a field. For example, with P0 = (0,0), P1
        /// = (1,0) and P2 = (0,1) and force x-components of 10, 20 and 10, the x-component at (0.5,
        /// 0) is 15. SetReferencePoint moves one point without touching any force or moment, so the
        /// field changes shape. SetReferencePointsAndAdjustLoads moves all three points and adjusts
        /// the loads to keep their direction and magnitude. IsUniformForceAndMoment is true when
        /// all three points carry the same force and moment, which is the state
        /// SetUniformForceAndMoment produces.
        /// </summary>
        void PutInStandardForm();
    }
}
