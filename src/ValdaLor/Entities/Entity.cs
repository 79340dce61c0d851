namespace ValdaLor.Entities
{
    public class Entity : IEntity
    {
        int id;
        string name;

        #region [IEntity Members]

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        #endregion

        public Entity() { }
        public Entity(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        public override string ToString()
        {
            // A list or combo box bound to entities shows their Name.
            return this.Name;
        }

    }
}
