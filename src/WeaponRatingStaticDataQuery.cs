/*
 * WeaponRatingStaticDataRequest implements this query, which takes a uint? and completes with
 * WeaponRatingStaticData.
 */
using Svelto.ServiceLayer;

internal interface WeaponRatingStaticDataQuery : IServiceRequest<uint?>, IAnswerOnComplete<WeaponRatingStaticData>, IServiceRequest
{
    void Execute();
}
