// Does the host program's part, and no more: finds the plug-in and its activities through MEF in
// this program's folder, connects the plug-in to the script that is named, and runs one command.
//   Host.exe <script path>                            the plug-in's name and commands
//   Host.exe <script path> <command> [name=value ...] runs a command, or an activity by class name
using System;
using System.Activities;
using System.Collections.Specialized;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using XHE.Plugin;
using XHEPluginsCommon;

namespace Host
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Host.exe <script path> [<command> [name=value ...]]");
                return 2;
            }
            using (var container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory)))
            {
                var plugin = container.GetExportedValue<PluginBase>();
                plugin.Connect(new Connector(args[0]));
                if (args.Length == 1)
                {
                    Console.WriteLine(plugin.GetFullName("en"));
                    foreach (var command in plugin.Commands)
                    {
                        Console.WriteLine("  " + command.Name);
                    }
                    return 0;
                }

                var pairs = new NameValueCollection();
                foreach (var pair in args.Skip(2))
                {
                    var parts = pair.Split(new[] { '=' }, 2);
                    pairs[parts[0]] = parts.Length > 1 ? parts[1] : "";
                }
                var activity = container.GetExportedValues<Activity>().FirstOrDefault(x => x.GetType().Name == args[1]);
                if (activity == null)
                {
                    Console.WriteLine(plugin.RunCommand(args[1], pairs).GetAwaiter().GetResult());
                    return 0;
                }
                foreach (string name in pairs)
                {
                    var property = activity.GetType().GetProperty(name)
                        ?? throw new ArgumentException($"{args[1]} has no argument {name}.");
                    property.SetValue(activity, Activator.CreateInstance(property.PropertyType, pairs[name]));
                }
                var resultType = activity.GetType().BaseType.GetGenericArguments()[0];
                var result = typeof(WorkflowInvoker).GetMethod(nameof(WorkflowInvoker.Invoke))
                    .MakeGenericMethod(resultType)
                    .Invoke(null, new object[] { activity });
                Console.WriteLine(activity.DisplayName + ": " + StringObjectConverter.convert_to_string(result));
                return 0;
            }
        }
    }
}
