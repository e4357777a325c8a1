/*
 * Carries seven values in a mutable object with one get/set property per private field: account
 * and set_Id are strings and the rest are ints. The properties are declared in alphabetical order,
 * unlike the fields, but each property maps to the field of the same name with a Field suffix. No
 * setter checks range or null, and values round-trip exactly as stored. After the parameterless
 * constructor every int is 0 and both strings are null, so a reader cannot tell an unset count or
 * flag from one set to 0.
 */
namespace EVLAVAN.HR.Model
{
    using System.Runtime.CompilerServices;

    public class ResumeDataSyncW
    {
        private int uidField;
        private string accountField;
        private string set_IdField;
        private int download_TypeField;
        private int flagField;
        private int resume_countField;
        private int typeField;

        /// <summary>
        /// The constructor does nothing beyond the field defaults. NoInlining here and on each
        /// accessor keeps each one as its own method call rather than inlined by the JIT.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResumeDataSyncW()
        {
        }

        public string account
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.accountField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.accountField = value;
            }
        }

        public int download_Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.download_TypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.download_TypeField = value;
            }
        }

        public int flag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.flagField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.flagField = value;
            }
        }

        /// <summary>
        /// resume_count is a plain int with no lower bound, so a negative value is stored as given.
        /// </summary>
        public int resume_count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.resume_countField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.resume_countField = value;
            }
        }

        public string set_Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.set_IdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.set_IdField = value;
            }
        }

        public int type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.typeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.typeField = value;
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
