/*
 * Keeps named JSON values as separate files in the Shared folder under the application folder,
 * reading and writing them through memory-mapped views opened with shared read-write access. Every
 * name passes through GetFullPathByName, which confines it to that folder. A container is a file
 * whose text is a JSON array of ContainerItem entries. SaveAll gathers the non-container files
 * into one container, and LoadAll writes each entry of a container back out as its own file.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plgn_MappingFile_Object.Work.Helper;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Text;
using XHE;
using XHE.Plugin.Tools;

namespace Plgn_MappingFile_Object.Work
{
    public static class MappingFileWorker
    {

        internal static string SharedDir => Path.Combine(XHEPlugins.PathToAppFolder, "Shared");

        /// <summary>
        /// Takes the byte count from FileInfo before opening, then maps exactly that many bytes
        /// read-only and copies them out. A missing file throws at FileInfo.Length.
        /// </summary>
        private static byte[] ReadMemoryMappedFile(string fileName)
        {
            long length = new FileInfo(fileName).Length;          // 何バイトのファイルか

            // ファイルからデータを読み出し
            using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))       // 共有モードパラメータを追加
            using (MemoryMappedFile mmap = MemoryMappedFile.CreateFromFile(
                fs, null, length, 
                access: MemoryMappedFileAccess.Read, 
                memoryMappedFileSecurity: null, 
                inheritability: HandleInheritability.Inheritable, 
                leaveOpen: false))                           // デフォルトでleaveOpenはfalse
            using (MemoryMappedViewStream stream = mmap.CreateViewStream(0, length, MemoryMappedFileAccess.Read))
            using (BinaryReader reader = new BinaryReader(stream))
            {
                return reader.ReadBytes((int)length);
            }
        }

        /// <summary>
        /// Creates missing parent folders, then creates or truncates the file and copies the whole
        /// array in through a view accessor.
        /// </summary>
        private static void WriteData(string fileName, byte[] data)
        {
            // ディレクトリ確認
            var dirPath = System.IO.Path.GetDirectoryName(fileName);
            if (dirPath != null)
            {
                Directory.CreateDirectory(dirPath);
            }
            // ファイルにデータを書き込み
            using (var fs = File.Open(fileName, FileMode.Create, FileAccess.ReadWrite , FileShare.ReadWrite))    // 共有モードパラメータを追加
            {
                // Mono refuses a capacity larger than the file instead of growing it.
                fs.SetLength(data.Length);
                // leaveOpen is true because the outer using block owns the stream, which must stay
                // usable for the closing SetLength.
                using (var mmf = MemoryMappedFile.CreateFromFile(
                    fs,
                    null,
                    data.Length,
                    MemoryMappedFileAccess.ReadWrite,
                    null,
                    HandleInheritability.Inheritable,
                    leaveOpen: true))
                using (var accessor = mmf.CreateViewAccessor())
                {
                    accessor.WriteArray(0, data, 0, data.Length);
                    // サイズ変わった場合の対応
                    // Sets the file to exactly data.Length bytes, since the mapping can round the file
                    // size upward.
                    fs.SetLength(data.Length);
                }
            }
        }

        /// <summary>
        /// Returns true when the text parses as a JSON array and each element deserializes to
        /// ContainerItem. A JsonReaderException, as for malformed text or a non-array value, gives
        /// false. Unknown members are ignored, so a stored value like [] or [{"a":1}] also counts
        /// as a container.
        /// </summary>
        private static bool IsContainer(string path)
        {
            try
            {
                var jsonString = File.ReadAllText(path);
                foreach (var obj in JArray.Parse(jsonString))
                {
                    JsonConvert.DeserializeObject<ContainerItem>(obj.ToString());
                }
                return true;
            }
            catch (JsonReaderException)
            {
                return false;
            }
        }

        /// <summary>
        /// Rejects any result outside the shared folder, including ../ segments and rooted names,
        /// which Path.Combine returns as-is. The trailing separator on the prefix keeps a sibling
        /// such as Shared2 out. An empty name resolves to the folder itself and throws.
        /// </summary>
        internal static string GetFullPathByName(string name)
        {
            var baseDir = Path.GetFullPath(SharedDir);
            var fullPath = Path.GetFullPath(Path.Combine(baseDir, name));
            var prefix = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) || baseDir.EndsWith(Path.AltDirectorySeparatorChar.ToString())
                ? baseDir
                : baseDir + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The name must refer to a location inside the shared folder.", nameof(name));
            }
            return fullPath;
        }

        internal static IEnumerable<string> GetFilePaths()
        {
            return Directory.EnumerateFiles(SharedDir).Where(x => !IsContainer(x));
        }

        internal static IEnumerable<string> GetContainerPaths()
        {
            return Directory.EnumerateFiles(SharedDir).Where(IsContainer);
        }

        internal static T Get<T>(string name)
        {
            var str = Get(name);
            return JsonConvert.DeserializeObject<T>(str);
        }

        /// <summary>
        /// The object is serialized first, so a string argument is stored as a quoted JSON string:
        /// abc is written as "abc". The method returns true or throws.
        /// </summary>
        internal static bool Add(string name, object obj)
        {
            var path = GetFullPathByName(name);

            var str = JsonConvert.SerializeObject(obj);
            byte[] jsonToWrite = Encoding.UTF8.GetBytes(str);
            WriteData(path, jsonToWrite);
            return true;
        }

        internal static string Get(string name)
        {
            var path = GetFullPathByName(name);

            byte[] loadedData = ReadMemoryMappedFile(path);
            return Encoding.UTF8.GetString(loadedData);
            
        }

        internal static bool ClearAll()
        {
            FileTools.ClearFolder(SharedDir, x => !IsContainer(x));
            return true;
        }

        /// <summary>
        /// Returns false if the shared folder is missing. Files are collected recursively, and each
        /// is named relative to the folder: Shared\sub\a.json becomes sub\a.json, the substring
        /// skipping the folder length plus one separator.
        /// </summary>
        internal static bool SaveAll(string path)
        {
            // コンテナ書き込み
            if (!Directory.Exists(SharedDir))
            {
                return false;
            }
            var items = new List<ContainerItem>();
            
            items.AddRange(Directory.EnumerateFiles(SharedDir, "*", SearchOption.AllDirectories).Where(x => !IsContainer(x)).Select(x => new ContainerItem { Name = x.Substring(SharedDir.Length + 1), Json = Get(x.Substring(SharedDir.Length + 1)) }));

            var json = JsonConvert.SerializeObject(items);
            FileTools.WriteAllText(path, json);
            return true;
        }

        /// <summary>
        /// Every element is parsed before any write, so a malformed container leaves the folder
        /// untouched. A name rejected by GetFullPathByName stops the loop after earlier entries
        /// were written.
        /// </summary>
        internal static bool LoadAll(string path)
        {
            // コンテナ読み込み
            if (!File.Exists(path))
            {
                return false;
            }
            var jsonString = File.ReadAllText(path);
            var items = new List<ContainerItem>();
            foreach (JToken obj in JArray.Parse(jsonString))
            {
                var item = JsonConvert.DeserializeObject<ContainerItem>(obj.ToString());
                if (item != null)
                {
                    items.Add(item);
                }
            }
            foreach(var item in items)
            {
                var fullPath = GetFullPathByName(item.Name);
                byte[] jsonToWrite = Encoding.UTF8.GetBytes(item.Json);
                WriteData(fullPath, jsonToWrite);
            }
            return true;
        }
    }
}
