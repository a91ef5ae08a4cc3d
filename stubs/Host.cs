// Stand-in for the EP web host: joins OneCom's handler and provider, passes on standard input's lines.
using System;
using WebHostContext;

var provider = new OneComProvider();
var handler = new OneComHandler { Provider = provider };
provider.ZDxMessageHandler = handler;
handler.ProcessIds.AddRange(args);
for (string line; (line = Console.ReadLine()) != null;)
{
    if (line.StartsWith("in "))
        handler.HandleMessage(line[3..], null);
    else if (line.Split(' ', 3) is ["reply", var method, var replyArgs])
        provider.InvokeReply(method, replyArgs);
    else if (line.Split(' ', 5) is ["send", var type, var service, var func, var sendArgs])
        provider.SendToBlade(int.Parse(type), service, func, sendArgs);
}
