namespace ECO
{
    /// <summary>
    /// Carries the text of one message received by PipeServer.
    /// </summary>
    public delegate void DelegateMessage(string message);
}
