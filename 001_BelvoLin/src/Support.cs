using System;
using System.IO;
using System.Windows.Forms;

namespace BelvoLin
{
    internal class Support
    {
        public static bool isRelativePath(string Path)
        {
            try
            {
                return !System.IO.Path.IsPathRooted(Path);
            }
            catch (ArgumentException e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Null or empty input is returned unchanged. Unparsable input, including relative paths,
        /// gives an empty string.
        /// </summary>
        public static string getRealtivePathFromApp(string ToPath)
        {
            string applicationPath = AppDomain.CurrentDomain.BaseDirectory;
            if (String.IsNullOrEmpty(ToPath) == true)
                return ToPath;
            Uri fromUri, toUri;
            try
            {
                fromUri = new Uri(applicationPath);
                toUri = new Uri(ToPath);
            }
            catch (UriFormatException e)
            {
                Console.WriteLine(e.Message);
                return "";
            }
            if (fromUri.Scheme != toUri.Scheme)
                return ToPath;
            // With base C:\App\, C:\App\img\a b.png gives img\a b.png, and the escaped %20 is
            // undone here.
            String relativePath = Uri.UnescapeDataString(fromUri.MakeRelativeUri(toUri).ToString());

            // Uri uses forward slashes, so turn them back into Windows separators.
            if (toUri.Scheme.Equals("file", StringComparison.InvariantCultureIgnoreCase))
                relativePath = relativePath.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);

            return relativePath;
        }

        /// <summary>
        /// This resolves against the current directory, not the program folder.
        /// </summary>
        public static string getAbsolutePath(string RelativePath)
        {
            return System.IO.Path.GetFullPath(RelativePath);
        }
    }
    public class UIToolStripRender : ToolStripSystemRenderer
    {
        public UIToolStripRender() : base()
        {
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
