/*
 * Relays messages between a WebSocket channel, the UI and blade processes. Incoming content goes
 * unchanged to the provider's SendToUI, replies go through InvokeReplyEvent, and SendToBlade
 * repeats one call for each process id.
 */
using System;
using EP.ServicesCommon;
using WebHostContext;

[MessagesHandler(CommunicatorType.WebSocket, CommunicatorTarget.FourTile)]
[GenericMessagesHandler]
public class OneComHandler : GenericMessagesHandler<OneComProvider>
{
    public override string Id => "OneComGenCom";

    public override object AdviceData
    {
        // Any read of this property throws NotSupportedException.
        get { throw new NotSupportedException(); }
    }

    /// <summary>
    /// argsObj is ignored, and only the raw content is forwarded.
    /// </summary>
    public override void HandleMessage(string msgContent, object argsObj)
    {
        ForwardIncomingMessage(msgContent);
    }

    public void ForwardIncomingMessage(string msg)
    {
        Provider.SendToUI(msg);
    }
    
    public void InvokeReply(string methodName, object args)
    {
        InvokeReplyEvent(methodName, args);
    }
    
    public void SendToBlade(int type, string destService, string funcName, object args)
    {
        foreach (string processId in ProcessIds)
        {
            switch (type)
            {
                // Types 0 and 1 both send a request with the fixed string "cookie", and type 2
                // sends a one-way message. Any other type sends nothing.
                case 0:
                case 1:
                    Communicator.SendRequest(processId, destService, funcName, "cookie", args);
                    break;
                case 2:
                    Communicator.SendMessage(processId, destService, funcName, args);
                    break;
            }
        }
    }
}
