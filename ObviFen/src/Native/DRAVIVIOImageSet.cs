using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

//
//                              DRAVIVIOImageSet
// ****************************************************************************
// A named set of train sets (one image each) of a project; only active sets are browsed.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOImageSet
{
    internal static readonly string[] ImageExtensions = { ".png", ".jpg", ".jpeg", ".bmp", ".gif", ".tif", ".tiff" };

    internal DRAVIVIOProject project;
    internal string name;
    internal bool active = true;
    internal string augmentation = "";
    internal List<DRAVIVIOTrainSet> trainSets = new List<DRAVIVIOTrainSet>();

    // The image files of a folder (and its subfolders when Recursive), by path; none for a
    // folder that does not exist.
    internal static string[] readImagesFromDirectory(string Dir, bool Recursive)
    {
        if (string.IsNullOrEmpty(Dir) || !Directory.Exists(Dir))
        {
            return new string[0];
        }
        return Directory.GetFiles(Dir, "*", Recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
            .Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
            .OrderBy(f => f, StringComparer.Ordinal).ToArray();
    }

    // Adds a train set for each file the set does not hold yet, in the project's initial workflow.
    // The images stay where they are.
    internal int addTrainSets(IEnumerable<string> Files)
    {
        int added = 0;
        int workflow = project?.workflows.FirstOrDefault(w => w.isInit)?.uniqueId ?? -1;
        foreach (string file in Files.Select(Path.GetFullPath))
        {
            if (!trainSets.Any(t => t.imagePath == file))
            {
                trainSets.Add(new DRAVIVIOTrainSet { imagePath = file, workflow = workflow });
                added++;
            }
        }
        return added;
    }
}

//
//                              DRAVIVIOTrainSet
// ****************************************************************************
// One image of an image set with its marks and flags.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOTrainSet
{
    internal string imagePath;
    internal bool remove;
    internal bool useSpecialTest;
    internal int workflow = -1;
    internal string comment = "";
    internal List<DRAVIVIOMark> marks = new List<DRAVIVIOMark>();
}
