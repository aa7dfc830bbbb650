/*
 * Holds a world clock reading in public fields of a serializable class, so Unity serialization can
 * fill or show them.
 */
using System;
using UnityEngine;

namespace NiobiumStudios
{
    [Serializable]
    public class WorldClock
    {
        public string currentDateTime;
        public string utcOffset;
        public string dayOfTheWeek;
        public string timeZoneName;
        public long currentFileTime;
        public string ordinalDate;
        public string serviceResponse;
    }
}
