/*
 * Holds everything written to and read from one file: version and generation time, simulator names
 * and paths, nav data provider, cycle and revision, the spatial tree under Main, a
 * MagneticVariation int array, aircraft keyed by string, a string list under AircraftsOld and
 * weather themes. Numbers are grouped by tens and hundreds, and they are what the file keeps, so a
 * member can be renamed but renumbering makes older files load without it.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    /// <summary>
    /// The root object of a saved database.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class Database
    {
        [ProtoMember(1)]
        public int DatabaseVersion { get; set; }

        [ProtoMember(2)]
        public DateTime DatabaseGenerationTime { get; set; }

        [ProtoMember(11)]
        public string FlightSimulatorName { get; set; }

        [ProtoMember(12)]
        public string FlightSimulatorVersion { get; set; }

        [ProtoMember(13)]
        public string FlightSimulatorMainPath { get; set; }

        [ProtoMember(14)]
        public string FlightSimulatorSceneryPath { get; set; }

        [ProtoMember(15)]
        public string FlightSimulatorAppDataPath { get; set; }

        [ProtoMember(21)]
        public string NavDataProvider { get; set; }

        [ProtoMember(22)]
        public int NavDataAiracCycle { get; set; }

        [ProtoMember(23)]
        public int NavDataRevision { get; set; }

        [ProtoMember(101)]
        public DatabaseMain Main { get; set; }

        [ProtoMember(111)]
        public int[] MagneticVariation { get; set; }

        [ProtoMember(121)]
        public List<string> AircraftsOld { get; set; }

        /// <summary>
        /// The example program keys this dictionary with "A320" and reads each value's Category
        /// back.
        /// </summary>
        [ProtoMember(122)]
        public Dictionary<string, Aircraft> Aircrafts { get; set; }

        [ProtoMember(131)]
        public List<WeatherTheme> WeatherThemes { get; set; }
    }
}
