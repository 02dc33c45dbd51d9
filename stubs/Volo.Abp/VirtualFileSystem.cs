// Stands in for the ABP Framework's virtual file system (Volo.Abp.VirtualFileSystem): file sets only.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new VirtualFileSetList();
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        /// <summary>
        /// T's assembly's embedded files, the dots of a resource name read as folders
        /// </summary>
        public void AddEmbedded<T>()
        {
            // There is no base namespace or folder argument, unlike ABP's AddEmbedded, so a path
            // must spell the whole resource name from the root.
            Add(new EmbeddedFileProvider(typeof(T).Assembly, string.Empty));
        }
    }
}
