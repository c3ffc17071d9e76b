/*
 * Prints three addresses from UserServiceUri, then serves one AnimationService object on two HTTP
 * endpoints, calls each through a client channel, and closes the host. The logging and animation
 * calls share that single object, so a threshold set through one call holds for later ones.
 */
using System;
using System.ServiceModel;
using App.Connectivity;
using Common.Animations.Contract.AnimationService;
using Common.Animations.Contract.LoggingService;
using Common.Core.Logging;

class Program
{
    static void Main(string[] args)
    {
        // Needs at least one command-line argument; with none, args[0] throws
        // IndexOutOfRangeException.
        Console.WriteLine(UserServiceUri.CreateWithSuffix(args[0]));
        Console.WriteLine(UserServiceUri.CreateWithFallbackUser());
        Console.WriteLine(UserServiceUri.CreateWithDefaultUser());

        string uri = "http://127.0.0.1:8731/";
        ServiceHost host = new ServiceHost(new Stubs.AnimationService());
        host.AddServiceEndpoint(typeof(ILoggingService), new BasicHttpBinding(), uri + "log");
        host.AddServiceEndpoint(typeof(IAnimationService), new BasicHttpBinding(), uri + "animation");
        host.Open();

        ILoggingService log = new ChannelFactory<ILoggingService>(new BasicHttpBinding(), uri + "log").CreateChannel();
        log.Log("example", "started", LogMessageLevel.Info);
        log.SetLoggerTreshold(LogMessageLevel.Warning);
        // Info is below Warning in LogMessageLevel, so the service prints nothing for this call.
        log.Log("example", "below the threshold", LogMessageLevel.Info);
        log.Log("example", "above the threshold", LogMessageLevel.Error);

        IAnimationService animation = new ChannelFactory<IAnimationService>(new BasicHttpBinding(), uri + "animation").CreateChannel();
        Console.WriteLine(BitConverter.ToString(animation.PrepareAnimationOnPNGformatting(new byte[] { 1, 2 }, new byte[] { 3 })));
        Console.WriteLine(BitConverter.ToString(animation.ReturnBitmapAnimatedElement(new byte[] { 4 }, new byte[] { 5, 6 })));
        host.Close();
    }
}
