
/// <summary>
/// Chat view contract: text and state accessors, show and hide, message handling and a bootstrap
/// service setter.
/// </summary>
interface IChatView
{
	cyo GetChatState();
	string GetChatText();
	void SetChatText(string text);
	void SetChatItem(IBootstrapService bootstrapService);
	void SetChatState(cyo state);
	void ShowChat();
	void HideChat();
	void HandleMessage(GenericComponentMessage message);
}
