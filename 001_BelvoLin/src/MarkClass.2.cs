namespace BelvoLin
{
    /// <summary>
    /// Pairs a mark class's id with its type name; the parameterless constructor leaves both null.
    /// </summary>
    public class MarkClass
    {
        public string TypeName { get; set; }

        public string classID { get; set; }

        public MarkClass()
        {

        }

        public MarkClass(string ID, string TypeName)
        {
            this.classID = ID;
            this.TypeName = TypeName;
        }
    }
}
