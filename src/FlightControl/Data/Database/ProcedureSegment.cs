/*
 * Models procedure legs as a class hierarchy rooted in ProcedureSegment. The base holds altitude,
 * speed and waypoint-role constraints under numbers 11 to 19, ProcedureSegmentWaypoint adds a
 * Waypoint under 21, and each leg kind numbers its own members from 1 upward, staying below 11.
 * Kinds that carry no Waypoint derive from the base directly. Many kinds repeat the same member
 * list, so the type alone tells them apart; all of them are reference-tracked.
 */
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    /// <summary>
    /// One leg of a procedure. The constraint members are shared by every kind of leg; the kinds
    /// are the subclasses below.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegment
    {
        /// <summary>
        /// Picks which of Altitude1 and Altitude2 carry a limit; the example program sets Above
        /// with Altitude1 = 4000 and leaves Altitude2 at 0.
        /// </summary>
        [ProtoContract]
        public enum AltitudeConstraintType
        {
            None = 0,
            At = 1,
            Above = 2,
            Below = 3,
            Between = 4
        }

        /// <summary>
        /// Same pattern for Speed1 and Speed2; Between is the one kind whose name implies two
        /// values.
        /// </summary>
        [ProtoContract]
        public enum SpeedConstraintType
        {
            None = 0,
            Minimum = 1,
            Maximum = 2,
            Mach = 3,
            Between = 4
        }

        /// <summary>
        /// Normal is 0, so a leg with this member unset reads as Normal.
        /// </summary>
        [ProtoContract]
        public enum SpecialWaypointType
        {
            Normal = 0,
            ClimbViaToEnd = 1,
            ClimbViaFromStart = 2,
            Interim = 3
        }

        /// <summary>
        /// Altitudes are ints, and the example program prints Altitude1 with a feet unit.
        /// </summary>
        [ProtoMember(11)]
        public AltitudeConstraintType AltitudeConstraint { get; set; }

        [ProtoMember(12)]
        public int Altitude1 { get; set; }

        [ProtoMember(13)]
        public int Altitude2 { get; set; }

        [ProtoMember(14)]
        public SpeedConstraintType SpeedConstraint { get; set; }

        [ProtoMember(15)]
        public int Speed1 { get; set; }

        [ProtoMember(16)]
        public int Speed2 { get; set; }

        [ProtoMember(17)]
        public SpecialWaypointType SpecialWaypoint { get; set; }

        /// <summary>
        /// Both flags read as false when never set.
        /// </summary>
        [ProtoMember(18)]
        public bool OverflyWaypoint { get; set; }

        [ProtoMember(19)]
        public bool MissedApproachFix { get; set; }
    }

    /// <summary>
    /// A leg that ends at (or is defined by) a waypoint.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentWaypoint : ProcedureSegment
    {
        /// <summary>
        /// A reference to a Waypoint, so several legs or airways can share one waypoint object.
        /// </summary>
        [ProtoMember(21)]
        public Waypoint Waypoint { get; set; }
    }

    /// <summary>
    /// Adds a turn direction, a navaid identifier, a sweep angle and DME distance as doubles, and
    /// an int start radial.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentAf : ProcedureSegmentWaypoint
    {
        /// <summary>
        /// TurnDirection is a plain int with no enum; the example program sets it to 1.
        /// </summary>
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double SweepAngle { get; set; }

        [ProtoMember(4)]
        public double DmeDistance { get; set; }

        [ProtoMember(5)]
        public int StartRadial { get; set; }
    }

    /// <summary>
    /// Members 1 to 5 match ProcedureSegmentCf; member 6 here is a DmeDistance where Cf has
    /// Distance.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentCd : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double WaypointDistance { get; set; }

        [ProtoMember(5)]
        public int MagneticCourse { get; set; }

        [ProtoMember(6)]
        public double DmeDistance { get; set; }
    }

    /// <summary>
    /// Turn, navaid, bearing and distance to the waypoint, an int magnetic course and a Distance;
    /// ProcedureSegmentTf has exactly the same members and numbers.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentCf : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double WaypointDistance { get; set; }

        [ProtoMember(5)]
        public int MagneticCourse { get; set; }

        [ProtoMember(6)]
        public double Distance { get; set; }
    }

    /// <summary>
    /// Only the first four members that most waypoint kinds share: turn direction, navaid, and
    /// bearing and distance to the waypoint.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentDf : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double WaypointDistance { get; set; }
    }

    /// <summary>
    /// Members 1 to 5 only, ending with the magnetic course; ProcedureSegmentFm has exactly the
    /// same members.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentFa : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double WaypointDistance { get; set; }

        [ProtoMember(5)]
        public int MagneticCourse { get; set; }
    }

    /// <summary>
    /// The five members of ProcedureSegmentFa plus TrackDistance under 6.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentFc : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double WaypointDistance { get; set; }

        [ProtoMember(5)]
        public int MagneticCourse { get; set; }

        [ProtoMember(6)]
        public double TrackDistance { get; set; }
    }

    /// <summary>
    /// Names a DME by DmeIdent and stores DmeDistance under 4 where other kinds store
    /// WaypointDistance, then a course and a Distance.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentFd : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string DmeIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double DmeDistance { get; set; }

        [ProtoMember(5)]
        public int MagneticCourse { get; set; }

        [ProtoMember(6)]
        public double Distance { get; set; }
    }

    /// <summary>
    /// Same five members and numbers as ProcedureSegmentFa; only the type tells the two apart.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentFm : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double WaypointDistance { get; set; }

        [ProtoMember(5)]
        public int MagneticCourse { get; set; }
    }

    /// <summary>
    /// Adds an inbound course and LegDistance; when LegDistanceInSeconds is true the length is a
    /// time, so LegDistance = 60 reads as 60 seconds. Hf and Hm share these seven members and
    /// numbers.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentHa : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double WaypointDistance { get; set; }

        [ProtoMember(5)]
        public int InboundCourse { get; set; }

        [ProtoMember(6)]
        public double LegDistance { get; set; }

        [ProtoMember(7)]
        public bool LegDistanceInSeconds { get; set; }
    }

    /// <summary>
    /// Identical members and numbers to ProcedureSegmentHa and ProcedureSegmentHm.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentHf : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double WaypointDistance { get; set; }

        [ProtoMember(5)]
        public int InboundCourse { get; set; }

        [ProtoMember(6)]
        public double LegDistance { get; set; }

        [ProtoMember(7)]
        public bool LegDistanceInSeconds { get; set; }
    }

    /// <summary>
    /// Third kind with the same seven members as Ha and Hf; only the stored type tells the three
    /// apart.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentHm : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double WaypointDistance { get; set; }

        [ProtoMember(5)]
        public int InboundCourse { get; set; }

        [ProtoMember(6)]
        public double LegDistance { get; set; }

        [ProtoMember(7)]
        public bool LegDistanceInSeconds { get; set; }
    }

    /// <summary>
    /// Has no TurnDirection, so NavaidIdent, bearing and distance sit under 1 to 3 instead of 2 to
    /// 4 as in the other waypoint kinds.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentIf : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public string NavaidIdent { get; set; }

        [ProtoMember(2)]
        public double WaypointBearing { get; set; }

        [ProtoMember(3)]
        public double WaypointDistance { get; set; }
    }

    /// <summary>
    /// Keeps a named fix, a first turn angle, a turn-limit distance, an outbound course and
    /// distance from the fix, an inbound course and a leg length that LegDistanceInSeconds may mark
    /// as seconds.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentPi : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string FixIdent { get; set; }

        [ProtoMember(3)]
        public double FirstTurnAngle { get; set; }

        [ProtoMember(4)]
        public double TurnLimitToFixDistance { get; set; }

        [ProtoMember(5)]
        public int OutboundFromFixCourse { get; set; }

        [ProtoMember(6)]
        public double OutboundFromFixDistance { get; set; }

        [ProtoMember(7)]
        public int InboundCourse { get; set; }

        [ProtoMember(8)]
        public double LegDistance { get; set; }

        [ProtoMember(9)]
        public bool LegDistanceInSeconds { get; set; }
    }

    /// <summary>
    /// Keeps a turn direction, the identifier of an arc centre, a sweep angle and a radius, all
    /// besides the inherited Waypoint.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentRf : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string ArcCenterIdent { get; set; }

        [ProtoMember(3)]
        public double SweepAngle { get; set; }

        [ProtoMember(4)]
        public double Radius { get; set; }
    }

    /// <summary>
    /// Same six members and numbers as ProcedureSegmentCf; the example program builds one of these
    /// with an Above 4000 constraint.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentTf : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double WaypointDistance { get; set; }

        [ProtoMember(5)]
        public int MagneticCourse { get; set; }

        [ProtoMember(6)]
        public double Distance { get; set; }
    }

    /// <summary>
    /// Like ProcedureSegmentFd with a DME identifier and distance, but member 5 is an int Heading
    /// where Fd has MagneticCourse.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentVd : ProcedureSegmentWaypoint
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string DmeIdent { get; set; }

        [ProtoMember(3)]
        public double WaypointBearing { get; set; }

        [ProtoMember(4)]
        public double DmeDistance { get; set; }

        [ProtoMember(5)]
        public int Heading { get; set; }

        [ProtoMember(6)]
        public double Distance { get; set; }
    }

    /// <summary>
    /// Derives from the base directly, so there is no Waypoint: only a turn direction and an int
    /// magnetic course.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentCa : ProcedureSegment
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public int MagneticCourse { get; set; }
    }

    /// <summary>
    /// No Waypoint; besides the navaid it keeps an int intercept course, magnetic course and
    /// ShortRadial.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentCi : ProcedureSegment
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public int InterceptCourse { get; set; }

        [ProtoMember(4)]
        public int MagneticCourse { get; set; }

        [ProtoMember(5)]
        public int ShortRadial { get; set; }
    }

    /// <summary>
    /// No Waypoint; keeps a radial from the named navaid as a double and an int course.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentCr : ProcedureSegment
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double Radial { get; set; }

        [ProtoMember(4)]
        public int Course { get; set; }
    }

    /// <summary>
    /// No Waypoint; mirrors ProcedureSegmentCa with Heading in place of MagneticCourse.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentVa : ProcedureSegment
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public int Heading { get; set; }
    }

    /// <summary>
    /// Mirrors ProcedureSegmentCi without ShortRadial, with Heading where Ci has MagneticCourse.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentVi : ProcedureSegment
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public int InterceptCourse { get; set; }

        [ProtoMember(4)]
        public int Heading { get; set; }
    }

    /// <summary>
    /// Having no Waypoint member, it stores a position directly under 1 and 2, which moves
    /// TurnDirection to 3 instead of 1 as in every other kind that has one.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentVm : ProcedureSegment
    {
        [ProtoMember(1)]
        public double WaypointLatitude { get; set; }

        [ProtoMember(2)]
        public double WaypointLongitude { get; set; }

        [ProtoMember(3)]
        public int TurnDirection { get; set; }

        [ProtoMember(4)]
        public int Heading { get; set; }
    }

    /// <summary>
    /// Mirrors ProcedureSegmentCr with an int Heading in place of Course.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class ProcedureSegmentVr : ProcedureSegment
    {
        [ProtoMember(1)]
        public int TurnDirection { get; set; }

        [ProtoMember(2)]
        public string NavaidIdent { get; set; }

        [ProtoMember(3)]
        public double Radial { get; set; }

        [ProtoMember(4)]
        public int Heading { get; set; }
    }
}
