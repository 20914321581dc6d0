using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ObviFen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelvoLin.Tests
{
    /// <summary>
    /// A fresh working folder with settings/app.cfg, made the current directory for one test.
    /// </summary>
    public sealed class TestFolder : IDisposable
    {
        private readonly string _previous = Environment.CurrentDirectory;
        public readonly string Root = Path.Combine(Path.GetTempPath(), "belvolin-" + Guid.NewGuid().ToString("N"));

        public TestFolder()
        {
            Directory.CreateDirectory(Path.Combine(Root, "settings"));
            File.WriteAllText(Path.Combine(Root, "settings", "app.cfg"), "projects=projects\nplatforms=platforms\naugments=augments\ndocuments=documents\n");
            Environment.CurrentDirectory = Root;
        }

        public string ConfigPath => Path.Combine(Root, "settings", "app.cfg");

        public string ProjectDir(string Name) => Path.Combine(Root, "projects", Name);

        /// <summary>
        /// Writes Count PNG images of Width x Height, each of one grey level (10, 20, ...), into a
        /// folder of the test folder and returns the folder.
        /// </summary>
        public string MakeImages(string Folder, int Count, int Width = 64, int Height = 48)
        {
            string dir = Path.Combine(Root, Folder);
            Directory.CreateDirectory(dir);
            for (int i = 1; i <= Count; i++)
            {
                using (Bitmap image = new Bitmap(Width, Height))
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.FromArgb(i * 10, i * 10, i * 10));
                    image.Save(Path.Combine(dir, "img" + i + ".png"), ImageFormat.Png);
                }
            }
            return dir;
        }

        /// <summary>
        /// A main process with the project Name open, holding one image set of Count images.
        /// </summary>
        public DRAVIVIOMainProcessCLI OpenProjectWithImages(string Name, int Count)
        {
            DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(ConfigPath);
            Assert.True(mainProcess.getHndProject().projectCreate(Name));
            DRAVIVIOImageSetCLI set = mainProcess.getHndProject().getProject().addImageSet("set1");
            set.addTrainSets(DRAVIVIOImageSetCLI.readImagesFromDirectory(MakeImages("images", Count), false), true);
            mainProcess.getHndTrainSet().resetTrainSet();
            return mainProcess;
        }

        /// <summary>
        /// Copies the platforms folder the program ships (darknet templates) into the test folder
        /// and writes the augmentation Flip into its augments folder.
        /// </summary>
        public void CopyPlatforms()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "platforms");
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(Root, "platforms", file.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            Directory.CreateDirectory(Path.Combine(Root, "augments"));
            File.WriteAllText(Path.Combine(Root, "augments", "Flip.cfg"), "flip=horizontal\n");
        }

        /// <summary>
        /// The control of a form with the name.
        /// </summary>
        public static T Find<T>(System.Windows.Forms.Control Form, string Name) where T : System.Windows.Forms.Control
        {
            return (T)System.Linq.Enumerable.Single(Form.Controls.Find(Name, true));
        }

        /// <summary>
        /// Runs the private handler of a form or control with the arguments.
        /// </summary>
        public static void Call(object Owner, string Name, params object[] Arguments)
        {
            Owner.GetType().GetMethod(Name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Owner, Arguments);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _previous;
            Directory.Delete(Root, true);
        }
    }
}
