/*
 * Holds one entry of the form catalogue: an integer id, a name, a tag, a second name and an
 * integer access value, all set through the constructor and writable afterwards. UserAccess keeps
 * these entries in its static AccessForms array and searches them by Name to find the Tag.
 */
namespace ValdaLor.Classes
{
    public class AccessForm
    {
        private int id;
        private string name;
        /// <summary>
        /// Tag is what UserAccess.GetTag returns for a matching Name, and it is the key GetFromTag
        /// compares with each stored row's FormTag.
        /// </summary>
        private string tag;
        private string nameFa;
        private int accessValue;
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }
        public string NameFa
        {
            get
            {
                return nameFa;
            }
            set
            {
                nameFa = value;
            }
        }
        public int AccessValue
        {
            get
            {
                return accessValue;
            }
            set
            {
                accessValue = value;
            }
        }

        public AccessForm(int id, string name, string tag, string fa, int value)
        {
            Id = id;
            Name = name;
            Tag = tag;
            NameFa = fa;
            AccessValue = value;
        }
    }
}
