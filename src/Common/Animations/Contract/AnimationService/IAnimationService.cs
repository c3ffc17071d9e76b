/*
 * WCF contract for a service with two request-reply operations, each taking two byte arrays and
 * returning one. Explicit contract and operation names keep the names clients bind to fixed.
 */
using System.ServiceModel;
using Common.Animations.Contract.LoggingService;

namespace Common.Animations.Contract.AnimationService
{
    [ServiceContract(Namespace = "http://services.contracts.dratedex.com/animationsservice", Name = "IAnimationService")]
    public interface IAnimationService
    {
        [OperationContract(Name = "PrepareAnimationOnPNGformatting")]
        byte[] PrepareAnimationOnPNGformatting(byte[] shadowDepth, byte[] universalIdentificationBitmap);

        /// <summary>
        /// This operation is not one-way, so the caller blocks until the bytes come back.
        /// </summary>
        [OperationContract(Name = "ReturnBitmapAnimatedElement")]
        byte[] ReturnBitmapAnimatedElement(byte[] BitmapPaxmlBytes, byte[] ValidBitmap83Bytes);
    }
}
