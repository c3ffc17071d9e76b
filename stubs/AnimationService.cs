// Stand-in for the animation service program, whose code is not in this source: logging is real;
// each animation operation returns its two inputs joined.
using System;
using System.Linq;
using System.ServiceModel;
using Common.Animations.Contract.AnimationService;
using Common.Animations.Contract.LoggingService;
using Common.Core.Logging;

namespace Stubs
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class AnimationService : ILoggingService, IAnimationService
    {
        private LogMessageLevel threshold = LogMessageLevel.Debug;

        public void Log(string source, string message, LogMessageLevel level)
        {
            if (level >= threshold) Console.WriteLine("[{0}] {1}: {2}", level, source, message);
        }

        public void SetLoggerTreshold(LogMessageLevel level) { threshold = level; }

        public byte[] PrepareAnimationOnPNGformatting(byte[] shadowDepth, byte[] universalIdentificationBitmap) { return shadowDepth.Concat(universalIdentificationBitmap).ToArray(); }

        public byte[] ReturnBitmapAnimatedElement(byte[] BitmapPaxmlBytes, byte[] ValidBitmap83Bytes) { return BitmapPaxmlBytes.Concat(ValidBitmap83Bytes).ToArray(); }
    }
}
