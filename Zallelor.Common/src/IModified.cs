namespace Zallelor.Common
{
    /// <summary>
    /// An object that knows whether it changed since it was last saved or loaded.
    /// </summary>
    public interface IModified
    {
        bool IsModified();
    }

    /// <summary>
    /// An object whose modified flag can be set or cleared from outside, e.g. after a save.
    /// </summary>
    public interface ISetModifiedFlag
    {
        void SetModifiedFlag(bool modified);
    }
}
