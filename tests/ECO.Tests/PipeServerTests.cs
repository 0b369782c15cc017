using System;
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using Xunit;

namespace ECO.Tests
{
    // PipeServer hands each client's message on as it was sent, and keeps listening when a
    // message handler fails.
    public class PipeServerTests
    {
        private static void Send(string pipeName, string text)
        {
            using (NamedPipeClientStream client = new NamedPipeClientStream(".", pipeName, PipeDirection.Out))
            {
                client.Connect(5000);
                byte[] bytes = Encoding.Unicode.GetBytes(text);
                client.Write(bytes, 0, bytes.Length);
            }
        }

        [Fact]
        public void MessagesArriveAsSentAndAFailingHandlerDoesNotStopTheServer()
        {
            string pipeName = "ECO.Tests." + Guid.NewGuid().ToString("N");
            BlockingCollection<string> received = new BlockingCollection<string>();
            PipeServer server = new PipeServer();
            server.PipeMessage += message =>
            {
                received.Add(message);
                if (message == "first")
                {
                    throw new InvalidOperationException();
                }
            };
            server.Listen(pipeName);

            string text;
            Send(pipeName, "first");
            Assert.True(received.TryTake(out text, 5000));
            Assert.Equal("first", text);

            // The handler runs before the server of the first message is closed; under Mono a
            // client that comes in before that close reaches the closing server.
            Thread.Sleep(500);
            Send(pipeName, "second");
            Assert.True(received.TryTake(out text, 5000));
            Assert.Equal("second", text);
        }
    }
}
