namespace BelvoLin
{
    public class MarkClass
    {
        public string TypeName { get; set; }
        public string classID { get; set; }

        /// <summary>
        /// Leaves both properties null until they are assigned.
        /// </summary>
        public MarkClass()
        {

        }
        /// <summary>
        /// Takes the ID first and the type name second.
        /// </summary>
        public MarkClass(string ID, string TypeName)
        {
            this.classID = ID;
            this.TypeName = TypeName;
        }
    }
}
