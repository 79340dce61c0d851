/*
 * Pairs a short code with a Persian display name and holds a static list of seven predefined
 * groups.
 */
using System.Collections.Generic;

namespace ValdaLor.Classes
{
    public class UnitGroup
    {
        public string Name { get; set; }
        public string PersianName { get; set; }
        public UnitGroup(string name, string persianName)
        {
            Name = name;
            PersianName = persianName;
        }
        public override string ToString() 
        { 
            // Puts the Persian name first, then " : ", the code and a fixed trailing word, so code
            // "A" shows as its Persian name, " : A ", then that word.
            return PersianName + " : " + Name + " انبار";
        }

		/// <summary>
		/// This is a public static list, so it is shared by every caller, and any caller can change
		/// it.
		/// </summary>
		public static List<UnitGroup> UnitGroups = new List<UnitGroup>()
        {
            new UnitGroup("II","انبار جواز"),
            new UnitGroup("IV","انبار روش"),
            new UnitGroup("A","انبار اصلی"),
            new UnitGroup("B102","فروشگاه"),
            new UnitGroup("B202","فروشگاه مرکزی"),
            new UnitGroup("B_K","فروشگاه کلیما"),
            new UnitGroup("K","کلیماویتانی")
        };
	}
}
