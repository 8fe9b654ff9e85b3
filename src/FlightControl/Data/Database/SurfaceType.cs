/*
 * Surface kinds shared by Runway, Helipad and Apron.
 */
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    /// <summary>
    /// The declared values are the stored wire numbers.
    /// </summary>
    [ProtoContract]
    public enum SurfaceType
    {
        Tarmac = 0,
        Ramp = 1,
        Cinder = 2,
        Dock = 3,
        Runway = 4,
        /// <summary>
        /// Numbers 5, 6, 10 and 11 are unused.
        /// </summary>
        Taxiway = 7,
        ILS = 8,
        VOR = 9,
        FarkParklot = 12,
        RescueService = 13,
        OutsideImport = 14,
        Fenceline = 15,
        ParkLotLane = 16,
        TreeLine = 17,
        Guildline = 18,
        LightingPole = 19,
        TurnLane = 20,
        Pavement = 21,
        AirControlTower = 22,
        AirBuilding = 23,
        /// <summary>
        /// None and Invalid take 254 and 255, the top of the byte range, away from the ordinary
        /// kinds.
        /// </summary>
        None = 254,
        Invalid = 255
    }
}
