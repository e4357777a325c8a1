/*
 * Bundles three strings (dob, href, id) and two ints (gid, uid) in a mutable object with one
 * get/set property per private field and no logic of its own. Here id is a string, not an int as
 * in several other records in this namespace, so ids are held as text and any caller comparing
 * them compares text. Nothing is checked on set. Unset strings read null and unset ints read 0.
 */
namespace EVLAVAN.HR.Model
{
    using System.Runtime.CompilerServices;

    public class ResumeFileNameAndId
    {
        private string hrefField;
        private string idField;
        private string dobField;
        private int uidField;
        private int gidField;

        /// <summary>
        /// This empty constructor and each accessor are marked NoInlining, so the JIT never inlines
        /// calls to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResumeFileNameAndId()
        {
        }

        public string dob
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dobField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dobField = value;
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

        public string href
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.hrefField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.hrefField = value;
            }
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
    }
}
