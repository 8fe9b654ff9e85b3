/*
 * A protobuf contract that carries one byte array, ImageData, as required field 1, exposed through
 * a plain get and set property.
 */
namespace FlightControl.Data.Surrogate {
	using pb = global::AqlaSerializer;
	[pb::ProtoContract()]
	public partial class ImageSurrogate {
		private byte[] _ImageData;
		[pb::ProtoMember(1, IsRequired = true, DataFormat = pb::DataFormat.Default, Name=@"ImageData")]
		public byte[] ImageData {
			get {
				return _ImageData;
			}
			
			set {
				_ImageData = value;
			}
			
		}
	}
}
