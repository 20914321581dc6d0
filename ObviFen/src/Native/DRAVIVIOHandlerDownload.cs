using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using ObviFen;

//
//                          DRAVIVIOHandlerDownload
// ****************************************************************************
// Downloads files (pretrained weights) from a download server: a web folder whose page links
// its files.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerDownload
{
    private static readonly Regex Link = new Regex("href\\s*=\\s*\"([^\"?#]+)\"", RegexOptions.IgnoreCase);

    private DRAVIVIOMainProcess _main;
    private volatile bool _running;
    private volatile bool _stop;
    // Share of the current download that is done, 0..100.
    internal volatile int progress;

    internal EventDownloadStarted cbDownloadStarted;
    internal EventDownloadUpdate cbDownloadUpdate;
    internal EventDownloadFinished cbDownloadFinished;

    internal DRAVIVIOHandlerDownload(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    private static Uri folderUri(string Address)
    {
        return new Uri(Address.EndsWith("/") ? Address : Address + "/");
    }

    // The files the server's folder page links; null when the page cannot be read.
    internal string[] getFileList(string Address)
    {
        try
        {
            using (WebClient client = new WebClient())
            {
                string page = client.DownloadString(folderUri(Address));
                return Link.Matches(page).Cast<Match>().Select(m => Uri.UnescapeDataString(m.Groups[1].Value))
                    .Where(n => !n.EndsWith("/") && !n.Contains(":") && !n.StartsWith(".")).Select(n => n.Split('/').Last()).Distinct().ToArray();
            }
        }
        catch (Exception e) when (e is WebException || e is UriFormatException || e is ArgumentException || e is NotSupportedException)
        {
            return null;
        }
    }

    //
    //                               download
    // ************************************************************************
    // Download the files of the server's folder into the local folder; an update fires for each
    // percent. A stop request or a failure ends it and leaves no partial file. False when not all
    // arrived (fewer bytes than the server announced count as not arrived).
    //
    ////////////////////////////////////////////////////////////////////////////
    internal bool download(string Address, string[] Files, string LocalDir)
    {
        _running = true;
        _stop = false;
        progress = 0;
        cbDownloadStarted?.Invoke();
        bool done = true;
        string part = null;
        try
        {
            Directory.CreateDirectory(LocalDir);
            for (int i = 0; i < Files.Length && !_stop; i++)
            {
                part = Path.Combine(LocalDir, Files[i] + ".part");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(folderUri(Address), Uri.EscapeDataString(Files[i])));
                using (WebResponse response = request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (FileStream output = File.Create(part))
                {
                    byte[] buffer = new byte[65536];
                    long total = response.ContentLength, read = 0;
                    for (int n; !_stop && (n = input.Read(buffer, 0, buffer.Length)) > 0; read += n)
                    {
                        output.Write(buffer, 0, n);
                        int now = (int)(100.0 * (i + (total > 0 ? Math.Min(1.0, (read + n) / (double)total) : 0)) / Files.Length);
                        if (now != progress)
                        {
                            progress = now;
                            cbDownloadUpdate?.Invoke();
                        }
                    }
                    if (!_stop && read < total)
                    {
                        throw new IOException("Only " + read + " of " + total + " bytes of " + Files[i] + " arrived.");
                    }
                }
                if (_stop)
                {
                    break;
                }
                string target = Path.Combine(LocalDir, Files[i]);
                File.Delete(target);
                File.Move(part, target);
                part = null;
                progress = (i + 1) * 100 / Files.Length;
                cbDownloadUpdate?.Invoke();
            }
        }
        catch (Exception e) when (e is WebException || e is IOException || e is UriFormatException || e is UnauthorizedAccessException)
        {
            done = false;
        }
        if (part != null)
        {
            File.Delete(part);
        }
        done &= !_stop;
        _running = false;
        _stop = false;
        cbDownloadFinished?.Invoke();
        return done;
    }

    // Asks a running download to stop; false when none runs.
    internal bool stopDownload()
    {
        _stop = _running;
        return _stop;
    }
}
