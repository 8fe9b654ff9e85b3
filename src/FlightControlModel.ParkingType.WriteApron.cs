public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel {
	private static void Write(global::FlightControl.Data.Database.TaxiParking.ParkingType ae, global::AqlaSerializer.ProtoWriter af) {
		// The Variant header is written before the value is checked, so an unknown enum leaves a
		// header without a value when the exception below is thrown.
		global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, af);
		if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.Premium)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(0)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.ShortTerm)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(1)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.LongTerm)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(2)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.Children)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(3)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.Disabled)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(4)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.BusLeft)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(5)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.BusRight)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(6)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.BusMiddle)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(7)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.TruckLeft)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(8)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.TruckRight)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(9)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.Airship)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(10)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneSmall)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(11)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneMedium)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(12)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneLarge)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(13)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneXLarge)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(14)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.Double)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(15)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.NA)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(16)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.Other)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(17)), af);
			return;
		}
		else if ((ae == global::FlightControl.Data.Database.TaxiParking.ParkingType.Default)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(101)), af);
			return;
		}
		// Only reached when no branch matched, e.g. a value cast from an int outside the enum, so
		// nothing is written after the header.
		global::AqlaSerializer.ProtoWriter.ThrowEnumException(af, ae);
	}
	/// <summary>
	/// The incoming ae value is ignored; the result depends only on the number read from the
	/// stream.
	/// </summary>
	private static global::FlightControl.Data.Database.TaxiParking.ParkingType Read(global::FlightControl.Data.Database.TaxiParking.ParkingType ae, global::AqlaSerializer.ProtoReader af) {
		global::FlightControl.Data.Database.TaxiParking.ParkingType ag = default(global::FlightControl.Data.Database.TaxiParking.ParkingType);
		// The wire number is read as a 32-bit varint and mapped back through the same table Write
		// uses; the table in both methods must change together, or stored data will decode to the
		// wrong kind.
		int ah = af.ReadInt32();
		switch (ah) {
			case 0: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.Premium; break;
			case 1: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.ShortTerm; break;
			case 2: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.LongTerm; break;
			case 3: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.Children; break;
			case 4: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.Disabled; break;
			case 5: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.BusLeft; break;
			case 6: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.BusRight; break;
			case 7: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.BusMiddle; break;
			case 8: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.TruckLeft; break;
			case 9: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.TruckRight; break;
			case 10: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.Airship; break;
			case 11: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneSmall; break;
			case 12: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneMedium; break;
			case 13: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneLarge; break;
			case 14: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneXLarge; break;
			case 15: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.Double; break;
			case 16: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.NA; break;
			case 17: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.Other; break;
			case 101: ag = global::FlightControl.Data.Database.TaxiParking.ParkingType.Default; break;
			// An unmapped number such as 18 or 100 raises an error rather than falling back to
			// Premium, which is the default value of ag.
			default: af.ThrowEnumException(typeof(global::FlightControl.Data.Database.TaxiParking.ParkingType), ah); break;
		}
		return ag;
	}
	private static void Write(global::FlightControl.Data.Database.Apron ae, global::AqlaSerializer.ProtoWriter af) {
		bool aj = false;
		int ak = 0;
		bool at = false;
		int au = 0;
		global::AqlaSerializer.SubItemToken ag = global::AqlaSerializer.ProtoWriter.StartSubItem(ae, true, af);
		// Only Apron itself can be written here; a derived type throws instead of having its extra
		// data quietly dropped.
		if ((((object)ae.GetType()) != typeof(global::FlightControl.Data.Database.Apron))) global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.Apron), ((object)ae.GetType()));
		global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, af);
		global::FlightControl.Data.Database.SurfaceType aw = ae.Surface;
		// Tarmac is the default and its field is left out entirely; a reader that finds no field 1
		// has to treat it as Tarmac, so this default must match the reading side.
		if ((aw != global::FlightControl.Data.Database.SurfaceType.Tarmac)) {
			global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, af);
			global::FlightControl.Data.Database.SurfaceType ah = aw;
			switch (ah) {
				// This case cannot be reached because Tarmac was filtered out above, but it keeps
				// the number table complete.
				case global::FlightControl.Data.Database.SurfaceType.Tarmac: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(0)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.Ramp: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(1)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.Cinder: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(2)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.Dock: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(3)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.Runway: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(4)), af); break;
				// The wire numbers skip 5, 6, 10 and 11, and None and Invalid use 254 and 255, so
				// they must be listed one by one and not derived from the enum's order.
				case global::FlightControl.Data.Database.SurfaceType.Taxiway: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(7)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.ILS: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(8)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.VOR: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(9)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.FarkParklot: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(12)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.RescueService: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(13)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.OutsideImport: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(14)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.Fenceline: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(15)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.ParkLotLane: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(16)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.TreeLine: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(17)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.Guildline: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(18)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.LightingPole: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(19)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.TurnLane: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(20)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.Pavement: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(21)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.AirControlTower: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(22)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.AirBuilding: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(23)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.None: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(254)), af); break;
				case global::FlightControl.Data.Database.SurfaceType.Invalid: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(255)), af); break;
				default: global::AqlaSerializer.ProtoWriter.ThrowEnumException(af, ah); break;
			}
		}
		else {
			// Cancels the field 1 header begun above so that a default surface writes no bytes.
			global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
		}
		global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, af);
		System.Collections.Generic.List<global::FlightControl.Data.Database.ApronPoint> ai = ae.ApronPoints;
		if ((ai == null)) {
			// A null list is written as an explicit Null wire type, so a reader can tell it apart
			// from an empty list.
			global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, af);
		}
		else {
			// The list is tracked as a reference: aj is true only the first time this list
			// instance is seen, and a later occurrence writes just a reference to it.
			global::AqlaSerializer.SubItemToken al = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(ai, af, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out ak, out aj);
			if (aj) {
				int am;
				System.Collections.ICollection an;
				global::AqlaSerializer.SubItemToken ao = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, af);
				an = (ai as System.Collections.ICollection);
				// -1 marks a count that is unknown; a List always implements ICollection, so it is
				// the real size here.
				am = ((an != null) ? an.Count : -1);
				// The count goes in field 3 only when it is above zero, e.g. 4 points write 3:4
				// ahead of the items; an empty list writes neither a count nor items.
				if ((am > 0)) {
					global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, af);
					global::AqlaSerializer.ProtoWriter.WriteInt32(am, af);
				}
				System.Collections.Generic.IList<global::FlightControl.Data.Database.ApronPoint> ap = ai;
				int aq = ap.Count;
				if ((aq > 0)) {
					for (int ar = 0; (ar < aq); ar++) {
						// Only the first item opens field 1; the items after it begin with an
						// ignored header, so the whole list shares a single field number.
						if ((ar == 0)) {
							global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, af);
						}
						else {
							global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(af);
						}
						global::FlightControl.Data.Database.ApronPoint @as = ap[ar];
						// Each point is tracked as a reference as well, so a point that appears
						// twice is written in full once and referred to after that; at and au are
						// reused on every loop pass.
						global::AqlaSerializer.SubItemToken av = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(@as, af, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out au, out at);
						if (at) {
							FlightControlModel.Write(@as, af);
						}
						// The point's sub-item is closed even when only a reference was written,
						// keeping each start paired with an end.
						global::AqlaSerializer.ProtoWriter.EndSubItem(av, af);
					}
				}
				global::AqlaSerializer.ProtoWriter.EndSubItem(ao, af);
			}
			global::AqlaSerializer.ProtoWriter.EndSubItem(al, af);
		}
		// The sub-items close in reverse order (items, list, list reference, apron); any other
		// order would corrupt the length prefixes.
		global::AqlaSerializer.ProtoWriter.EndSubItem(ag, af);
	}
}
