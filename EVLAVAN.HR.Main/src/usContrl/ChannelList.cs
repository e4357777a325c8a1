/*
 * Holds display settings for one channel list entry as plain settable properties with no logic, so
 * callers must set and check every value, including image arrays that start as null.
 */
using System.Drawing;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ChannelList
    {
        public int Level { get; set; }

        public bool IsShowOpenIcon { get; set; }

        public Image[] OpenIcon { get; set; }

        public bool IsOpen { get; set; }


        public string Title { get; set; }

        public Image[] TitleIcon { get; set; }


        public bool IsShowTitleIcon { get; set; }

        public bool IsShowCount { get; set; }

        public string CountName { get; set; }


        public bool IsShowButton { get; set; }


        public string ButtonCommand { get; set; }

        public Image[] ButtonIcon { get; set; }

        public int Sort { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Refers to another entry only by a string; nothing here checks that an entry with a
        /// matching Name exists.
        /// </summary>
        public string ParentName { get; set; }
    }
}
