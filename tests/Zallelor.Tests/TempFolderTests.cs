using System;
using System.IO;

namespace Zallelor.Tests
{
    /// <summary>
    /// Gives each test a folder of its own, removed after the test.
    /// </summary>
    public abstract class TempFolderTests : IDisposable
    {
        protected readonly string TempDir = Path.Combine(Path.GetTempPath(), "ZallelorTests" + Guid.NewGuid().ToString("N"));

        protected TempFolderTests()
        {
            Directory.CreateDirectory(TempDir);
        }

        public void Dispose()
        {
            Directory.Delete(TempDir, true);
        }
    }
}
