// Stand-ins for the networked auction's client runtime (LifeForce, DebugLogTemp), outside code
// that is not part of this program. This program is the local client, never an external one;
// a caught exception is written to the console.
using System;

public static class LifeForce
{
    public static bool IsExternalClient
    {
        get { return false; }
    }
}

public static class DebugLogTemp
{
    public static void CacthException(Exception exception)
    {
        Console.WriteLine(exception);
    }
}
