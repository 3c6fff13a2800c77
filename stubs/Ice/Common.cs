// Stand-in for the host's business-object fault: what a failed server call throws, with its message.
using System;

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message)
        {
        }
    }
}
