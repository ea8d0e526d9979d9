/*
 * One saved entry: a shared-folder-relative file name and its raw JSON text.
 */
namespace Plgn_MappingFile_Object.Work.Helper
{
    internal sealed class ContainerItem
    {
        public string Name { get; init; } = "";
        public string Json { get; init; } = "";
    }
}
