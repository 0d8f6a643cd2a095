// Stand-in for java.io.File: a path name, asked about through .NET's file system calls.
namespace java.io
{
    public class File : java.lang.Object
    {
        private readonly string path;

        public File(string pathname)
        {
            if (pathname == null) throw new java.lang.NullPointerException();
            path = pathname;
        }

        public string getPath() => path;

        public string getName() => path.Substring(path.LastIndexOf(global::System.IO.Path.DirectorySeparatorChar) + 1);

        public bool exists() => global::System.IO.File.Exists(path) || global::System.IO.Directory.Exists(path);

        // The file's size in bytes, or 0 when there is no such file.
        public long length() => global::System.IO.File.Exists(path) ? new global::System.IO.FileInfo(path).Length : 0L;

        public override string toString() => path;
    }
}
