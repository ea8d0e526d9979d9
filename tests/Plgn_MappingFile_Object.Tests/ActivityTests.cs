/*
 * Runs the plug-in's workflow activities through WorkflowInvoker, each test on a fresh temporary
 * app folder that TempAppFolder sets up. One test takes a value through add, get, save, clear and
 * load. One checks that an unset required argument is refused before anything is written. One
 * checks the activities' display names.
 */
using System;
using System.Activities;
using System.IO;
using XHEActivity.Plgn.MappingFilePlugin.FileCategory;
using Xunit;

namespace Plgn_MappingFile_Object.Tests
{
    /// <summary>The workflow activities, run as a workflow runs them.</summary>
    public sealed class ActivityTests : TempAppFolder
    {
        [Fact]
        public void TheActivities_StoreExportClearAndImportValues()
        {
            // The container lies beside the script rather than in the shared folder, so the
            // empty-folder check after ClearAll holds and LoadAll still finds the file.
            var container = Path.Combine(ScriptFolder, "all.json");

            Assert.True(WorkflowInvoker.Invoke(new Add { Name = new InArgument<string>("a"), Obj = new InArgument<string>("hello") }));
            // Get gives the stored value back as JSON, so the string hello returns quoted.
            Assert.Equal("\"hello\"", WorkflowInvoker.Invoke(new Get { Name = new InArgument<string>("a") }));
            Assert.True(WorkflowInvoker.Invoke(new SaveAll { Path = new InArgument<string>(container) }));
            Assert.True(WorkflowInvoker.Invoke(new ClearAll()));
            Assert.Empty(Directory.GetFiles(SharedFolder));
            Assert.True(WorkflowInvoker.Invoke(new LoadAll { Path = new InArgument<string>(container) }));
            Assert.Equal("\"hello\"", WorkflowInvoker.Invoke(new Get { Name = new InArgument<string>("a") }));
        }

        [Fact]
        public void AnActivityWithAnUnsetRequiredArgument_IsRefused()
        {
            // The invoker checks required properties before running the activity, so the message
            // names the unset Obj, and no shared folder has been made.
            var error = Assert.Throws<ArgumentException>(() => WorkflowInvoker.Invoke(new Add { Name = new InArgument<string>("a") }));
            Assert.Contains("Obj", error.Message);
            Assert.False(Directory.Exists(SharedFolder));
        }

        [Fact]
        public void TheDisplayName_JoinsThePluginAndActivityNames()
        {
            // Both expected names share the text before the colon; only the part after it differs
            // from activity to activity.
            Assert.Equal("ロールベースの手続マッピング:Mapping設定", new Add().DisplayName);
            Assert.Equal("ロールベースの手続マッピング:一括読み込み", new LoadAll().DisplayName);
        }
    }
}
