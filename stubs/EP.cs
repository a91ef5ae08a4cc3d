// Stand-in for the EP host framework: the members OneCom calls, writing what the host would send to standard output.
using System;
using System.Collections.Generic;

namespace EP.ServicesCommon
{
    enum CommunicatorType { WebSocket }
    enum CommunicatorTarget { FourTile }
    class MessagesHandlerAttribute : Attribute
    {
        public MessagesHandlerAttribute(CommunicatorType type, CommunicatorTarget target) { }
    }
    class GenericMessagesHandlerAttribute : Attribute;
    class GenericMessagesProviderAttribute : Attribute;
    class ApplicationDataAttribute : Attribute;

    static class Communicator
    {
        public static void SendRequest(string pid, string service, string func, string cookie, object args) =>
            Console.WriteLine($"request {pid} {service}.{func} {cookie} {args}");
        public static void SendMessage(string pid, string service, string func, object args) =>
            Console.WriteLine($"message {pid} {service}.{func} {args}");
    }

    public abstract class GenericMessagesHandler<T>
    {
        public T Provider { get; set; }
        public List<string> ProcessIds { get; } = [];
        public abstract string Id { get; }
        public abstract object AdviceData { get; }
        public abstract void HandleMessage(string msgContent, object argsObj);
        protected void InvokeReplyEvent(string methodName, object args) => Console.WriteLine($"reply {methodName} {args}");
    }
}

namespace EP.Browser.Handler
{
    public interface IGenericMessageHandler { void InvokeReply(string methodName, object args); }
}

namespace EP.WebHostV2.UI
{
    static class Mediator
    {
        public static void PassMessageToHost(string msg) => Console.WriteLine($"ui {msg}");
    }
}
