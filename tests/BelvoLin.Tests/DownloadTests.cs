/*
 * Checks weight downloads against a small local HTTP server that plays the role of the project's
 * download address. The server answers the bare folder URL with a page of links to its files and
 * each file URL with that file's bytes. Any file whose name begins with "cut" is answered with a
 * short body, so that transfer fails. The test then checks the listing, a full download, refused
 * downloads that leave nothing behind, and a listing attempt against a stopped server.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class DownloadTests
    {
        // Serves Folder on 127.0.0.1: the folder's page links its files, a file URL gives its bytes.
        private static HttpListener Serve(string Folder, out string Address)
        {
            // Random picks a port from 20000 to 39999; the upper bound passed to Next is
            // exclusive.
            int port = new Random().Next(20000, 40000);
            Address = "http://127.0.0.1:" + port + "/weights/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(Address);
            listener.Start();
            // A background thread serves requests one at a time, so it does not keep the test
            // process alive.
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    // GetContext throws once the listener is stopped or disposed, and that ends
                    // the thread's loop.
                    try { context = listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                    // The path after the "/weights/" prefix is the file name; an empty name means
                    // the folder listing was asked for.
                    string name = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Substring("/weights/".Length));
                    // The listing is just anchor tags whose href is the bare file name, and an
                    // unknown name yields a null body that becomes a 404.
                    byte[] body = name == "" ? Encoding.UTF8.GetBytes(string.Concat(Directory.GetFiles(Folder).Select(f => "<a href=\"" + Path.GetFileName(f) + "\">x</a>")))
                        : File.Exists(Path.Combine(Folder, name)) ? File.ReadAllBytes(Path.Combine(Folder, name)) : null;
                    context.Response.StatusCode = body == null ? 404 : 200;
                    if (name.StartsWith("cut"))
                    {
                        // Announces four times the bytes it sends, then drops the connection.
                        context.Response.ContentLength64 = body.Length * 4;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.OutputStream.Flush();
                        // Abort drops the connection after the partial write, so the client sees
                        // the stream end before the announced length.
                        context.Response.Abort();
                        continue;
                    }
                    // A 404 still closes the response, with an empty body.
                    context.Response.OutputStream.Write(body ?? new byte[0], 0, body?.Length ?? 0);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        [Fact]
        public void WeightsAreListedAndDownloadedFromTheServer()
        {
            using (TestFolder folder = new TestFolder())
            {
                string served = Path.Combine(folder.Root, "served");
                Directory.CreateDirectory(served);
                File.WriteAllBytes(Path.Combine(served, "tiny.weights"), Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray());
                File.WriteAllText(Path.Combine(served, "notes.txt"), "n");
                File.WriteAllBytes(Path.Combine(served, "cut.weights"), new byte[50000]);
                HttpListener server = Serve(served, out string address);
                DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                Assert.True(mainProcess.getHndProject().projectCreate("p1"));
                // Storing the address under "WeightsDownloadAdress" makes the Darknet generation
                // report it back, as the next assertion checks.
                mainProcess.getHndProject().projectStoreSettings(new[] { "WeightsDownloadAdress" }, new[] { address });
                DRAVIVIOGenerationDarknetCLI darknet = (DRAVIVIOGenerationDarknetCLI)mainProcess.getHndProject().getProject().getGeneration();
                Assert.Equal(address, darknet.getWeightsDownloadAdress());

                DRAVIVIOHandlerDownloadCLI download = mainProcess.getHndDownload();
                // Every served file name is listed, including the non-weights notes.txt; the list
                // is sorted because the page order follows the directory.
                Assert.Equal(new[] { "cut.weights", "notes.txt", "tiny.weights" }, download.getFileList(darknet.getWeightsDownloadAdress()).OrderBy(n => n));
                Assert.True(download.download(address, new[] { "tiny.weights" }, darknet.getWeightsDownloadDirectory()));
                // Progress is a percentage and reaches 100 after a complete download.
                Assert.Equal(100, download.getProgress());
                // Only files with the weights extension that are present in the download directory
                // count as available weights.
                Assert.Equal(new[] { "tiny.weights" }, darknet.getAvailableWeights());
                Assert.Equal(300000, new FileInfo(Path.Combine(darknet.getWeightsDownloadDirectory(), "tiny.weights")).Length);

                Assert.False(download.download(address, new[] { "missing.weights" }, darknet.getWeightsDownloadDirectory()));
                Assert.False(download.download(address, new[] { "cut.weights" }, darknet.getWeightsDownloadDirectory()));
                // Neither the 404 nor the cut-off transfer leaves a file in the directory; only
                // the earlier complete download remains.
                Assert.Equal(new[] { "tiny.weights" }, Directory.GetFiles(darknet.getWeightsDownloadDirectory()).Select(Path.GetFileName));
                server.Stop();
                // With the server stopped, the list request fails and getFileList returns null
                // rather than an empty list.
                Assert.Null(download.getFileList(address));
                mainProcess.destroy();
            }
        }
    }
}
