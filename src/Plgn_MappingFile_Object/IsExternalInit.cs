namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Lets the compiler emit init accessors (ContainerItem) on .NET Framework 4.8, which lacks this type.
    /// </summary>
    internal static class IsExternalInit
    {
    }
}
