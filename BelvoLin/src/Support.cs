using System;
using System.Management;
using System.Security.Cryptography;

namespace BelvoLin
{
    class Support
    {
        /// <summary>
        /// Check if a given path is relative or absolute
        /// </summary>
        /// <param name="Path">path in the format e.g. of Environment.CurrentDirectory</param>
        /// <returns>true if its relative, false if its an absolute path or an invalid one</returns>
        public static bool isRelativePath(string Path)
        {
            try
            {
                // A rooted path such as "\folder" also counts as absolute here.
                return !System.IO.Path.IsPathRooted(Path);
            }
            catch (ArgumentException e)
            {
                Console.WriteLine(e.Message);
                return false;
            }

        }

        /// <summary>
        /// Get the relative path from the apps location seen as starting point
        /// </summary>
        /// <param name="ToPath">destination</param>
        /// <returns>a string with the relative path from the app's location to the destination path</returns>
        public static string getRealtivePathFromApp(string ToPath)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;

            if (string.IsNullOrEmpty(ToPath))
            {
                return ToPath;
            }

            Uri fromUri;
            Uri toUri;
            try
            {
                fromUri = new Uri(baseDir);
                toUri = new Uri(ToPath);
            } catch (UriFormatException e)
            {
                Console.WriteLine(e.Message);
                // An unparsable path, for example an already relative one, yields an empty string
                // rather than an exception.
                return "";
            }

            // Paths with different schemes cannot be made relative to each other, so the input is
            // handed back unchanged.
            if (fromUri.Scheme != toUri.Scheme)
            {
                return ToPath;
            }

            // MakeRelativeUri escapes characters such as spaces as %20; unescaping turns them back
            // into a usable path.
            string relativePath = Uri.UnescapeDataString(fromUri.MakeRelativeUri(toUri).ToString());

            if (toUri.Scheme.Equals("file", StringComparison.InvariantCultureIgnoreCase))
            {
                // Relative URIs use forward slashes, so file paths are switched to the platform
                // separator.
                relativePath = relativePath.Replace(System.IO.Path.AltDirectorySeparatorChar, System.IO.Path.DirectorySeparatorChar);
            }

            return relativePath;
        }

        /// <summary>
        /// Resolves against the current working directory, not the application's base directory.
        /// </summary>
        public static string getAbsolutePath(string RelativePath)
        {
            return System.IO.Path.GetFullPath(RelativePath);
        }

        public static string getUniquePCInfo()
        {
            // Reads the ProcessorId of the first processor WMI returns; machines with several
            // sockets still yield a single value.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select ProcessorId From Win32_processor");
            ManagementObjectCollection mObject = searcher.Get();
            string uniquePCId = "";
            foreach (ManagementObject managementObject in mObject)
            { 
                uniquePCId = managementObject["ProcessorId"].ToString();
                break;  // foreach
            }
            // Without a ProcessorId the empty string is returned unhashed, so callers must treat
            // "" as no identifier.
            if (uniquePCId != "")
            {
                using (MD5 md5Hash = MD5.Create())
                {
                    // MD5 gives 16 bytes, which "X2" turns into 32 uppercase hex characters, e.g.
                    // byte 10 becomes "0A".
                    byte[] data = md5Hash.ComputeHash(System.Text.Encoding.ASCII.GetBytes(uniquePCId));
                    System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
                    for (int i = 0; i < data.Length; i++)
                    {
                        sBuilder.Append(data[i].ToString("X2"));
                    }
                    // Return the hexadecimal string.
                    uniquePCId = sBuilder.ToString();
                }
            }

            return uniquePCId;
        }

        public static bool checkInternetConnection()
        {
            try
            {
                // Any failure, including timeouts, DNS errors or HTTP errors, counts as
                // unreachable.
                using (var client = new System.Net.WebClient())
                using (client.OpenRead("https://connect.example/"))
                    return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
