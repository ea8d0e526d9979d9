using System;
using System.IO;
using Xunit;

// XHEPlugins.PathToAppFolder is static, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Plgn_MappingFile_Object.Tests
{
    /// <summary>
    /// Points the host's app folder at a new temporary folder; the running script lies in its
    /// own folder beside it.
    /// </summary>
    public abstract class TempAppFolder : IDisposable
    {
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "mapping-" + Guid.NewGuid().ToString("N"));

        protected TempAppFolder()
        {
            Directory.CreateDirectory(ScriptFolder);
            XHE.XHEPlugins.PathToAppFolder = Path.Combine(Root, "app");
        }

        protected string ScriptFolder => Path.Combine(Root, "scripts");
        protected string SharedFolder => Path.Combine(Root, "app", "Shared");

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }
    }
}
