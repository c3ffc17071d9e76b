/*
 * Tests host an AnimationService on one local address, reach it through a client channel, and
 * check results and contract shape. Open<T> exposes only contract T there, so Channel<T> must use
 * the same contract.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using Common.Animations.Contract.AnimationService;
using Common.Animations.Contract.LoggingService;
using Common.Core.Logging;
using Stubs;
using Xunit;

public class ContractTests
{
    const string Uri = "http://127.0.0.1:8732/";

    static ServiceHost Open<T>()
    {
        ServiceHost host = new ServiceHost(new AnimationService());
        host.AddServiceEndpoint(typeof(T), new BasicHttpBinding(), Uri);
        host.Open();
        return host;
    }

    static T Channel<T>() { return new ChannelFactory<T>(new BasicHttpBinding(), Uri).CreateChannel(); }

    [Fact]
    public void AnimationResultsHoldBothInputs()
    {
        // Disposing the host closes it, freeing the address for the next test.
        using (Open<IAnimationService>())
        {
            IAnimationService animation = Channel<IAnimationService>();
            // The service returns its two inputs joined in order, first array then second.
            Assert.Equal(new byte[] { 1, 2, 3 }, animation.PrepareAnimationOnPNGformatting(new byte[] { 1, 2 }, new byte[] { 3 }));
            Assert.Equal(new byte[] { 4, 5, 6 }, animation.ReturnBitmapAnimatedElement(new byte[] { 4 }, new byte[] { 5, 6 }));
        }
    }

    [Fact]
    public void LoggingContractIsOneWayAndReachesTheService()
    {
        ContractDescription contract = ContractDescription.GetContract(typeof(ILoggingService));
        Assert.Equal(new[] { "Log", "SetLoggerTreshold" }, contract.Operations.Select(o => o.Name));
        // Both logging operations are one-way, so the client sends without waiting for a reply.
        Assert.All(contract.Operations, o => Assert.True(o.IsOneWay));
        Assert.Equal(ContractDescription.GetContract(typeof(IAnimationService)).Namespace, contract.Namespace);
        StringWriter output = new StringWriter();
        // Console output is captured before the host opens, because the service prints logged
        // lines there.
        Console.SetOut(output);
        using (Open<ILoggingService>())
        {
            Channel<ILoggingService>().Log("test", "sent", LogMessageLevel.Info);
        }
        Assert.Contains("test: sent", output.ToString());
    }
}
