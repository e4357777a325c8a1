/*
 * Holds one record of six values as a plain mutable object: two strings for a file and a name, and
 * four integers. Each value has a get/set property over its own private field. No property
 * validates or converts anything, so a setter stores whatever it is given and the getter returns
 * it unchanged, including null strings and negative ints. Until set, the int properties read 0 and
 * the string properties read null.
 */
namespace EVLAVAN.HR.Model
{
    using System.Runtime.CompilerServices;

    public class ResumeAndFile
    {
        private int idField;
        private string statusField;
        private string targetFunctionField;
        private string fileField;
        private int real_sourceField;
        private int k18_parseField;

        /// <summary>
        /// Every accessor and the constructor carry NoInlining, so the JIT keeps each as a separate
        /// method call instead of folding it into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResumeAndFile()
        {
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

        public string file
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fileField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fileField = value;
            }
        }

        /// <summary>
        /// filename is backed by targetFunctionField and name is backed by statusField, so code
        /// that reads the private fields directly must use those names.
        /// </summary>
        public string filename
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.targetFunctionField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.targetFunctionField = value;
            }
        }

        public string name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.statusField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.statusField = value;
            }
        }

        public int real_source
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.real_sourceField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.real_sourceField = value;
            }
        }

        public int k18_parse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.k18_parseField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.k18_parseField = value;
            }
        }
    }
}
