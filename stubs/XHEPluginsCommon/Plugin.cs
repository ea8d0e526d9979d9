// Stand-in for the host program's plug-in SDK: the base class of a plug-in, its link to the
// host, and the host's app folder.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Resources;
using System.Threading.Tasks;
using XHEPluginsCommon;

namespace XHE
{
    public static class XHEPlugins
    {
        /// <summary>The host program's folder: by default the folder of the running program.</summary>
        public static string PathToAppFolder { get; set; } = AppDomain.CurrentDomain.BaseDirectory;
    }
}

namespace XHE.Plugin
{
    /// <summary>A plug-in's link to the host: it knows the script that is running.</summary>
    public sealed class Connector
    {
        public Connector(string scriptPath)
        {
            ScriptPath = Path.GetFullPath(scriptPath);
        }

        public string ScriptPath { get; }
    }

    public abstract class PluginBase
    {
        protected Connector _Connector;

        protected PluginBase(ResourceManager resourceManager)
        {
            ResourceManager = resourceManager;
        }

        /// <summary>The plug-in's texts, for the host to show.</summary>
        public ResourceManager ResourceManager { get; }

        public abstract ICollection<PluginCommandInfo> Commands { get; }

        public abstract int PluginContentFlags { get; }

        public abstract string GetFullName(string language);

        public abstract Task<string> RunCommand(string command, NameValueCollection args);

        /// <summary>The host hands in the link to the script that is running.</summary>
        public void Connect(Connector connector)
        {
            _Connector = connector;
        }

        /// <summary>
        /// Lets commands that resolve paths be tried outside a running script: with no connector
        /// handed in, connects one for a script in the current folder.
        /// </summary>
        protected Task InitTest()
        {
            if (_Connector == null)
            {
                _Connector = new Connector(Path.Combine(Directory.GetCurrentDirectory(), "InitTest"));
            }
            return Task.CompletedTask;
        }
    }
}
