/*
 * Plain data holder for one entry in a checkable list. TextValue is a read-only mirror of Name, so
 * setting Name also changes the text a list bound to TextValue shows. No property here checks or
 * validates its value.
 */
namespace EVLAVAN.HR.Main.Model
{
    public class BindCBModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        /// <summary>The text the filter panel's lists show (their DataMember "TextValue").</summary>
        public string TextValue { get { return Name; } }

        public string Remarks { get; set; }

        public bool IsCheck { get; set; }

        public int is_default { get; set; }

        public string OtherName { get; set; }

        public bool isDisabled { get; set; }
        public string platform { get; set; }
        public string Email { get; set; }
        public string Content { get; set; }
        public string Subject { get; set; }
    }
}
