using System.Collections.Generic;

//
//                              DRAVIVIOImageSet
// ****************************************************************************
// A named set of train sets (one image each) of a project; only active sets are browsed.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOImageSet
{
    internal string name;
    internal bool active = true;
    internal string augmentation = "";
    internal List<DRAVIVIOTrainSet> trainSets = new List<DRAVIVIOTrainSet>();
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

