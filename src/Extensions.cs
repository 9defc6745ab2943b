/*
 * Pairs an extension name with a folder path, set directly or through the two-argument
 * constructor.
 */
using System.Windows.Forms;

namespace MyDesktopOrganizer
{
    class Extensions
    {
        public string ExtensionName;
        public string FolderPath;

        /// <summary>
        /// Leaves both fields null until a caller assigns them.
        /// </summary>
        public Extensions()
        {
        }

        public Extensions(string ExtensionName, string Folder)
        {
            this.ExtensionName = ExtensionName;
            this.FolderPath = Folder;
        }
    }
}
