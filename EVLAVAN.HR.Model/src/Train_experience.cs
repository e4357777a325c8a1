/*
 * Holds one entry of six strings (start_time, end_time, name, institute, location, cert) and two
 * ints (id, rid) in a mutable object with one get/set property per private field. The properties
 * appear alphabetically while the fields keep a different order, yet each property maps to its
 * same-named field. No logic joins the values: setters store them as given and getters return them
 * unchanged.
 */
namespace EVLAVAN.HR.Model
{
    using System.Runtime.CompilerServices;

    public class Train_experience
    {
        private int idField;
        /// <summary>
        /// rid is a separate int from id. Both default to 0, and neither is checked for uniqueness
        /// or sign.
        /// </summary>
        private int ridField;
        /// <summary>
        /// start_time and end_time are plain strings, so this class neither parses them nor checks
        /// that the start comes before the end. An end before the start, an empty string or null
        /// are all kept as set.
        /// </summary>
        private string start_timeField;
        private string end_timeField;
        private string nameField;
        private string instituteField;
        private string locationField;
        private string certField;

        /// <summary>
        /// The empty constructor, like every accessor here, is marked NoInlining, so each stays a
        /// distinct method call at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Train_experience()
        {
        }

        public string cert
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.certField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.certField = value;
            }
        }

        public string end_time
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.end_timeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.end_timeField = value;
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

        public string institute
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.instituteField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.instituteField = value;
            }
        }

        public string location
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.locationField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.locationField = value;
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

        public int rid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.ridField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ridField = value;
            }
        }

        public string start_time
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.start_timeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.start_timeField = value;
            }
        }
    }
}
