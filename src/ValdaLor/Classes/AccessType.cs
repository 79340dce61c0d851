/*
 * Describes one kind of right: an id, a display name, the bit it occupies in a stored access mask,
 * and the matching AccessRules member. UserAccess builds a fixed array of four of these and tests
 * each Value against a row's mask.
 */
namespace ValdaLor.Classes
{
    public class AccessType
    {
        private int id;
        private string name;
        /// <summary>
        /// Meant as a single bit; the four entries UserAccess defines use 1, 2, 4 and 8, so a
        /// bitwise AND with a stored mask tells whether that right is present.
        /// </summary>
        private int value;
        private AccessRules rule;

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
        public int Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // this.value is required because the setter's implicit parameter is also named
                // value.
                this.value = value;
            }
        }
        public AccessRules Rule
        {
            get
            {
                return rule;
            }
            set
            {
                rule = value;
            }
        }

        public AccessType(int id, string name, int value, AccessRules rule)
        {
            Id = id;
            Name = name;
            Value = value;
            Rule = rule;
        }
    }
}
