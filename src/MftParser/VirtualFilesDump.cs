using System.Collections.Generic;
using System.Collections;

namespace MftParser
{
    // Класс, который является коллекцией, что бы сделать foreach.
    internal class VirtualFilesDump : IEnumerable<VirtualFile>
    {
        private List<VirtualFile> files;

        public int FilesCount
        {
            get { return files.Count; }
        }

        // Индексатор.
        public VirtualFile this[int index]
        {
            get { return files[index]; }
        }

        public IEnumerator<VirtualFile> GetEnumerator()
        {
            // Enumeration is lazy; changing the list during a foreach throws
            // InvalidOperationException.
            foreach (VirtualFile file in files)
                yield return file;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Non-generic foreach walks the same sequence as the generic one.
            return this.GetEnumerator();
        }
    }
}
