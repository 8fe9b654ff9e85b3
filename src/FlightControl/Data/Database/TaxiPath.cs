namespace FlightControl.Data.Database
{
    /// <summary>
    /// Kanalbeschreibung von TaxiPoint zu TaxiPoint mit Typ und Zielbelegung
    /// </summary>
    public class TaxiPath
    {
        /// <summary>
        /// Richtung im Netz
        /// </summary>
        public enum PathType
        {
            /// <summary>
            /// Abflug
            /// </summary>
            Departure,

            /// <summary>
            /// Hin- und Rueckflug
            /// </summary>
            DepartureArrival,

            /// <summary>
            /// Bus-Ein oder -Ausstieg
            /// </summary>
            EntExitBus,

            /// <summary>
            /// Enteisungsstelle
            /// </summary>
            IceStack,

            /// <summary>
            /// Verbindung Gate - Enteisungsstelle
            /// </summary>
            IceStackToGate,

            /// <summary>
            /// Verbindung Bus- oder Ckeck-in - Gate
            /// </summary>
            MainRouteChekInGate,

            /// <summary>
            /// Ziel-Hub -> check in
            /// </summary>
            ArrivalHubCheckIn
        }

        /// <summary>
        /// Verkehrsrichtung auf diesem Weg
        /// </summary>
        public enum TaxiPathDirection
        {
            /// <summary>
            /// Beide Richtungen mögich
            /// </summary>
            DoubleTraffic,

            /// <summary>
            /// Wie Punktangabe: Start -> Ende
            /// </summary>
            DirectionEndPoint,

            /// <summary>
            /// Oppsoite Richtung: Ende -> Start
            /// </summary>
            DirectionStartPoint,

            /// <summary>
            /// Gesperrt
            /// </summary>
            Closed
        }

        /// <summary>
        /// Flugplatz Wegtyp
        /// </summary>
        private PathType _type;

        /// <summary>
        /// Losungsbelag
        /// </summary>
        private SurfaceType _surface;

        /// <summary>
        /// Start-Punkt
        /// </summary>
        private TaxiPoint _taxiPointStart;

        /// <summary>
        /// End-Punkt
        /// </summary>
        private TaxiPoint _taxiPointEnd;

        /// <summary>
        /// Kanalname
        /// </summary>
        private TaxiName _taxiName;

        /// <summary>
        /// Leerer Kanal
        /// </summary>
        public TaxiPath()
        {
            // leer
        }

        /// <value>
        /// Der Punkt, der den von diesem Kanal verbundenen Wegpunkt als Anfang spezifiziert. Es gibt immer einen und nur einen
        /// Anfangspunkt per Kanal.
        /// </value>
        public TaxiPoint TaxiPointStart
        {
            // Stays null after the parameterless constructor until a caller assigns a start point,
            // so readers must not assume one is present.
            get { return _taxiPointStart; }
            // The setter stores whatever it is given, including null or the same point as the end,
            // with no check.
            set { _taxiPointStart = value; }
        }

        /// <value>
        /// Der Endpunkt, der mit diesem Zeichenpunkt verbunden ist. Es gibt immer genau einen Endpunkt pro Weg.
        /// </value>
        public TaxiPoint TaxiPointEnd
        {
            // Stays null on a freshly constructed path, like the start point.
            get { return _taxiPointEnd; }
            // Nothing here ties the end to the start, so a path can be left half linked or
            // pointing back to its own start.
            set { _taxiPointEnd = value; }
        }

        /// <value>
        /// Typ des Weges.
        /// </value>
        public PathType Type
        {
            // An unassigned path reports Departure, the first member of PathType, because enum
            // fields default to zero.
            get { return _type; }
            // Any PathType value is accepted, including casts outside the declared members.
            set { _type = value; }
        }

        /// <value>
        /// Der Belag diese Weges
        /// </value>
        public SurfaceType Surface
        {
            // Holds the default SurfaceType value until one is assigned.
            get { return _surface; }
            set { _surface = value; }
        }

        /// <value>
        /// Name des Kanals.
        /// </value>
        public TaxiName TaxiName
        {
            // Remains at its default, null if TaxiName is a class, until a name is set.
            get { return _taxiName; }
            set { _taxiName = value; }
        }
    }
}
