/*
 * WCF contract, in the same namespace as the animation service, for sending log entries and
 * setting a level threshold. Both operations are one-way, so callers get no reply or fault.
 */
using System.ServiceModel;
using Common.Core.Logging;

namespace Common.Animations.Contract.LoggingService
{
    [ServiceContract(Namespace = "http://services.contracts.dratedex.com/animationsservice", Name = "ILoggingService")]
    public interface ILoggingService
    {
        [OperationContract(Name = "Log", IsOneWay = true)]
        void Log(string source, string message, LogMessageLevel level);

        [OperationContract(Name = "SetLoggerTreshold", IsOneWay = true)]
        void SetLoggerTreshold(LogMessageLevel level);
    }
}
