/*
 * A protobuf contract that carries one byte array, BitmapData, as required field 1, kept in a
 * private backing field.
 */
namespace FlightControl.Data.Surrogate {
	using pb = global::AqlaSerializer;
	[pb::ProtoContract()]
	public partial class BitmapSurrogate {
		private byte[] _BitmapData;
		[pb::ProtoMember(1, IsRequired = true, DataFormat = pb::DataFormat.Default, Name=@"BitmapData")]
		public byte[] BitmapData {
			get {
				return _BitmapData;
			}
			
			set {
				_BitmapData = value;
			}
			
		}
	}
}
