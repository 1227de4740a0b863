/// <summary>
/// Legacy component contract that receives editing input through one handler method.
/// </summary>
internal interface IEditingInputHandler : IComponentBase, Svelto.ES.Legacy.IComponent
{
    void HandleEditingInput(EditingInput input);
}
