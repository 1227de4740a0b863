/// <summary>
/// Legacy view component that receives a float progress value to display.
/// </summary>
interface IProgressBarView : IComponentBase, Svelto.ES.Legacy.IComponent
{
	void SetProgress(float progress);
}
