using System;
using System.IO;
using System.Linq;
using ObviFen;

//
//                           DRAVIVIOHandlerAugment
// ****************************************************************************
// Generates the training data of the open project for its platform, with augmentation.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerAugment
{
    private DRAVIVIOMainProcess _main;
    private volatile bool _running;
    private volatile bool _stop;

    internal EventGenerationStarted cbGenerationStarted;
    internal EventGenerationUpdate cbGenerationUpdate;
    internal EventGenerationFinished cbGenerationFinished;

    internal DRAVIVIOHandlerAugment(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    // "None" and the augmentations of the folder: one file <name>.cfg each.
    internal static string[] getAvailableAugmentations(string AugmentsPath)
    {
        string[] files = Directory.Exists(AugmentsPath) ? Directory.GetFiles(AugmentsPath, "*.cfg") : new string[0];
        return new[] { "None" }.Concat(files.Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.Ordinal)).ToArray();
    }

    // The generation itself joins with the generation platforms (FormStartGeneration); until
    // then there is nothing to generate and the run reports failure.
    internal bool process()
    {
        return false;
    }

    internal void processStop()
    {
        _stop = _running;
    }

    internal bool processIsStopped()
    {
        return !_running;
    }
}
