/*
 * Service request and task whose Execute call takes two lists of strings.
 */
using System.Collections.Generic;
using Svelto.ServiceLayer;

internal interface IMatchDataRequest : IServiceRequest, Svelto.Tasks.ITask, Svelto.Tasks.IAbstractTask
{
    void Execute(List<string> first, List<string> second);
}
