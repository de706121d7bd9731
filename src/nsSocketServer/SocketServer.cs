namespace nsSocketServer
{
    /// <summary>The terminal holds one in Global; no part of it listens yet.</summary>
    public class SocketServer
    {
    }
}
