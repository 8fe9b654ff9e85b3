/*
 * A protobuf contract for two ints, Width as field 1 and Height as field 2, both zero by default;
 * the numbers set their order on the wire.
 */
namespace FlightControl.Data.Surrogate {
	using pb = global::AqlaSerializer;
	[pb::ProtoContract()]
	public partial class SizeSurrogate {
		private int _Width = default(int);
		[pb::ProtoMember(1, Name=@"Width")]
		public int Width {
			get {
				return _Width;
			}
			
			set {
				_Width = value;
			}
			
		}
		private int _Height = default(int);
		[pb::ProtoMember(2, Name=@"Height")]
		public int Height {
			get {
				return _Height;
			}
			
			set {
				_Height = value;
			}
			
		}
	}
}
