/*
 * One procedure of the kinds listed by ProcedureType, with its runway and an ordered list of legs.
 * Runway holds a reference, so it can be the same object as one in the airport's runway list, as
 * in the example program.
 */
using System.Collections.Generic;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class Procedure
    {
        [ProtoContract]
        public enum ProcedureType
        {
            Sid = 0,
            Star = 1,
            Approach = 2,
            Transition = 3
        }

        [ProtoMember(1)]
        public string Ident { get; set; }

        [ProtoMember(2)]
        public Runway Runway { get; set; }

        [ProtoMember(3)]
        public bool RunwayPrimary { get; set; }

        [ProtoMember(4)]
        public ProcedureType Type { get; set; }

        /// <summary>
        /// Numbers 5, 7 and 8 are unused.
        /// </summary>
        [ProtoMember(6)]
        public List<ProcedureSegment> Segments { get; set; }

        [ProtoMember(9)]
        public string SubIdent { get; set; }
    }
}
