#region

using ExitGames.Client.Photon;
using Svelto.ServiceLayer;
using System;

#endregion

internal abstract class
  PhotonRequest<T0> : OperationRequestBase,
                      IAnswerOnComplete<T0> {
  public PhotonRequest(
    string serviceName,
    string operationName,
    int operationCode) : base(
    serviceName,
    operationName,
    operationCode) { }

  public IServiceAnswer<T0> GetAnswer() {
    return answer as IServiceAnswer<T0>;
  }

  public IServiceRequest SetAnswer(IServiceAnswer<T0> a) {
    answer = a;
    return this;
  }

  protected override void HandleOperationResponse(
    OperationResponse response) {
    T0 result = default(T0);

    // An exception from parsing or the call after it skips the success callback entirely.
    try {
      result = ParseResponse(response);
      handleAlternativeBehaviour();
    } catch ( Exception ex ) {
      handleException(ex);
      return;
    }

    // The answer and its succeed delegate are optional; without them the parsed result is
    // discarded.
    if ( (GetAnswer() != null) && (GetAnswer().succeed != null) )
      GetAnswer().succeed(result);
  }

  protected abstract T0 ParseResponse(
    OperationResponse response);
}
