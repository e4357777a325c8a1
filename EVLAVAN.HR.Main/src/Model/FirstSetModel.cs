/*
 * Serializable wrapper around one boolean, isFirstSetAlternative, which defaults to false.
 */
using System;

namespace EVLAVAN.HR.Main.Model
{
    [Serializable]
    public class FirstSetModel
    {
        public bool isFirstSetAlternative { get; set; }
    }
}
