/*
 * Reads and writes IDatabase values as a wrapper sub-item in which a single field number from 1 to
 * 7 tags which concrete type follows: Airport, Marker, Vor, Ndb, Airspace, Waypoint or
 * WeatherStation. Write tests the value against these types in order and hands it to the matching
 * per-type Write overload inside the same sub-item. Read loops over field headers and passes the
 * current value, cast to the tagged type, to the matching Read overload. Both methods must keep
 * the same field numbers, because the number is the only record of the concrete type.
 */
using FlightControl.Data.Database;
using AqlaSerializer;
using AqlaSerializer.Meta;

public sealed partial class FlightControlModel : TypeModel
{
    static void Write(FlightControl.Data.Database.IDatabase value, ProtoWriter writer)
    {
        // The token opened here is closed by EndSubItem on every normal exit path; each branch
        // closes it before it returns.
        global::AqlaSerializer.SubItemToken token = ProtoWriter.StartSubItem(value, true, writer);
        FlightControl.Data.Database.Airport airport = value as FlightControl.Data.Database.Airport;
        // The checks run in this order, so a value that derives from Airport is written under
        // field 1 even if a later check would also match it.
        if (value is FlightControl.Data.Database.Airport)
        {
            // The header is started here, and the nested Write for the concrete type writes the
            // content.
            ProtoWriter.WriteFieldHeaderBegin(1, writer);
            FlightControlModel.Write(airport, writer);
            ProtoWriter.EndSubItem(token, writer);
            return;
        }
        FlightControl.Data.Database.Marker marker = value as FlightControl.Data.Database.Marker;
        if (value is FlightControl.Data.Database.Marker)
        {
            ProtoWriter.WriteFieldHeaderBegin(2, writer);
            FlightControlModel.Write(marker, writer);
            ProtoWriter.EndSubItem(token, writer);
            return;
        }
        FlightControl.Data.Database.Vor vor = value as FlightControl.Data.Database.Vor;
        if (value is FlightControl.Data.Database.Vor)
        {
            ProtoWriter.WriteFieldHeaderBegin(3, writer);
            FlightControlModel.Write(vor, writer);
            ProtoWriter.EndSubItem(token, writer);
            return;
        }
        FlightControl.Data.Database.Ndb ndb = value as FlightControl.Data.Database.Ndb;
        if (value is FlightControl.Data.Database.Ndb)
        {
            ProtoWriter.WriteFieldHeaderBegin(4, writer);
            FlightControlModel.Write(ndb, writer);
            ProtoWriter.EndSubItem(token, writer);
            return;
        }
        FlightControl.Data.Database.Airspace airspace = value as FlightControl.Data.Database.Airspace;
        if (value is FlightControl.Data.Database.Airspace)
        {
            ProtoWriter.WriteFieldHeaderBegin(5, writer);
            FlightControlModel.Write(airspace, writer);
            ProtoWriter.EndSubItem(token, writer);
            return;
        }
        FlightControl.Data.Database.Waypoint waypoint = value as FlightControl.Data.Database.Waypoint;
        if (value is FlightControl.Data.Database.Waypoint)
        {
            ProtoWriter.WriteFieldHeaderBegin(6, writer);
            FlightControlModel.Write(waypoint, writer);
            ProtoWriter.EndSubItem(token, writer);
            return;
        }
        FlightControl.Data.Database.WeatherStation weatherStation = value as FlightControl.Data.Database.WeatherStation;
        if (value is FlightControl.Data.Database.WeatherStation)
        {
            ProtoWriter.WriteFieldHeaderBegin(7, writer);
            FlightControlModel.Write(weatherStation, writer);
            ProtoWriter.EndSubItem(token, writer);
            return;
        }
        // A value that matches none of the seven types is rejected unless its runtime type is
        // exactly IDatabase, in which case an empty sub-item is written.
        if (value.GetType() != typeof(FlightControl.Data.Database.IDatabase))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.IDatabase), value.GetType());
        }
        ProtoWriter.EndSubItem(token, writer);
    }
    static FlightControl.Data.Database.IDatabase Read(FlightControl.Data.Database.IDatabase value, ProtoReader reader)
    {
        global::AqlaSerializer.SubItemToken token = ProtoReader.StartSubItem(reader);
        int field;
        // ReadFieldHeader returns 0 at the end of the sub-item, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // If the current value is not an Airport, the cast yields null and the nested Read
                // receives null; whatever it returns replaces value.
                value = FlightControlModel.Read(value as FlightControl.Data.Database.Airport, reader);
                continue;
            }
            if (field == 2)
            {
                value = FlightControlModel.Read(value as FlightControl.Data.Database.Marker, reader);
                continue;
            }
            if (field == 3)
            {
                value = FlightControlModel.Read(value as FlightControl.Data.Database.Vor, reader);
                continue;
            }
            if (field == 4)
            {
                value = FlightControlModel.Read(value as FlightControl.Data.Database.Ndb, reader);
                continue;
            }
            if (field == 5)
            {
                value = FlightControlModel.Read(value as FlightControl.Data.Database.Airspace, reader);
                continue;
            }
            if (field == 6)
            {
                value = FlightControlModel.Read(value as FlightControl.Data.Database.Waypoint, reader);
                continue;
            }
            if (field == 7)
            {
                value = FlightControlModel.Read(value as FlightControl.Data.Database.WeatherStation, reader);
                continue;
            }
            // For an unrecognised field number, an instance is created and registered with
            // NoteObject if none exists yet, and the field is then skipped.
            if (value == null)
            {
                FlightControl.Data.Database.IDatabase instance = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase));
                ProtoReader.NoteObject(instance, reader);
                value = instance;
            }
            // Skipping consumes the unknown field's payload, so the next header read starts at the
            // following field.
            reader.SkipField();
        }
        // An empty sub-item still produces a non-null value, created and registered in the same
        // way.
        if (value == null)
        {
            FlightControl.Data.Database.IDatabase instance = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase));
            ProtoReader.NoteObject(instance, reader);
            value = instance;
        }
        ProtoReader.EndSubItem(token, reader);
        return value;
    }
}
