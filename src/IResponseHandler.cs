/// <summary>
/// Receives a response object through a single HandleResponse method.
/// </summary>
interface IResponseHandler
{
	void HandleResponse(qq response);
}
