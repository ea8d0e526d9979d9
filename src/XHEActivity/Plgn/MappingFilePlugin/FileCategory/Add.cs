/*
 * Workflow activity that stores a named value: it reads the Name and Obj arguments from the
 * context and passes them to Plgn_MappingFile.add, returning its result.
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
    [LocalizedPluginDisplayName("plugin_display_name", typeof(Add))]
    [LocalizedCategory("ActivityCategory_File", typeof(Add))]
    [LocalizedDisplayName("ActivityDisplayName_Add", typeof(Add))]
    [LocalizedDescription("ActivityDescription_Add", typeof(Add))]
    public sealed class Add : CodeActivity<bool>
    {

        [LocalizedPluginDisplayName("plugin_display_name", typeof(Add))]
        [LocalizedCategory("Main", typeof(Add))]
        [LocalizedDisplayName("Name", typeof(Add))]
        [LocalizedDescription("Description_Name", typeof(Add))]
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        [LocalizedPluginDisplayName("plugin_display_name", typeof(Add))]
        [LocalizedCategory("Main", typeof(Add))]
        [LocalizedDisplayName("Obj", typeof(Add))]
        [LocalizedDescription("Description_Obj", typeof(Add))]
        [RequiredArgument]
        public InArgument<string> Obj { get; set; }

        public Add()
        {
            // Joins two resource strings with a colon, looked up in the current UI culture when
            // the activity is constructed.
            this.DisplayName = Plgn_MappingFile_Object.Properties.Resources.plugin_display_name + ":" + Plgn_MappingFile_Object.Properties.Resources.ActivityDisplayName_Add;
        }

        /// <summary>
        /// Runs synchronously; a name resolving outside the shared folder throws ArgumentException
        /// from the worker.
        /// </summary>
        protected override bool Execute(CodeActivityContext context)
        {
            return Plgn_MappingFile_Object.Work.Plgn_MappingFile.add(
                Name.Get(context),
                Obj.Get(context));
        }
    }
}
