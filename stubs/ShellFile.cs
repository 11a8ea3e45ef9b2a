// Stand-in for the Windows API Code Pack's shell property system, which needs Windows. It holds
// only what src/Program.cs calls, and reads a file's media duration with TagLib#.
namespace Microsoft.WindowsAPICodePack.Shell
{
    public class ShellFile(string path)
    {
        public ShellProperties Properties { get; } = new ShellProperties(path);

        public static ShellFile FromFilePath(string path) => new ShellFile(path);
    }

    public class ShellProperties(string path)
    {
        public SystemProperties System { get; } = new SystemProperties(path);
    }

    public class SystemProperties(string path)
    {
        public MediaProperties Media { get; } = new MediaProperties(path);
    }

    public class MediaProperties(string path)
    {
        public DurationProperty Duration { get; } = new DurationProperty(path);
    }

    public class DurationProperty(string path)
    {
        // In 100-nanosecond units (TimeSpan ticks); null where the file has none or can't be read.
        public ulong? Value
        {
            get
            {
                try
                {
                    using var file = TagLib.File.Create(path);
                    return (ulong?)file.Properties?.Duration.Ticks;
                }
                catch (System.Exception e) when (e is TagLib.UnsupportedFormatException or TagLib.CorruptFileException)
                {
                    return null;
                }
            }
        }
    }
}
