/*
 * Holds mutable hover-vehicle tuning as float get/set pairs, plus one Vector3 for the centre of
 * mass; the interface fixes no units, no ranges and no order in which the setters must be called.
 */
using UnityEngine;

internal interface IHoverTuning
{
    /// <summary>
    /// Height, stiffness and damping come first as the hover group; the spring force and length
    /// that follow are separate values with their own accessors.
    /// </summary>
    float GetHoverHeight();
    void SetHoverHeight(float value);
    float GetHoverStiffness();
    void SetHoverStiffness(float value);
    float GetHoverDamping();
    void SetHoverDamping(float value);
    float GetSpringForce();
    void SetSpringForce(float value);
    float GetSpringLength();
    void SetSpringLength(float value);
    float GetSteerAngle();
    void SetSteerAngle(float value);
    float GetSteerSpeed();
    void SetSteerSpeed(float value);
    /// <summary>
    /// Roll, pitch and yaw factors are three independent scalars here, with nothing declared to tie
    /// them together.
    /// </summary>
    float GetRollFactor();
    void SetRollFactor(float value);
    float GetPitchFactor();
    void SetPitchFactor(float value);
    float GetYawFactor();
    void SetYawFactor(float value);
    float GetMassScale();
    void SetMassScale(float value);
    float GetDragFactor();
    void SetDragFactor(float value);
    float GetAngularDamping();
    void SetAngularDamping(float value);
    float GetLinearDamping();
    void SetLinearDamping(float value);
    float GetGravityScale();
    void SetGravityScale(float value);
    /// <summary>
    /// Max speed and reverse speed are separate fields, so nothing in this contract bounds the
    /// reverse speed by the max speed.
    /// </summary>
    float GetMaxTilt();
    void SetMaxTilt(float value);
    float GetBoostForce();
    void SetBoostForce(float value);
    float GetMaxSpeed();
    void SetMaxSpeed(float value);
    float GetReverseSpeed();
    void SetReverseSpeed(float value);
    /// <summary>
    /// Landing threshold and landing damping are declared as a pair, and neither one states its
    /// unit.
    /// </summary>
    float GetLandingThreshold();
    void SetLandingThreshold(float value);
    float GetLandingDamping();
    void SetLandingDamping(float value);
    float GetCollisionBounce();
    void SetCollisionBounce(float value);
    float GetRecoveryTime();
    void SetRecoveryTime(float value);
    /// <summary>
    /// The only member that is not a float; the centre of mass is read and written as a whole
    /// Vector3.
    /// </summary>
    Vector3 GetCenterOfMass();
    void SetCenterOfMass(Vector3 value);
}
