/*
 * Movement snapshot with getters and setters for position, velocity, speed, height and a grounded
 * flag.
 */
using UnityEngine;

interface IMovementStateComponent
{
	Vector3 GetPosition();
	void SetPosition(Vector3 position);
	Vector3 GetVelocity();
	void SetVelocity(Vector3 velocity);
	float GetSpeed();
	void SetSpeed(float speed);
	float GetHeight();
	void SetHeight(float height);
	bool IsGrounded();
	void SetGrounded(bool grounded);
}
