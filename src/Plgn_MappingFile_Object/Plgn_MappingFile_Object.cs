/*
 * Exposes the mapping-file operations to the XHE plugin host as named commands. RunCommand matches
 * the command string, pulls arguments out of the NameValueCollection, runs the matching static
 * method of Plgn_MappingFile on a thread-pool task and turns the result back into a string through
 * StringObjectConverter. For save_all and load_all, the path argument is first mapped from null
 * spellings and resolved by FileTools.GetFullPathFromScriptFolder, using the FilePathAttribute on
 * the target method's parameter.
 */
using System;
using System.Collections.Specialized;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using XHEPluginsCommon;
using XHEPluginsCommon.Attributes;
using XHE.Plugin;
using System.ComponentModel.Composition;
using Plgn_MappingFile_Object.Work;

namespace Plgn_MappingFile_Object
{
    [Plugin]
    [Export(typeof(PluginBase))]
    public sealed class Plgn_MappingFile_Object : PluginBase
    {
        /// <summary>
        /// Commands advertised to the host; each name matches a case label in RunCommand. InitTest
        /// is handled there but not listed here.
        /// </summary>
        public override ICollection<PluginCommandInfo> Commands { get; } = new PluginCommandInfo[]
        {
            new PluginCommandInfo("add"),
            new PluginCommandInfo("get"),
            new PluginCommandInfo("clear_all"),
            new PluginCommandInfo("save_all"),
            new PluginCommandInfo("load_all"),

        };

        /// <summary>
        /// Hands the generated resource manager to the base class, which is where the strings in
        /// Properties.Resources come from.
        /// </summary>
        public Plgn_MappingFile_Object()
            : base(Properties.Resources.ResourceManager)
        { }


        /// <summary>
        /// Returns the same fixed name whatever language is requested.
        /// </summary>
        public override string GetFullName(string language)
        {
            return "Plgn_MappingFile";
        }

        public override int PluginContentFlags
        {
            get
            {
                return 9;
            }
        }

        /// <summary>
        /// A null command or args throws ArgumentNullException before dispatch. An unrecognized
        /// command is not an error and yields a fixed message string.
        /// </summary>
        public override async Task<string> RunCommand(string command, System.Collections.Specialized.NameValueCollection args)
        {
            if (command == null)
                throw new ArgumentNullException(nameof(command));
            if (args == null)
                throw new ArgumentNullException(nameof(args));
            switch (command)
            {
                case "InitTest":
                    await InitTest();
                    return "";

                case "add":
                    // ContinueWith reads x.Result, so an exception thrown by the worker resurfaces
                    // here wrapped in an AggregateException.
                    return await Task.Run(async () =>
                    {
                        // convert args
                        var name = StringObjectConverter.convert_from_string<string>(args["name"]);
                        var obj = StringObjectConverter.convert_from_string<string>(args["obj"]);

                        return Plgn_MappingFile.add(name, obj);
                    }).ContinueWith(x => { return StringObjectConverter.convert_to_string(x.Result); });

                case "get":
                    return await Task.Run(async () =>
                    {
                        // convert args
                        var name = StringObjectConverter.convert_from_string<string>(args["name"]);

                        // Returns the stored file text unchanged, so the caller receives the JSON
                        // exactly as add wrote it.
                        return Plgn_MappingFile.get(name);
                    }).ContinueWith(x => { return StringObjectConverter.convert_to_string(x.Result); });

                case "clear_all":
                    return await Task.Run(async () =>
                    {


                        return Plgn_MappingFile.clear_all();
                    }).ContinueWith(x => { return StringObjectConverter.convert_to_string(x.Result); });

                case "save_all":
                    return await Task.Run(async () =>
                    {
                        // convert args
                        var path = args["path"] == "null" || args["path"] == "null!" || args["path"] == "NULL" || args["path"] == "None" ? null : args["path"];

                        // The FilePathAttribute is fetched by reflection from save_all's parameter
                        // named path, so renaming that parameter makes First throw
                        // InvalidOperationException.
                        return Plgn_MappingFile.save_all(StringObjectConverter
                            .convert_from_string<string>(
                                await XHE.Plugin.Tools.FileTools.GetFullPathFromScriptFolder(
                                    path,
                                    _Connector,
                                    typeof(Plgn_MappingFile)
                                                .GetMethod(nameof(Plgn_MappingFile.save_all))
                                                .GetParameters()
                                                .First(x => x.Name.Equals("path"))
                                                .GetCustomAttribute<XHEPluginsCommon.Attributes.FilePathAttribute>())));
                    }).ContinueWith(x => { return StringObjectConverter.convert_to_string(x.Result); });

                case "load_all":
                    return await Task.Run(async () =>
                    {
                        // convert args
                        var path = args["path"] == "null" || args["path"] == "null!" || args["path"] == "NULL" || args["path"] == "None" ? null : args["path"];

                        // Same null spellings and attribute lookup as save_all, here against
                        // load_all's path parameter.
                        return Plgn_MappingFile.load_all(StringObjectConverter
                            .convert_from_string<string>(
                                await XHE.Plugin.Tools.FileTools.GetFullPathFromScriptFolder(
                                    path,
                                    _Connector,
                                    typeof(Plgn_MappingFile)
                                                .GetMethod(nameof(Plgn_MappingFile.load_all))
                                                .GetParameters()
                                                .First(x => x.Name.Equals("path"))
                                                .GetCustomAttribute<XHEPluginsCommon.Attributes.FilePathAttribute>())));
                    }).ContinueWith(x => { return StringObjectConverter.convert_to_string(x.Result); });

                default:
                    return "command not found";
            }
        }
    }
}
