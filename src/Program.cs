/*
 * Reads a media file's duration through the Windows shell property system and prints it twice:
 * once raw, in 100-nanosecond units, and once converted to seconds.
 */
using System;

using Microsoft.WindowsAPICodePack;
using Microsoft.WindowsAPICodePack.Shell;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: ConsoleApplication1.exe [Filename to test]");
            }
            else
            {
                string fileName = args[0];

                var shellFile = ShellFile.FromFilePath(fileName);

                double ns;
                // When parsing fails, TryParse leaves ns at 0, so the seconds line below is
                // skipped.
                double.TryParse(shellFile.Properties.System.Media.Duration.Value.ToString(), out ns);
                Console.WriteLine("NanaoSeconds: {0}", ns);
                if (ns > 0)
                {
                    // For example, 50,000,000 units times 0.0001 gives 5,000 milliseconds, and
                    // dividing by 1000 gives 5 seconds.
                    var seconds = Convert100NanosecondsToMilliseconds(ns) / 1000;
                    Console.WriteLine(seconds.ToString());
                }
            }
            
        }

        /// <summary>
        /// 100 nanoseconds to milliseconds
        /// </summary>
        /// <param name="nanoseconds">The nanoseconds.</param>
        /// <returns></returns>
        public static double Convert100NanosecondsToMilliseconds(double nanoseconds)
        {
            // 1 millisecond has 10000 100 nanoseconds
            return nanoseconds*0.0001;
        }
    }
}
