using System.Web.Services;

namespace RemoteProxy.Tests
{
    /// <summary>
    /// The library the tests hand to the program: the test assembly itself.
    /// </summary>
    [WebService]
    public class SampleService
    {
        [WebMethod]
        public int Add(int first, int second) { return first + second; }

        [WebMethod]
        public string Ping() { return "pong"; }

        public void NotExposed() { }
    }
}
