/*
 * Workflow activity that writes the shared folder's non-container files into one container file at
 * Path through Plgn_MappingFile.save_all.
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
    [LocalizedPluginDisplayName("plugin_display_name", typeof(SaveAll))]
    [LocalizedCategory("ActivityCategory_File", typeof(SaveAll))]
    [LocalizedDisplayName("ActivityDisplayName_SaveAll", typeof(SaveAll))]
    [LocalizedDescription("ActivityDescription_SaveAll", typeof(SaveAll))]
    public sealed class SaveAll : CodeActivity<bool>
    {

        /// <summary>
        /// Unlike the command route, this path is not resolved against the script folder; the
        /// worker receives it as entered.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(SaveAll))]
        [LocalizedCategory("Main", typeof(SaveAll))]
        [LocalizedDisplayName("Path", typeof(SaveAll))]
        [LocalizedDescription("Description_Path", typeof(SaveAll))]
        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public SaveAll()
        {
            this.DisplayName = Plgn_MappingFile_Object.Properties.Resources.plugin_display_name + ":" + Plgn_MappingFile_Object.Properties.Resources.ActivityDisplayName_SaveAll;
        }

        /// <summary>
        /// Returns false if the shared folder does not exist yet.
        /// </summary>
        protected override bool Execute(CodeActivityContext context)
        {
            return Plgn_MappingFile_Object.Work.Plgn_MappingFile.save_all(
                Path.Get(context));
        }
    }
}
