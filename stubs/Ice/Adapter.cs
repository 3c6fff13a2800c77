// Stand-in for the host's base class of server adapters.
namespace Ice.Lib.Framework
{
    public class EpiAdapter
    {
        public string PrimarySearchForm { get; protected set; }
    }
}
