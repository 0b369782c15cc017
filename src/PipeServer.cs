using System;
using System.Text;
using System.IO.Pipes;

namespace ECO
{
    /// <summary>
    /// Receives one message per client connection on an inbound-only named pipe, then creates a new
    /// server for the next client.
    /// </summary>
    class PipeServer
    {
        public event DelegateMessage PipeMessage;
        private string _pipeName;

        public void Listen(string PipeName)
        {
          
            try
            {
                _pipeName = PipeName;
                NamedPipeServerStream _pipeServer =
                    new NamedPipeServerStream(PipeName, PipeDirection.In, 1
                        , PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                // BeginWaitForConnection requires PipeOptions.Asynchronous; without it the call
                // throws.
                _pipeServer.BeginWaitForConnection(new AsyncCallback(WaitForConnectionCallBack), _pipeServer);
            }
            catch (Exception)
            {
            }
        }
 
        private void WaitForConnectionCallBack(IAsyncResult iar)
        {
            try
            {
              
                NamedPipeServerStream pipeServer = (NamedPipeServerStream)iar.AsyncState;
                pipeServer.EndWaitForConnection(iar);
                // Read data and prevent access to _pipeServer until read operation is complete
                byte[] buffer = new byte[255];

                // One Read takes at most 255 bytes; any longer message is cut.
                int count = pipeServer.Read(buffer, 0, 255);

                // Only the bytes read are decoded as UTF-16, so at most 127 characters arrive
                // intact.
                string message = Encoding.Unicode.GetString(buffer, 0, count);
                PipeMessage(message);

                // The limit is one instance, so this server must be closed before a new one with
                // the same name can be created.
                pipeServer.Close();
                pipeServer = null;

                // Listen for the next connection
                pipeServer = new NamedPipeServerStream(_pipeName, PipeDirection.In, 1
                    , PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                pipeServer.BeginWaitForConnection(new AsyncCallback(WaitForConnectionCallBack), pipeServer);
               
            }
            catch
            {
                // A failed read or message handler still ends this connection, and the next
                // client gets a new server.
                ((NamedPipeServerStream)iar.AsyncState).Close();
                Listen(_pipeName);
            }
        }
    }
}
