// Stand-in for the host program's plug-in SDK: the attributes the plug-in puts on its classes.
// They only keep their arguments, for the host to read.
using System;

namespace XHEPluginsCommon.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkClassAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CodeGenerationAttribute : Attribute
    {
        public CodeGenerationAttribute(string category, string subcategory, string template, bool isAsync, bool isHidden)
        {
            Category = category;
            Subcategory = subcategory;
            Template = template;
            IsAsync = isAsync;
            IsHidden = isHidden;
        }

        public string Category { get; }
        public string Subcategory { get; }
        public string Template { get; }
        public bool IsAsync { get; }
        public bool IsHidden { get; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
    public sealed class FilePathAttribute : Attribute
    {
        public FilePathAttribute(string filter, bool isFolder, bool mayBeMissing)
        {
            Filter = filter;
            IsFolder = isFolder;
            MayBeMissing = mayBeMissing;
        }

        public string Filter { get; }
        public bool IsFolder { get; }
        public bool MayBeMissing { get; }
    }

    /// <summary>A resource key looked up in the resources of Type's assembly.</summary>
    public abstract class LocalizedAttribute : Attribute
    {
        protected LocalizedAttribute(string key, Type type)
        {
            Key = key;
            Type = type;
        }

        public string Key { get; }
        public Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class LocalizedPluginDisplayNameAttribute : LocalizedAttribute
    {
        public LocalizedPluginDisplayNameAttribute(string key, Type type) : base(key, type) { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class LocalizedCategoryAttribute : LocalizedAttribute
    {
        public LocalizedCategoryAttribute(string key, Type type) : base(key, type) { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class LocalizedDisplayNameAttribute : LocalizedAttribute
    {
        public LocalizedDisplayNameAttribute(string key, Type type) : base(key, type) { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class LocalizedDescriptionAttribute : LocalizedAttribute
    {
        public LocalizedDescriptionAttribute(string key, Type type) : base(key, type) { }
    }
}
