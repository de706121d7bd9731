// Stand-in for the common-file downloader, another program that can't be had here. It writes the
// arguments it was started with (program path, file list, server address, ini name), one a line,
// to JaltetorFilesDownload.log in the working folder, and downloads nothing.
using System.IO;
using System.Text;

static class JaltetorFilesDownload
{
    static void Main(string[] args)
    {
        File.WriteAllLines("JaltetorFilesDownload.log", args, new UTF8Encoding(false));
    }
}
