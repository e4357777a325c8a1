/*
 * Plain data for one contacts tree node: string pid and id, a display name, and an
 * EnumContactsType value.
 */
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Model
{
    public class ContactsTreeNode
    {
        public string pid { get; set; }

        public string id { get; set; }

        public string name { get; set; }

        public EnumEmail.EnumContactsType contactsType { get; set; }
    }
}
