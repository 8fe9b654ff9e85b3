/*
 * A protobuf contract that holds a single int, Argb, as field 1, which defaults to zero when it is
 * not set.
 */
namespace FlightControl.Data.Surrogate {
	using pb = global::AqlaSerializer;
	[pb::ProtoContract()]
	public partial class ColorSurrogate {
		private int _Argb = default(int);
		[pb::ProtoMember(1, Name=@"Argb")]
		public int Argb {
			get {
				return _Argb;
			}
			
			set {
				_Argb = value;
			}
			
		}
	}
}
