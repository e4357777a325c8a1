/*
 * Serializable wrapper around one boolean, isFirstGrabResume, which defaults to false.
 */
using System;

namespace EVLAVAN.HR.Main.Model
{
    [Serializable]
    public class FirstGrabResumeModel
    {
        public bool isFirstGrabResume { get; set; }
    }
}
