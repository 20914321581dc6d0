// Stand-in for the capture devices (USB and depth cameras and their SDKs), which these machines
// lack. It offers one device type, "USB Camera", with one connected device, "Camera 0". Its
// frames are the image files of the folder named by the start parameter "ImageFolder", one after
// the other, or, without a folder, frames it draws (a moving circle and a frame counter). The
// runtime parameters "Brightness" (-100..100) and "Mirror" (0/1) change the frames it delivers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

internal class DRAVIVIOStandInCamera : DRAVIVIODevice
{
    internal const string TypeName = "USB Camera";
    internal const string DeviceName = "Camera 0";

    private readonly string[] _files;
    private readonly Size _size;
    private int _frame;
    private int _brightness;
    private bool _mirror;

    internal static string[] getConnectedDevices(string Type)
    {
        return Type == TypeName ? new[] { DeviceName } : new string[0];
    }

    // Start parameters with their defaults.
    internal static Dictionary<string, string> getStartParameters()
    {
        return new Dictionary<string, string> { { "ImageFolder", "" }, { "Width", "640" }, { "Height", "480" } };
    }

    // Parameters that may be changed while the camera runs, with their defaults.
    internal static Dictionary<string, string> getRuntimeParameters()
    {
        return new Dictionary<string, string> { { "Brightness", "0" }, { "Mirror", "0" } };
    }

    internal DRAVIVIOStandInCamera(Dictionary<string, string> Parameters)
    {
        Dictionary<string, string> p = getStartParameters();
        foreach (KeyValuePair<string, string> given in Parameters.Where(g => p.ContainsKey(g.Key) && !string.IsNullOrEmpty(g.Value)))
        {
            p[given.Key] = given.Value;
        }
        _files = DRAVIVIOImageSet.readImagesFromDirectory(p["ImageFolder"], false);
        _size = new Size(Math.Max(16, int.Parse(p["Width"], CultureInfo.InvariantCulture)), Math.Max(16, int.Parse(p["Height"], CultureInfo.InvariantCulture)));
    }

    internal override List<KeyValuePair<string, string>> getParameters()
    {
        return new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("Brightness", _brightness.ToString(CultureInfo.InvariantCulture)),
            new KeyValuePair<string, string>("Mirror", _mirror ? "1" : "0"),
        };
    }

    internal override bool setParameter(string Name, string Value)
    {
        if (Name == "Brightness" && int.TryParse(Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int b))
        {
            _brightness = Math.Max(-100, Math.Min(100, b));
            return true;
        }
        if (Name == "Mirror" && (Value == "0" || Value == "1"))
        {
            _mirror = Value == "1";
            return true;
        }
        return false;
    }

    internal override Bitmap grab()
    {
        Bitmap frame = new Bitmap(_size.Width, _size.Height);
        using (Graphics g = Graphics.FromImage(frame))
        {
            Bitmap file = _files.Length > 0 ? DRAVIVIOHandlerImageView.readImage(_files[_frame % _files.Length]) : null;
            if (file != null)
            {
                g.DrawImage(file, new Rectangle(Point.Empty, _size));
                file.Dispose();
            }
            else
            {
                g.Clear(Color.FromArgb(40, 60, 90));
                int x = (_frame * 7) % (_size.Width - 40);
                g.FillEllipse(Brushes.Orange, x, _size.Height / 2 - 20, 40, 40);
                g.DrawString("Frame " + _frame, SystemFonts.DefaultFont, Brushes.White, 8, 8);
            }
        }
        _frame++;
        if (_mirror)
        {
            // libgdiplus flips a cloned bitmap only, not a drawn one.
            Bitmap drawn = frame;
            frame = (Bitmap)drawn.Clone();
            drawn.Dispose();
            frame.RotateFlip(RotateFlipType.RotateNoneFlipX);
        }
        if (_brightness != 0)
        {
            DRAVIVIOHandlerImageView.adjust(frame, 100, _brightness);
        }
        return frame;
    }
}
