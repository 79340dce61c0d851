/*
 * Holds one client record, with extra text fields on top of the id and name it inherits from
 * DBField.
 */
namespace EasyTaxpayer.Core.Models
{
    internal class ClientItem : ValdaLor.Code.DBField
    {
        public string Code = "";
        public string Extra = "";
        public string Description = "";
        public string Value = "";
        public string Status = "";

        public ClientItem()
        {
        }

        public ClientItem(int id, string name)
        {
            this.SubID = id;
            this.SubName = name;
        }

        /// <summary>
        /// Lists and combo boxes that call ToString show only the name.
        /// </summary>
        public override string ToString() => 
            this.SubName;
    }
}
