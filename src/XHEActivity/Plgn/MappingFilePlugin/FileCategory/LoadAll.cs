/*
 * Workflow activity that restores entries from the container file at Path through
 * Plgn_MappingFile.load_all, returning false if that file is missing.
 */
using System.Activities;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Web;
using XHEPluginsCommon;
using XHEPluginsCommon.Attributes;

namespace XHEActivity.Plgn.MappingFilePlugin.FileCategory
{
    [Export(typeof(Activity))]
    [LocalizedPluginDisplayName("plugin_display_name", typeof(LoadAll))]
    [LocalizedCategory("ActivityCategory_File", typeof(LoadAll))]
    [LocalizedDisplayName("ActivityDisplayName_LoadAll", typeof(LoadAll))]
    [LocalizedDescription("ActivityDescription_LoadAll", typeof(LoadAll))]
    public sealed class LoadAll : CodeActivity<bool>
    {

        /// <summary>
        /// Unlike the command route, this path is not resolved against the script folder; the
        /// worker receives it as entered.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(LoadAll))]
        [LocalizedCategory("Main", typeof(LoadAll))]
        [LocalizedDisplayName("Path", typeof(LoadAll))]
        [LocalizedDescription("Description_Path", typeof(LoadAll))]
        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public LoadAll()
        {
            this.DisplayName = Plgn_MappingFile_Object.Properties.Resources.plugin_display_name + ":" + Plgn_MappingFile_Object.Properties.Resources.ActivityDisplayName_LoadAll;
        }

        /// <summary>
        /// Entries with names outside the shared folder throw ArgumentException partway through.
        /// </summary>
        protected override bool Execute(CodeActivityContext context)
        {
            return Plgn_MappingFile_Object.Work.Plgn_MappingFile.load_all(
                Path.Get(context));
        }
    }
}
