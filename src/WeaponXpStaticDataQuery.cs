/*
 * A service request that is given an answer carrying WeaponXpStaticData, then run with Execute.
 */
using Svelto.ServiceLayer;

internal interface WeaponXpStaticDataQuery : IServiceRequest<uint?>, IAnswerOnComplete<WeaponXpStaticData>, IServiceRequest
{
    void Execute();
}
