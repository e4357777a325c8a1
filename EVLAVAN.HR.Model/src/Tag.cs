/*
 * Holds nine values for one tag as a mutable object with one get/set property per private field:
 * three strings (tag_name, name, username) and six ints (id, uid, gid, dateline, sort, count). The
 * class has no behaviour of its own. Setters store values without checks and getters return them
 * unchanged, so sort and count hold whatever a caller assigned. tag_name and name are independent
 * fields, and setting one never changes the other. Unset ints read 0 and unset strings read null.
 */
namespace EVLAVAN.HR.Model
{
    using System.Runtime.CompilerServices;

    public class Tag
    {
        private int idField;
        private string tag_nameField;
        private int uidField;
        private int gidField;
        /// <summary>
        /// dateline is an int, so any value stored here must fit in 32 signed bits, and this class
        /// does no conversion to a date type.
        /// </summary>
        private int datelineField;
        /// <summary>
        /// sort is stored as given: equal or negative values are allowed, and nothing here orders
        /// Tag instances by it.
        /// </summary>
        private int sortField;
        /// <summary>
        /// count is not computed from anything in this class; it stays 0 until a caller sets it.
        /// </summary>
        private int countField;
        private string nameField;
        private string usernameField;

        /// <summary>
        /// The constructor is empty, so every field keeps its default until a setter runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Tag()
        {
        }

        public int count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.countField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.countField = value;
            }
        }

        public int dateline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.datelineField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.datelineField = value;
            }
        }

        public int gid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.gidField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.gidField = value;
            }
        }

        public int id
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

        public int sort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.sortField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sortField = value;
            }
        }

        public string tag_name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.tag_nameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.tag_nameField = value;
            }
        }

        public int uid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.uidField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.uidField = value;
            }
        }

        public string username
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.usernameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.usernameField = value;
            }
        }
    }
}
