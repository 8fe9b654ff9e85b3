/*
 * Builds a small sample database, writes it to the file named by the only argument, reads that
 * file back with the same FlightControlModel and prints what it loaded. The sample holds an
 * airport with one runway and one SID, a VOR and one aircraft. The runway object is put both in
 * the airport's runway list and in the procedure, so the output shows whether that sharing
 * survived the round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FlightControl.Data.Database;

// Builds a small database, saves it with FlightControlModel to the file named on the command line,
// loads it back and prints what it loaded.
if (args.Length != 1)
{
    // Exactly one argument, the file path, is accepted; anything else prints the usage line and
    // exits with code 1.
    Console.Error.WriteLine("usage: dotnet run --project examples/RoundTrip -- <file>");
    return 1;
}

var runway = new Runway { Ident1 = "09L", Ident2 = "27R", Length = 3900f, Heading = 90f, Surface = SurfaceType.Tarmac };
var segment = new ProcedureSegmentTf { TurnDirection = 1, AltitudeConstraint = ProcedureSegment.AltitudeConstraintType.Above, Altitude1 = 4000 };
// This procedure and the airport's Runways list below get the same runway instance; the printout
// later compares them by reference.
var procedure = new Procedure { Ident = "BIG1A", Type = Procedure.ProcedureType.Sid, Runway = runway, Segments = new List<ProcedureSegment> { segment } };
var airport = new Airport { Icao = "EGLL", Name = "Heathrow", Latitude = 51.4775, Longitude = -0.4614, Runways = new List<Runway> { runway }, Procedures = new List<Procedure> { procedure } };
var vor = new Vor { Ident = "LON", Name = "London", Frequency = 113.6f, Type = Vor.VorType.VOR_DME };
var database = new Database
{
    DatabaseVersion = 1,
    Main = new DatabaseMain { root = new DatabaseNode { m_contents = new List<IDatabase> { airport, vor } } },
    Aircrafts = new Dictionary<string, Aircraft> { ["A320"] = new Aircraft { Category = "Jet" } },
};

var model = new FlightControlModel();
// File.Create overwrites any existing file, and leaving the using block closes it so everything is
// written out before the same path is opened for reading.
using (var file = File.Create(args[0]))
{
    model.Serialize(file, database);
}

Database loaded;
using (var file = File.OpenRead(args[0]))
{
    // The result comes back as object and is cast to Database, matching the type passed in.
    loaded = (Database)model.Deserialize(file, null, typeof(Database));
}

Console.WriteLine($"Database version {loaded.DatabaseVersion}, {new FileInfo(args[0]).Length} bytes");
// Entries that are neither Airport nor Vor are passed over without output.
foreach (IDatabase entry in loaded.Main.root.m_contents)
{
    if (entry is Airport a)
    {
        Console.WriteLine($"Airport {a.Icao} {a.Name} at {a.Latitude}, {a.Longitude}");
        foreach (Runway r in a.Runways)
            Console.WriteLine($"  Runway {r.Ident1}/{r.Ident2}, {r.Length} m, {r.Surface}");
        foreach (Procedure p in a.Procedures)
            Console.WriteLine($"  {p.Type} {p.Ident} from runway {p.Runway.Ident1} (same runway object: {ReferenceEquals(p.Runway, a.Runways[0])}), {p.Segments.Count} segment(s): {p.Segments[0].GetType().Name} {p.Segments[0].AltitudeConstraint} {p.Segments[0].Altitude1} ft");
    }
    else if (entry is Vor v)
    {
        Console.WriteLine($"VOR {v.Ident} {v.Name} {v.Frequency} MHz, {v.Type}");
    }
}
foreach (KeyValuePair<string, Aircraft> pair in loaded.Aircrafts)
    Console.WriteLine($"Aircraft {pair.Key}: {pair.Value.Category}");
return 0;
