/*
 * Exposes the OneCom channel's message operations. InvokeReply and SendToBlade pass their
 * arguments unchanged to ZDxMessageHandler, and SendToUI hands a string to the host mediator.
 */
using EP.Browser.Handler;
using EP.ServicesCommon;

namespace WebHostContext
{
    [ApplicationData]
    [GenericMessagesProvider]
    public class OneComProvider : OneComProviderBase<OneComHandler>, IGenericMessageHandler
    {
        public override string Id { get { return "OneCom"; } }

        #region IGenericMessageHandler implementation
        public void InvokeReply(string methodName, object args)
        {
            ZDxMessageHandler.InvokeReply(methodName, args);
        }
        #endregion

        public void SendToBlade(int type, string destService, string funcName, object args)
        {
            ZDxMessageHandler.SendToBlade(type, destService, funcName, args);
        }
        /// <summary>
        /// Incoming content forwarded by OneComHandler.HandleMessage ends here and reaches the host
        /// without changes.
        /// </summary>
        public void SendToUI(string msg)
        {
            EP.WebHostV2.UI.Mediator.PassMessageToHost(msg);
        }
    }
}
