/*
 * Service request whose completion answer carries login response data.
 */
using Svelto.ServiceLayer;

internal interface ILoginRequest : IServiceRequest, IAnswerOnComplete<LoginResponseData>
{
    void Execute();
}
