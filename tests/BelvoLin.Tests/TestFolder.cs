using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelvoLin.Tests
{
    /// <summary>
    /// A fresh working folder with settings/app.cfg, made the current directory for one test.
    /// </summary>
    public sealed class TestFolder : IDisposable
    {
        private readonly string _previous = Environment.CurrentDirectory;
        public readonly string Root = Path.Combine(Path.GetTempPath(), "belvolin-" + Guid.NewGuid().ToString("N"));

        public TestFolder()
        {
            Directory.CreateDirectory(Path.Combine(Root, "settings"));
            File.WriteAllText(Path.Combine(Root, "settings", "app.cfg"), "projects=projects\nplatforms=platforms\naugments=augments\ndocuments=documents\n");
            Environment.CurrentDirectory = Root;
        }

        public string ConfigPath => Path.Combine(Root, "settings", "app.cfg");

        public string ProjectDir(string Name) => Path.Combine(Root, "projects", Name);

        public void Dispose()
        {
            Environment.CurrentDirectory = _previous;
            Directory.Delete(Root, true);
        }
    }
}
