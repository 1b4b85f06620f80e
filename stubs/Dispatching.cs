// Stand-in for the networked auction's dispatch (Dispatching, IPubAddress), outside code that is
// not part of this program. A lot's published address is a path built from its id; a call made to
// an address is not sent anywhere but kept, with the address, so the caller can be checked.
using System.Collections.Generic;
using System.Text;

public static class Dispatching
{
    /// <summary>Each call made to an address, as "address: method".</summary>
    public static readonly List<string> Calls = new List<string>();

    public static StringBuilder ObtainPath(int lotId)
    {
        return new StringBuilder("lot/").Append(lotId);
    }

    public static IPubAddress CreateIPubAddress(StringBuilder path)
    {
        return new PubAddress(path.ToString());
    }

    private class PubAddress : IPubAddress
    {
        private readonly string _path;

        public PubAddress(string path)
        {
            _path = path;
        }

        public void Invoke(string method)
        {
            Calls.Add(_path + ": " + method);
        }
    }
}

public interface IPubAddress
{
    void Invoke(string method);
}
