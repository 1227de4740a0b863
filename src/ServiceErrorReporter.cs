using System.Collections.Generic;
using Svelto.ServiceLayer;

/// <summary>
/// Where the program shows service errors: every error reported is kept, in order, for the error
/// window of the host to show.
/// </summary>
internal static class ServiceErrorReporter
{
    public static readonly List<ServiceBehaviour> reportedErrors = new List<ServiceBehaviour>();

    public static void ReportServiceError(ServiceBehaviour behaviour)
    {
        reportedErrors.Add(behaviour);
    }
}
