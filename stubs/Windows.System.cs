// Stand-in for the phone's launcher (Windows.System.Launcher). Nothing is opened here: it keeps
// and prints the URI that it was asked to open.
using System;
using System.Threading.Tasks;

namespace Windows.System
{
    public static class Launcher
    {
        public static Uri LastUri { get; private set; }

        public static Task<bool> LaunchUriAsync(Uri uri)
        {
            LastUri = uri;
            Console.WriteLine("launch: " + uri);
            return Task.FromResult(true);
        }
    }
}
