using Svelto.ServiceLayer;

/// <summary>
/// Service request taking an optional uint parameter, answered with a weapon upgrade config.
/// </summary>
internal interface WeaponRankConfigQuery : IServiceRequest<uint?>, IAnswerOnComplete<WeaponUpgradeConfig>, IServiceRequest
{
    void Execute();
}
