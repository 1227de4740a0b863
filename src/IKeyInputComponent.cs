/*
 * Legacy component that activates, deactivates and resets input and checks keys by index.
 */
using Svelto.ES.Legacy;

interface IKeyInputComponent : IComponent
{
	void Activate();
	void Deactivate();
	void ResetInput();
	bool IsKeyPressed(int keyIndex);
}
