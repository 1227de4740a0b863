
/// <summary>
/// Supplies separate UIButtonSounds for hovering over and clicking a button.
/// </summary>
interface IButtonSoundsComponent
{
	UIButtonSounds GetHoverSound();
	UIButtonSounds GetClickSound();
}
