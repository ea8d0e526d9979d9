/*
 * Workflow activity without arguments that clears the shared folder through
 * Plgn_MappingFile.clear_all and returns its result.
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
    [LocalizedPluginDisplayName("plugin_display_name", typeof(ClearAll))]
    [LocalizedCategory("ActivityCategory_File", typeof(ClearAll))]
    [LocalizedDisplayName("ActivityDisplayName_ClearAll", typeof(ClearAll))]
    [LocalizedDescription("ActivityDescription_ClearAll", typeof(ClearAll))]
    public sealed class ClearAll : CodeActivity<bool>
    {

        public ClearAll()
        {
            // Display name is two resource strings joined by a colon.
            this.DisplayName = Plgn_MappingFile_Object.Properties.Resources.plugin_display_name + ":" + Plgn_MappingFile_Object.Properties.Resources.ActivityDisplayName_ClearAll;
        }

        protected override bool Execute(CodeActivityContext context)
        {
            // Exceptions from the worker propagate to the workflow runtime.
            return Plgn_MappingFile_Object.Work.Plgn_MappingFile.clear_all();
        }
    }
}
