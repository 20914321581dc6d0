using System.Drawing;

//
//                         DRAVIVIOHandlerAutomation
// ****************************************************************************
// Rotation automation: carries the marks of a start train set over to the following train sets
// of an image set, rotated by an angle about a centre.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerAutomation
{
    private DRAVIVIOMainProcess _main;
    internal double angle;
    internal PointF center;

    internal DRAVIVIOHandlerAutomation(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    // The rotation joins with its form (FormAutomationRotation); until then no image set is chosen
    // and nothing is processed.
    internal bool process()
    {
        return false;
    }
}
