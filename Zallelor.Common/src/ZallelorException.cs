using System;

namespace Zallelor.Common
{
    /// <summary>
    /// Base of the exceptions that the Zallelor libraries raise for their own error cases.
    /// </summary>
    public class ZallelorException : Exception
    {
        public ZallelorException(string message) : base(message)
        {
        }
    }
}
