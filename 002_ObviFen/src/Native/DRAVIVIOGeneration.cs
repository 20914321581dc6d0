using System.Collections.Generic;

//
//                             DRAVIVIOGeneration
// ****************************************************************************
// A training-data generation platform of a project and its settings.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOGeneration
{
    internal bool savePreview;
    internal bool createPackage;
    internal Dictionary<string, string> vars = new Dictionary<string, string>();

    // Recomputes the values of the template variables.
    internal virtual void calculateVarValues()
    {
    }
}

//
//                               DRAVIVIOUser
// ****************************************************************************
// A user of the user backend. No user backend is reached from this program, so every backend
// operation fails.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOUser
{
    internal bool load() { return false; }
    internal bool create() { return false; }
    internal bool update() { return false; }
    internal bool remove() { return false; }
}
