/*
 * A protobuf contract for a pair of ints, X as field 1 and Y as field 2, both zero by default and
 * kept in backing fields.
 */
namespace FlightControl.Data.Surrogate {
	using pb = global::AqlaSerializer;
	[pb::ProtoContract()]
	public partial class PointSurrogate {
		private int _X = default(int);
		[pb::ProtoMember(1, Name=@"X")]
		public int X {
			get {
				return _X;
			}
			
			set {
				_X = value;
			}
			
		}
		private int _Y = default(int);
		[pb::ProtoMember(2, Name=@"Y")]
		public int Y {
			get {
				return _Y;
			}
			
			set {
				_Y = value;
			}
			
		}
	}
}
