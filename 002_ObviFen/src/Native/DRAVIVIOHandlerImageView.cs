using ObviFen;

//
//                          DRAVIVIOHandlerImageView
// ****************************************************************************
// Renders the current train set's image with its marks.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerImageView
{
    private DRAVIVIOMainProcess _main;

    internal EventCrossPositionChanged cbCrossPositionChanged;
    internal EventHelperZoomLevelChanged cbHelperZoomLevelChanged;
    internal EventHelperTypeChanged cbHelperTypeChanged;
    internal EventHelperModeChanged cbHelperModeChanged;
    internal EventHelperWndSizeChanged cbHelperWndSizeChanged;
    internal EventHelperShowCrossChanged cbHelperShowCrossChanged;
    internal EventMarkStyleChanged cbMarkStyleChanged;
    internal EventMarkDrawInfoChanged cbMarkDrawInfoChanged;
    internal EventCrossStyleChanged cbCrossStyleChanged;
    internal EventZoomLevelChanged cbZoomLevelChanged;
    internal EventDrawMarkFilledChanged cbDrawMarkFilledChanged;
    internal EventDrawOnlyDNNsChanged cbDrawOnlyDNNsChanged;
    internal EventContrastChanged cbContrastChanged;
    internal EventBrightnessChanged cbBrightnessChanged;

    internal DRAVIVIOHandlerImageView(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }
}
