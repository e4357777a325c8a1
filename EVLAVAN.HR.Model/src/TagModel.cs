/*
 * Pairs a string id with a string name in a mutable object; unlike Tag, whose id is an int, id
 * here is held as text. Both start null, and the setters store any value unchanged, including null
 * or empty.
 */
namespace EVLAVAN.HR.Model
{
    using System.Runtime.CompilerServices;

    public class TagModel
    {
        private string idField;
        private string nameField;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TagModel()
        {
        }

        public string id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.idField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.idField = value;
            }
        }

        public string name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.nameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.nameField = value;
            }
        }
    }
}
