/*
 * Adds a string overload of Send that encodes the text as UTF-8 and sends those bytes with the
 * TextData opcode through the base client.
 */
using System.Text;
using WebSockets.Client;
using WebSockets.Common;
namespace SoltaTro.Client
{
  public class ChatWebSocketClient : WebSocketClient
  {
    public ChatWebSocketClient(bool noDelay, IWebSocketLogger logger)
      : base(noDelay, logger)
    {
    }

    public void Send(string text)
    {
      byte[] bytes = Encoding.UTF8.GetBytes(text);
      this.Send(WebSocketOpCode.TextData, bytes);
    }
  }
}
