namespace Bratadex.Http.Thread
{
    /// <summary>
    /// The result of a request, carried to an event's handlers by CRequestResultRetrievedEventArgs.
    /// </summary>
    public class CRequestResult
    {
    }
}
