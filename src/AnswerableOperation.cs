/*
 * Base for service requests answered over Photon: a subclass overrides ProcessResponse to read the
 * server response, after which the answer's succeed callback runs; if reading throws, the error
 * response is marked as corrupted data with a quit option, and succeed is skipped.
 */
using System;
using ExitGames.Client.Photon;
using Svelto.ServiceLayer;
using UnityEngine;

internal abstract class AnswerableOperation : OperationRequestBase, IAnswerOnComplete
{
	public AnswerableOperation(string serviceName, string operationName, int operationCode)
		: base(serviceName, operationName, operationCode)
	{
	}

	public IServiceAnswer GetAnswer()
	{
		return base.answer as IServiceAnswer;
	}

	public IServiceRequest SetAnswer(IServiceAnswer answer)
	{
		base.answer = answer;
		// Returning this lets the answer be set inside a call chain.
		return this;
	}

	protected virtual void ProcessResponse(OperationResponse operationResponse)
	{
	}

	protected override void HandleOperationResponse(OperationResponse operationResponse)
	{
		try
		{
			ProcessResponse(operationResponse);
			handleAlternativeBehaviour();
		}
		catch (Exception exception)
		{
			sErrorResponse.reasonID = ReasonCode.STR_REASON_CODE_DATA_CORRUPTED;
			sErrorResponse.SetAlternativeBehaviour(Application.Quit, Localizer.GetString("STR_GOBACK_TO_MAIN_MENU"));
			handleException(exception);
			return;
		}
		// Skipped when no answer or no callback is set.
		if (GetAnswer() != null && GetAnswer().succeed != null)
		{
			GetAnswer().succeed();
		}
	}
}
