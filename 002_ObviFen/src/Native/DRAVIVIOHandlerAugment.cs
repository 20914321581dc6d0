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
