/*
 * Exercises camera capture and chessboard calibration through the CLI wrappers, each test inside a
 * throwaway TestFolder. A device config is added to a project, handed to the device handler, and
 * walked through init, open and start before frames are read; it is then stopped, closed and
 * destroyed in reverse. The tests check that grabbed frames land in an image set and on disk. They
 * also check that config changes survive a save and reopen, and that calibration only succeeds
 * once a pattern has been found in at least one image.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ObviFen;
using Xunit;

namespace BelvoLin.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// Builds the parameter map for a "USB Camera" config; only ImageFolder varies per test,
        /// and Brightness and Mirror are passed empty.
        /// </summary>
        private static Dictionary<string, string> CameraParameters(string Folder)
        {
            return new Dictionary<string, string> { { "ImageFolder", Folder }, { "Width", "64" }, { "Height", "48" }, { "Brightness", "" }, { "Mirror", "" } };
        }

        [Fact]
        public void FramesOfADeviceAreCapturedIntoAnImageSet()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = folder.OpenProjectWithImages("p1", 1);
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                // "USB Camera" is expected to be the only device type and, for this test, to have
                // exactly one connected device.
                Assert.Equal(new[] { "USB Camera" }, DRAVIVIOHandlerDeviceCLI.getAvailableDeviceTypes());
                string device = DRAVIVIOHandlerDeviceCLI.getConnectedDevices("USB Camera").Single();
                // Brightness and Mirror are given to the config but are not start parameters; only
                // these three are expected to be listed.
                Assert.Equal(new[] { "ImageFolder", "Width", "Height" }, DRAVIVIOHandlerDeviceCLI.getAvailableStartParameters("USB Camera", device).Select(p => p.name));
                DRAVIVIODeviceConfigCLI cam = project.deviceCfgAdd("cam1", "USB Camera", device, CameraParameters(folder.MakeImages("frames", 2)), -1);

                DRAVIVIOHandlerDeviceCLI hndDevice = mainProcess.getHndDevice();
                // The calls chain with && so a failing init stops open and start from running on
                // an uninitialised device.
                Assert.True(hndDevice.initDevice(cam) && hndDevice.open() && hndDevice.start());
                Assert.True(hndDevice.isStarted());
                // Successive getFrame calls are expected to step through the folder's images in
                // order, so the first frame reads red 10 and the second red 20.
                Bitmap first = (Bitmap)hndDevice.getFrame(), second = (Bitmap)hndDevice.getFrame();
                Assert.Equal(new Size(64, 48), first.Size);
                Assert.Equal(10, first.GetPixel(3, 3).R);
                Assert.Equal(20, second.GetPixel(3, 3).R);
                // copyLastFrame returns the frame already read, so it matches the second frame and
                // does not advance to a new one.
                Assert.Equal(20, ((Bitmap)hndDevice.copyLastFrame()).GetPixel(3, 3).R);

                DRAVIVIOImageSetCLI captures = project.addImageSet("Captures");
                // Each grab adds one image to the set and writes a PNG under the project's
                // "captures" folder.
                hndDevice.grabAndAddToImageSet(captures);
                hndDevice.grabAndAddToImageSet(captures);
                Assert.Equal(2u, captures.getTrainSetCount());
                string[] files = Directory.GetFiles(Path.Combine(folder.ProjectDir("p1"), "captures")).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                // Files are named after the image set, with a four-digit counter starting at 0000
                // for the first grab.
                Assert.Equal(new[] { "Captures_0000.png", "Captures_0001.png" }, files);
                Assert.True(hndDevice.stop() && hndDevice.close());
                // After destroyDevice the handler reports itself uninitialised, so a new
                // initDevice call is needed before any further use.
                hndDevice.destroyDevice();
                Assert.False(hndDevice.isInited());
                mainProcess.destroy();
            }
        }

        [Fact]
        public void ParametersTakeEffectAndConfigsAreSaved()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = folder.OpenProjectWithImages("p1", 1);
                DRAVIVIOProjectCLI project = mainProcess.getHndProject().getProject();
                DRAVIVIODeviceConfigCLI cam = project.deviceCfgAdd("cam1", "USB Camera", "Camera 0", CameraParameters(folder.MakeImages("frames", 1)), -1);
                // A second config with an existing name is refused and returns null rather than
                // replacing "cam1".
                Assert.Null(project.deviceCfgAdd("cam1", "USB Camera", "Camera 0", CameraParameters(""), -1));
                DRAVIVIODeviceConfigCLI other = project.deviceCfgAdd("cam2", "USB Camera", "Camera 0", CameraParameters(""), -1);
                // Renaming "cam2" to "cam1" fails for the same reason, since names must stay
                // unique among configs.
                Assert.False(project.deviceCfgUpdate(other, "cam1", "USB Camera", "Camera 0", CameraParameters("")));
                Assert.True(project.deviceCfgRemove(other));
                // Adding a config of an unknown type succeeds; only initDevice fails. That is why
                // "cam3" still appears among the saved configs later.
                Assert.False(mainProcess.getHndDevice().initDevice(project.deviceCfgAdd("cam3", "Depth Camera", "Camera 0", CameraParameters(""), -1)));

                DRAVIVIOHandlerDeviceCLI hndDevice = mainProcess.getHndDevice();
                hndDevice.initDevice(cam);
                hndDevice.open();
                hndDevice.start();
                // An unknown parameter name in the batch is ignored, and the known Brightness
                // value is still applied.
                hndDevice.setParameters(new[] { new DRAVIVIODeviceParameterCLI { name = "Brightness", value = "50" }, new DRAVIVIODeviceParameterCLI { name = "Unknown", value = "1" } });
                Assert.Equal("50", hndDevice.getParameters().Single(p => p.name == "Brightness").value);
                // With brightness 50 the sampled pixel is expected between 135 and 140 instead of
                // the folder image's plain value.
                Assert.InRange(((Bitmap)hndDevice.getFrame()).GetPixel(3, 3).R, 135, 140);
                hndDevice.destroyDevice();

                Dictionary<string, string> changed = cam.getParams();
                changed["Brightness"] = "50";
                // Parameters set on the running device do not reach the config; the config only
                // changes through deviceCfgUpdate.
                Assert.True(project.deviceCfgUpdate(cam, "cam1", cam.getType(), cam.getDevice(), changed));
                mainProcess.getHndProject().projectUpdate(false);
                mainProcess.destroy();

                mainProcess = new DRAVIVIOMainProcessCLI(folder.ConfigPath);
                mainProcess.getHndProject().projectOpen("p1");
                List<DRAVIVIODeviceConfigCLI> configs = mainProcess.getHndProject().getProject().deviceCfgGetAll();
                // Configs come back in insertion order: "cam2" was removed, and "cam3" was kept
                // despite its unknown type.
                Assert.Equal(new[] { "cam1", "cam3" }, configs.Select(c => c.getName()));
                Assert.Equal("50", configs[0].getParams()["Brightness"]);
                Assert.Equal("Camera 0", configs[0].getDevice());
                mainProcess.destroy();
            }
        }

        [Fact]
        public void TheDeviceViewOpensTheConfigOfTheArguments()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIOMainProcessCLI mainProcess = folder.OpenProjectWithImages("p1", 1);
                mainProcess.getHndProject().getProject().deviceCfgAdd("cam1", "USB Camera", "Camera 0", CameraParameters(""), -1);
                mainProcess.getHndProject().projectUpdate(false);
                mainProcess.destroy();

                FormMainDeviceView view = new FormMainDeviceView();
                // autoKill -1 is passed as in the other argument objects; init must find project
                // "p1" and its "cam1" config as saved above.
                view.setArguments(new ArgumentManager.ArgumentsDeviceView { project = "p1", cfg = "cam1", autoKill = -1 });
                Assert.True(view.init());
                view.destroy();
            }
        }

        [Fact]
        public void TheCalibrationFindsThePrintedChessboardAndNotABlankImage()
        {
            using (TestFolder folder = new TestFolder())
            {
                DRAVIVIODeviceCalibrationCLI calibration = new DRAVIVIODeviceCalibrationCLI();
                // A 6 by 4 board printed at 100 DPI; the same settings are used to render the
                // image and to search it.
                calibration.setChessboardXCnt(6);
                calibration.setChessboardYCnt(4);
                calibration.setDPI(100);
                string board = Path.Combine(folder.Root, "board.png"), blank = Path.Combine(folder.Root, "blank.png");
                calibration.getChessboardImage(false).Save(board);
                using (Bitmap white = new Bitmap(400, 300))
                {
                    Graphics.FromImage(white).Clear(Color.White);
                    white.Save(blank);
                }
                // Three paths are given, but the missing file is skipped, so only two images are
                // added.
                Assert.Equal(2, calibration.addCalibrationImages(new[] { board, blank, Path.Combine(folder.Root, "missing.png") }));
                // Calibration is refused while no image has been searched or none has a found
                // pattern.
                Assert.False(calibration.calibrate());
                Assert.True(calibration.findPattern(0));
                Assert.False(calibration.findPattern(1));
                // searchedPattern tells a blank image that was looked at apart from one never
                // searched; foundPattern is only true for the board.
                Assert.True(calibration.foundPattern(0) && calibration.searchedPattern(1) && !calibration.foundPattern(1));
                Assert.True(calibration.calibrate());
                Assert.InRange(calibration.getError(), 0.0, 1.0);
                calibration.saveCalibration(Path.Combine(folder.Root, "calibration.xml"));
                XElement saved = XElement.Load(Path.Combine(folder.Root, "calibration.xml"));
                Assert.Equal("1", (string)saved.Element("images").Attribute("found"));
                // At 100 DPI the board has 100 / 25.4, about 3.94 pixels per millimetre, which
                // falls inside 3.8 to 4.0.
                Assert.InRange(double.Parse((string)saved.Element("pixelsPerMM").Attribute("x"), System.Globalization.CultureInfo.InvariantCulture), 3.8, 4.0);

                // Removing index 1 drops the blank image and returns the count removed, leaving
                // the board at index 0.
                Assert.Equal(1, calibration.removeCalibrationImages(new[] { 1 }));
                Assert.Equal(1, calibration.getCalibrationImageCount());
                calibration.setChessboardXCnt(7);
                // With the column count changed to 7 the same 6-by-4 board no longer matches, so
                // the search fails.
                Assert.False(calibration.findPattern(0));
                calibration.Dispose();
                // Dispose clears the image list, and destroy is still called afterwards.
                Assert.Equal(0, calibration.getCalibrationImageCount());
                calibration.destroy();
            }
        }
    }
}
