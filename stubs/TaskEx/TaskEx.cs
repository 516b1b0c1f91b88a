// Stand-in for TaskEx of the async compatibility pack (namespace Microsoft.Threading.Tasks),
// which exists only for .NET 4.0; on .NET 4.8 it hands on to Task.Run. It stands in the global
// namespace, where both StlMesh parts that call it find it.
using System;
using System.Threading.Tasks;

internal static class TaskEx
{
    internal static Task Run(Action action) => Task.Run(action);
}
