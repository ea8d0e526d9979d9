/*
 * Runs the plug-in's commands as the host does: through RunCommand with a NameValueCollection, on
 * a plug-in connected to script.txt in the temporary script folder. xUnit builds a new instance
 * for each test, so each test gets a new plug-in and a new temporary root. Tests check the
 * returned text ("true", "false" or JSON) and the files left in the shared folder and beside the
 * script.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using Newtonsoft.Json.Linq;
using XHE.Plugin;
using Xunit;

namespace Plgn_MappingFile_Object.Tests
{
    /// <summary>The commands as the host runs them: through RunCommand, connected to a script.</summary>
    public sealed class CommandTests : TempAppFolder
    {
        /// <summary>
        /// Not readonly, because the InitTest test replaces it with an unconnected plug-in.
        /// </summary>
        private Plgn_MappingFile_Object plugin = new Plgn_MappingFile_Object();

        public CommandTests()
        {
            // Connector only takes the full path, so script.txt need not exist. Relative paths
            // then resolve against ScriptFolder.
            plugin.Connect(new Connector(Path.Combine(ScriptFolder, "script.txt")));
        }

        /// <summary>
        /// Pairs alternate name and value. For example, "name","a","obj","hello" gives name=a and
        /// obj=hello. An odd count fails at pairs[i + 1].
        /// </summary>
        private string Run(string command, params string[] pairs)
        {
            var args = new NameValueCollection();
            for (var i = 0; i < pairs.Length; i += 2)
            {
                args[pairs[i]] = pairs[i + 1];
            }
            // GetAwaiter().GetResult() blocks until the command ends and throws the task's own
            // exception rather than wrapping it.
            return plugin.RunCommand(command, args).GetAwaiter().GetResult();
        }

        [Fact]
        public void Add_StoresTheValueAsJsonInTheSharedFolder()
        {
            Assert.Equal("true", Run("add", "name", "a", "obj", "hello"));
            // The value is stored in a file named after the value, under Shared, holding its JSON.
            Assert.Equal("\"hello\"", File.ReadAllText(Path.Combine(SharedFolder, "a")));
        }

        [Fact]
        public void Get_ReadsTheStoredValueBack()
        {
            Run("add", "name", "a", "obj", "hello");
            // A second add under the same name replaces the first value.
            Run("add", "name", "a", "obj", "hi");
            Assert.Equal("\"hi\"", Run("get", "name", "a"));
        }

        [Fact]
        public void ClearAll_DeletesTheValuesButKeepsContainers()
        {
            Run("add", "name", "a", "obj", "hello");
            var container = Path.Combine(SharedFolder, "kept.json");
            // A .json file in Shared is a container; clear_all is expected to keep it while
            // deleting the plain value file.
            File.WriteAllText(container, "[{\"Name\":\"x\",\"Json\":\"1\"}]");

            Assert.Equal("true", Run("clear_all"));
            Assert.False(File.Exists(Path.Combine(SharedFolder, "a")));
            Assert.True(File.Exists(container));
        }

        [Fact]
        public void SaveAll_WithNoPath_WritesTheScriptsContainer()
        {
            Run("add", "name", "a", "obj", "hello");

            // The text "null" is expected to act as a missing path, so the container lands at
            // Container/script.json beside the script.
            Assert.Equal("true", Run("save_all", "path", "null"));
            // A container is an array of Name/Json pairs, with Json holding the value's JSON text.
            var saved = JArray.Parse(File.ReadAllText(Path.Combine(ScriptFolder, "Container", "script.json")));
            var item = Assert.Single(saved);
            Assert.Equal("a", (string)item["Name"]);
            Assert.Equal("\"hello\"", (string)item["Json"]);
        }

        [Fact]
        public void SaveAll_ExportsAValueInASubfolderAndLoadAllRestoresIt()
        {
            // A name with a slash puts the value in a subfolder. Deleting Shared next proves that
            // load_all alone restores it.
            Run("add", "name", "sub/c", "obj", "deep");
            Run("save_all", "path", "c.json");
            Directory.Delete(SharedFolder, true);

            Assert.Equal("true", Run("load_all", "path", "c.json"));
            Assert.Equal("\"deep\"", Run("get", "name", "sub/c"));
        }

        [Fact]
        public void LoadAll_FromAPathBesideTheScript_RestoresTheValuesAndSkipsNullEntries()
        {
            // The null entry must be skipped, so exactly one value file should appear.
            File.WriteAllText(Path.Combine(ScriptFolder, "c.json"), "[null,{\"Name\":\"b\",\"Json\":\"\\\"two\\\"\"}]");

            Assert.Equal("true", Run("load_all", "path", "c.json"));
            Assert.Equal("\"two\"", Run("get", "name", "b"));
            Assert.Single(Directory.GetFiles(SharedFolder));
        }

        [Fact]
        public void InitTest_ConnectsAScriptInTheCurrentFolder()
        {
            // With an unconnected plug-in and the current folder set to ScriptFolder, InitTest
            // connects ScriptFolder/InitTest. save_all with no path then writes
            // Container/InitTest.json. The current folder is process-wide, so finally restores it.
            plugin = new Plgn_MappingFile_Object();
            var before = Environment.CurrentDirectory;
            Environment.CurrentDirectory = ScriptFolder;
            try
            {
                Run("add", "name", "a", "obj", "1");
                Assert.Equal("", Run("InitTest"));
                Assert.Equal("true", Run("save_all"));
            }
            finally
            {
                Environment.CurrentDirectory = before;
            }
            Assert.True(File.Exists(Path.Combine(ScriptFolder, "Container", "InitTest.json")));
        }

        [Theory]
        [InlineData("../outside")]
        [InlineData("../Shared2/x")]
        public void Add_RefusesANameThatLeavesTheSharedFolder(string name)
        {
            // Both names climb out of Shared with "..". The second reaches a sibling folder whose
            // name starts with "Shared". No file may appear anywhere under Root.
            var error = Assert.Throws<AggregateException>(() => Run("add", "name", name, "obj", "x"));
            Assert.IsType<ArgumentException>(error.InnerException);
            Assert.Empty(Directory.GetFiles(Root, "*", SearchOption.AllDirectories));
        }

        [Fact]
        public void SaveAll_BeforeAnyValue_ReturnsFalseAndWritesNothing()
        {
            // With no values stored, save_all gives false and creates no file.
            Assert.Equal("false", Run("save_all", "path", "out.json"));
            Assert.False(File.Exists(Path.Combine(ScriptFolder, "out.json")));
        }

        [Fact]
        public void LoadAll_OfAMissingFile_ReturnsFalse()
        {
            // A missing container gives false rather than an exception.
            Assert.Equal("false", Run("load_all", "path", "missing.json"));
        }

        [Fact]
        public void AnUnknownCommand_IsNotFound()
        {
            // A name RunCommand doesn't know gives this text instead of throwing.
            Assert.Equal("command not found", Run("remove", "name", "a"));
        }
    }
}
