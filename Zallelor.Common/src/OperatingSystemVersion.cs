using System;

namespace Zallelor.Common
{
    /// <summary>
    /// The operating system an activation request comes from, written as its own XML element.
    /// </summary>
    [Serializable]
    public class OperatingSystemVersion
    {
    }
}
