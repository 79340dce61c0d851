namespace ValdaLor.Classes
{
    /// <summary>
    /// Has no members beyond an empty constructor.
    /// </summary>
    public class Language
    {
        public Language()
        {

        }

    }
}
