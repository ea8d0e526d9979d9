/*
 * Static entry points, one per command, called both by the plugin dispatcher and by the workflow
 * activities. Each passes its arguments straight to MappingFileWorker and returns that result.
 */
using System.IO;
using Plgn_MappingFile_Object.Work;
using XHEPluginsCommon.Attributes;

namespace Plgn_MappingFile_Object.Work
{
    /// <summary>
    /// ファイルアクセスクラス
    /// </summary>
    [WorkClass]
    public sealed class Plgn_MappingFile
    {

        /// <param name="name">
        /// 名前                        
        /// </param>
        /// <param name="obj">
        /// 書き込みオブジェクト(jsonデシリアライズ可能なもの)           
        /// </param>
        [CodeGeneration("File", null, "", false, false)]
        public static bool add(
            string name,
            string obj)
        {
            // obj arrives as a string and the worker serializes it again, so it is stored as a
            // JSON string literal.
            return MappingFileWorker.Add(name, obj);
        }

        /// <param name="name">
        /// 名前                        
        /// </param>
        [CodeGeneration("File", null, "", false, false)]
        public static string get(
            string name)
        {
            return MappingFileWorker.Get(name);
        }


        [CodeGeneration("File", null, "", false, false)]
        public static bool clear_all()
        {
            return MappingFileWorker.ClearAll();
        }

        /// <param name="path">
        /// コンテナパス
        /// 　指定がない場合はスクリプトのフォルダに
        /// 　/Container/{スクリプト名}.jsonというパスが作られる                        
        /// </param>
        [CodeGeneration("File", null, "", false, false)]
        public static bool save_all(
            [FilePath(null, false, true)]
            string path)
        {
            // RunCommand reads the FilePath attribute on this parameter by reflection to resolve
            // the path before calling; the worker takes it as given.
            return MappingFileWorker.SaveAll(path);
        }

        /// <param name="path">
        /// コンテナパス
        /// 　指定がない場合はスクリプトのフォルダに
        /// 　/Container/{スクリプト名}.jsonというパスが作られる                        
        /// </param>
        [CodeGeneration("File", null, "", false, false)]
        public static bool load_all(
            [FilePath(null, false, true)]
            string path)
        {
            // Returns false unless path names an existing file.
            return MappingFileWorker.LoadAll(path);
        }
    }
}
