// Stand-in for the phone's live tiles (Microsoft.Phone.Shell.ShellTile). There is no start
// screen here: the app's tile keeps and prints what it was last updated with.
using System;
using System.Collections.Generic;

namespace Microsoft.Phone.Shell
{
    public abstract class ShellTileData
    {
        public string Title { get; set; }
    }

    public class FlipTileData : ShellTileData
    {
    }

    public sealed class ShellTile
    {
        private static readonly List<ShellTile> activeTiles = new List<ShellTile> { new ShellTile() };

        /// <summary>
        /// The app's own tile comes first.
        /// </summary>
        public static IEnumerable<ShellTile> ActiveTiles
        {
            get { return activeTiles; }
        }

        public ShellTileData Data { get; private set; }

        public void Update(ShellTileData data)
        {
            Data = data;
            Console.WriteLine("tile: " + data.Title);
        }
    }
}
