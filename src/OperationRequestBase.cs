using System;
using System.Collections.Generic;
using ExitGames.Client.Photon;
using Svelto.ServiceLayer;

/// <summary>
/// An operation sent to the game's server over a network session. The server's response comes back
/// through DeliverResponse to the request that awaits that operation code. A failure is handed to the
/// answer's failed callback, or reported where the program shows errors when there is none.
/// </summary>
internal abstract class OperationRequestBase : IServiceRequest
{
    // Shared by every request: the reason and alternative of the failure being handled.
    protected static readonly ErrorResponse sErrorResponse = new ErrorResponse();

    private static readonly Dictionary<byte, OperationRequestBase> sAwaitingResponse = new Dictionary<byte, OperationRequestBase>();

    private readonly string _serviceName;
    private readonly string _operationName;
    private readonly int _operationCode;

    protected IServiceAnswerFailure answer;

    protected OperationRequestBase(string serviceName, string operationName, int operationCode)
    {
        _serviceName = serviceName;
        _operationName = operationName;
        _operationCode = operationCode;
    }

    public void Execute()
    {
        OperationRequest request = new OperationRequest { OperationCode = (byte)OperationCode(), Parameters = new Dictionary<byte, object>() };
        sAwaitingResponse[request.OperationCode] = this;
        if (!CreateDefault().SendOperation(request, true))
        {
            sAwaitingResponse.Remove(request.OperationCode);
            sErrorResponse.reasonID = ReasonCode.STR_REASON_CODE_IMPOSSIBLE_TO_SEND_MESSAGE;
            sErrorResponse.SetAlternativeBehaviour(null, null);
            Fail("the session did not send the operation");
        }
    }

    internal static void DeliverResponse(OperationResponse response)
    {
        OperationRequestBase request;
        if (!sAwaitingResponse.TryGetValue(response.OperationCode, out request))
        {
            return;
        }
        sAwaitingResponse.Remove(response.OperationCode);
        sErrorResponse.SetAlternativeBehaviour(null, null);

        if (response.ReturnCode != 0)
        {
            sErrorResponse.reasonID = ReasonCode.STR_REASON_CODE_SERVER_ERROR;
            request.Fail(response.DebugMessage);
            return;
        }

        // A request that fails while handling the answer names its own reason.
        sErrorResponse.reasonID = ReasonCode.STR_REASON_CODE_SUCCESS_FUNCTION_FAILED;
        request.HandleOperationResponse(response);
    }

    protected virtual short OperationCode()
    {
        return (short)_operationCode;
    }

    protected virtual string DisplayName()
    {
        return _serviceName + "." + _operationName;
    }

    protected virtual byte Kind()
    {
        return 0;
    }

    protected virtual INetworkSession CreateDefault()
    {
        return ServiceLocator.Instance().GetSession();
    }

    protected abstract void HandleOperationResponse(OperationResponse operationResponse);

    // Runs after the response was processed and before the answer is given; a request that offers
    // something else on success overrides it.
    protected virtual void handleAlternativeBehaviour()
    {
    }

    protected void handleException(Exception exception)
    {
        Fail(exception.Message);
    }

    private void Fail(string detail)
    {
        ServiceBehaviour behaviour = new ServiceBehaviour(sErrorResponse.reasonID.ToString(), DisplayName() + ": " + detail, sErrorResponse.alternativeBehaviour, sErrorResponse.alternativeText);
        if (answer != null && answer.failed != null)
        {
            answer.failed(behaviour);
        }
        else
        {
            ServiceErrorReporter.ReportServiceError(behaviour);
        }
    }
}

/// <summary>
/// Why a request failed, and another way on that the player may be offered, with its label.
/// </summary>
internal sealed class ErrorResponse
{
    public ReasonCode reasonID;

    public Action alternativeBehaviour;

    public string alternativeText;

    public void SetAlternativeBehaviour(Action behaviour, string text)
    {
        alternativeBehaviour = behaviour;
        alternativeText = text;
    }
}
