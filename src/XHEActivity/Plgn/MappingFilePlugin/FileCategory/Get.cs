/*
 * Workflow activity that returns the stored JSON text for the Name argument through
 * Plgn_MappingFile.get.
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
    [LocalizedPluginDisplayName("plugin_display_name", typeof(Get))]
    [LocalizedCategory("ActivityCategory_File", typeof(Get))]
    [LocalizedDisplayName("ActivityDisplayName_Get", typeof(Get))]
    [LocalizedDescription("ActivityDescription_Get", typeof(Get))]
    public sealed class Get : CodeActivity<string>
    {

        /// <summary>
        /// Relative to the shared folder and may include subfolders, as SaveAll records names.
        /// </summary>
        [LocalizedPluginDisplayName("plugin_display_name", typeof(Get))]
        [LocalizedCategory("Main", typeof(Get))]
        [LocalizedDisplayName("Name", typeof(Get))]
        [LocalizedDescription("Description_Name", typeof(Get))]
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        public Get()
        {
            this.DisplayName = Plgn_MappingFile_Object.Properties.Resources.plugin_display_name + ":" + Plgn_MappingFile_Object.Properties.Resources.ActivityDisplayName_Get;
        }

        /// <summary>
        /// The text comes back unparsed; a name with no file throws rather than returning null.
        /// </summary>
        protected override string Execute(CodeActivityContext context)
        {
            return Plgn_MappingFile_Object.Work.Plgn_MappingFile.get(
                Name.Get(context));
        }
    }
}
