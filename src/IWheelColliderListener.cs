/*
 * Receives wheel collider data and a call for when the wheel collider is activated.
 */
using Simulation;
using Svelto.ES.Legacy;

interface IWheelColliderListener
{
    void SetWheelColliderInfo(WheelColliderData wheelColliderData);
    void WheelColliderActivated();
}
