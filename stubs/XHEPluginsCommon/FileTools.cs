// Stand-in for the host program's plug-in SDK: the file helpers it offers plug-ins.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using XHEPluginsCommon.Attributes;

namespace XHE.Plugin.Tools
{
    public static class FileTools
    {
        /// <summary>
        /// An absolute path stays as it is, a relative one is taken from the script's folder, and a
        /// missing one becomes {script folder}/Container/{script name}.json.
        /// </summary>
        public static Task<string> GetFullPathFromScriptFolder(string path, Connector connector, FilePathAttribute attribute)
        {
            if (path != null && Path.IsPathRooted(path))
            {
                return Task.FromResult(path);
            }
            if (connector == null)
            {
                throw new InvalidOperationException("No script is connected, so a relative or missing path can't be resolved.");
            }
            var scriptFolder = Path.GetDirectoryName(connector.ScriptPath);
            return Task.FromResult(path == null
                ? Path.Combine(scriptFolder, "Container", Path.GetFileNameWithoutExtension(connector.ScriptPath) + ".json")
                : Path.GetFullPath(Path.Combine(scriptFolder, path)));
        }

        /// <summary>Deletes the files of the folder for which which is true; a missing folder is nothing to clear.</summary>
        public static void ClearFolder(string folder, Func<string, bool> which)
        {
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (var file in Directory.GetFiles(folder).Where(which))
            {
                File.Delete(file);
            }
        }

        /// <summary>Writes the file, creating its folder first.</summary>
        public static void WriteAllText(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllText(path, text);
        }
    }
}
