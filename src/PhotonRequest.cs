/*
 * Turns a Photon operation response into a typed result through a subclass's ParseResponse, then
 * hands it to the answer's succeed callback when one is set.
 */
#region

using ExitGames.Client.Photon;
using Svelto.ServiceLayer;
using System;

#endregion

internal abstract class
  PhotonRequest<T> : OperationRequestBase,
                     IAnswerOnComplete<T> {
  public PhotonRequest(
    string serviceName,
    string operationName,
    int operationCode) : base(
    serviceName,
    operationName,
    operationCode) { }

  public IServiceAnswer<T> GetAnswer() {
    // Yields null when the stored answer is not an IServiceAnswer<T>.
    return answer as IServiceAnswer<T>;
  }

  public IServiceRequest SetAnswer(IServiceAnswer<T> serviceAnswer) {
    answer = serviceAnswer;
    return this;
  }

  protected override void HandleOperationResponse(
    OperationResponse response) {
    T result = default(T);

    // If parsing or handleAlternativeBehaviour throws, handleException runs and succeed is never
    // called.
    try {
      result = ParseResponse(response);
      handleAlternativeBehaviour();
    } catch ( Exception ex ) {
      handleException(ex);
      return;
    }

    if ( (GetAnswer() != null) && (GetAnswer().succeed != null) )
      GetAnswer().succeed(result);
  }

  protected abstract T ParseResponse(
    OperationResponse response);
}
