using System;
using System.IO;
using Xunit;

// The current directory is process-wide, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Monitor.Client.Tests
{
    /// <summary>
    /// Makes a fresh folder the current directory, inside a parent folder that the test owns, and
    /// removes both afterwards. Off Windows the files that the helpers name as "current directory,
    /// backslash, name" land in that parent.
    /// </summary>
    public class CurrentDirectoryScope : IDisposable
    {
        private readonly string previousDirectory;
        private readonly string parentDirectory;

        public CurrentDirectoryScope()
        {
            this.previousDirectory = Directory.GetCurrentDirectory();
            this.parentDirectory = Directory.CreateTempSubdirectory().FullName;
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(this.parentDirectory, "current")).FullName);
        }

        /// <summary>
        /// Writes a file at exactly the path that the helpers build from the current directory.
        /// </summary>
        public void WriteFile(string name, string content)
        {
            File.WriteAllText($"{Directory.GetCurrentDirectory()}\\{name}", content);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(this.previousDirectory);
            Directory.Delete(this.parentDirectory, true);
        }
    }
}
