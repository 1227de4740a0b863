/*
 * Runs service operations against a test server reached through a PhotonSession set on the shared
 * ServiceLocator, and one operation against a session that only records what it sends. Operations
 * started with Execute are checked right away without stepping frames. The query made by the
 * factory runs as a task, so frames are stepped before its result is read. Errors are read from
 * the static ServiceErrorReporter list, which is cleared around each test that uses it.
 */
using System;
using System.Collections.Generic;
using ExitGames.Client.Photon;
using Svelto.ServiceLayer;
using Svelto.Tasks;
using UnityEngine;
using Xunit;

public class OperationTests
{
    // Counts the entries of the array that the response holds in parameter 0.
    private sealed class CountOperation : AnswerableOperation
    {
        /// <summary>
        /// Stays 0 until ProcessResponse runs.
        /// </summary>
        public int count;

        public CountOperation(int operationCode) : base("Test", "Count", operationCode)
        {
        }

        protected override void ProcessResponse(OperationResponse operationResponse)
        {
            // The cast throws when parameter 0 is not an array, and the corrupted-data test relies
            // on that with operation 22.
            count = ((object[])operationResponse.Parameters[0]).Length;
        }
    }

    private sealed class Descriptor : ItemDescriptor2
    {
        /// <summary>
        /// It passes 99 here, yet the last test expects code 2 to be sent.
        /// </summary>
        public Descriptor() : base("Test", "Describe", 99)
        {
        }
    }

    /// <summary>
    /// Reports itself as connected, ignores incoming events and responses, and keeps every request
    /// it is asked to send.
    /// </summary>
    private sealed class RecordingSession : INetworkSession
    {
        public readonly List<OperationRequest> sent = new List<OperationRequest>();

        public bool IsConnected()
        {
            return true;
        }

        public void OnEventReceived(fwy eventData)
        {
        }

        public void OnResponseReceived(dzm response)
        {
        }

        public bool SendOperation(OperationRequest request, bool reliable)
        {
            sent.Add(request);
            return true;
        }
    }

    private static void ConnectTo(string dataFile)
    {
        // The session replaces any earlier one on the shared ServiceLocator, which is safe only
        // because test parallelization is turned off.
        GameServer.Listen("operations-server", dataFile);
        ServiceLocator.Instance().SetSession(new PhotonSession("operations-server"));
    }

    [Fact]
    public void RatingQueryFromTheFactoryAnswersTheDataFilesValues()
    {
        // Sets parameter 1 of operation 22 to 250, which comes back as subRankInterval.
        ConnectTo(GarageRun.Data(data => data["operations"]["22"]["1"] = 250));
        ServiceRequestFactory factory = new ServiceRequestFactory();
        factory.Register<WeaponRatingStaticDataQuery>(() => new WeaponRatingStaticDataRequest());

        TaskService<WeaponRatingStaticData> task = factory.Create<WeaponRatingStaticDataQuery>().AsTask();
        TaskRunner.Instance.Run(task);
        GarageRun.Frames();

        Assert.True(task.succeeded);
        // The sub-rank count and the win/loss values are read from the data file unchanged.
        Assert.Equal(5, task.result.subRankCount);
        Assert.Equal(250, task.result.subRankInterval);
        Assert.Equal(new[] { 10, 20, 30, 40 }, task.result.winLossPerRank);
    }

    [Fact]
    public void UnreadableResponseReportsCorruptedDataWithTheQuitAlternative()
    {
        ConnectTo(GarageRun.Data());
        ServiceErrorReporter.reportedErrors.Clear();
        int succeeded = 0;

        // parameter 0 of operation 22 is a number, not an array
        new CountOperation(22).SetAnswer(new ServiceAnswer(() => succeeded++, null)).Execute();

        Assert.Equal(0, succeeded);
        ServiceBehaviour error = Assert.Single(ServiceErrorReporter.reportedErrors);
        Assert.Equal("STR_REASON_CODE_DATA_CORRUPTED", error.reason);
        // The alternative has to be the Application.Quit delegate itself.
        Assert.Equal((Action)Application.Quit, error.alternative);
        Assert.Equal("STR_GOBACK_TO_MAIN_MENU", error.alternativeText);
        ServiceErrorReporter.reportedErrors.Clear();
    }

    [Fact]
    public void ProcessedResponseCallsSucceedOnce()
    {
        ConnectTo(GarageRun.Data());
        int succeeded = 0;
        CountOperation operation = new CountOperation(24);

        operation.SetAnswer(new ServiceAnswer(() => succeeded++, failure => Assert.Fail(failure.detail))).Execute();

        // Both values are checked without stepping a frame, so the response is handled inside
        // Execute. Parameter 0 of operation 24 holds three entries.
        Assert.Equal(1, succeeded);
        Assert.Equal(3, operation.count);
    }

    [Fact]
    public void ItemDescriptorOperationSendsCode2OnTheSessionHeldWhenItRuns()
    {
        Descriptor descriptor = new Descriptor();
        RecordingSession session = new RecordingSession();
        // The session is set after the descriptor is built, so the request goes to the session
        // held when Execute runs.
        ServiceLocator.Instance().SetSession(session);

        descriptor.Execute();

        Assert.Equal(2, Assert.Single(session.sent).OperationCode);
    }
}
