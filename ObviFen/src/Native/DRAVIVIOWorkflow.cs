using System.Collections.Generic;
using System.Xml.Linq;

//
//                              DRAVIVIOWorkflow
// ****************************************************************************
// A step of the project's work on its images (for example "marked", "checked"); train sets are
// filtered by it. An initial workflow starts the work, a final one ends it, and the follow-up
// workflows are the steps that may come next.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOWorkflow
{
    internal int uniqueId;
    internal string name = "";
    internal string comment = "";
    internal bool isInit;
    internal bool isFinal;
    internal List<int> follow = new List<int>();

    internal XElement toXml()
    {
        return new XElement("workflow", new XAttribute("uid", uniqueId), new XAttribute("name", name), new XAttribute("comment", comment),
            new XAttribute("init", isInit), new XAttribute("final", isFinal), new XAttribute("follow", string.Join(",", follow)));
    }

    internal static DRAVIVIOWorkflow fromXml(XElement E)
    {
        return new DRAVIVIOWorkflow
        {
            uniqueId = (int)E.Attribute("uid"), name = (string)E.Attribute("name"), comment = (string)E.Attribute("comment"),
            isInit = (bool)E.Attribute("init"), isFinal = (bool)E.Attribute("final"), follow = DRAVIVIOProject.idsFromString((string)E.Attribute("follow")),
        };
    }
}
