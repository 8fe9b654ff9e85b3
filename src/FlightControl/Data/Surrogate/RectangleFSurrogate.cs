/*
 * A protobuf contract for four floats, X, Y, Width and Height, as fields 1 to 4, each defaulting
 * to 0f.
 */
namespace FlightControl.Data.Surrogate {
	using pb = global::AqlaSerializer;
	[pb::ProtoContract()]
	public partial class RectangleFSurrogate {
		private float _X = default(float);
		/// <summary>
		/// The field numbers here set the wire layout that the serializer reads and writes, so
		/// renumbering a member breaks data that is already stored.
		/// </summary>
		[pb::ProtoMember(1, Name=@"X")]
		public float X {
			get {
				return _X;
			}
			
			set {
				_X = value;
			}
			
		}
		private float _Y = default(float);
		[pb::ProtoMember(2, Name=@"Y")]
		public float Y {
			get {
				return _Y;
			}
			
			set {
				_Y = value;
			}
			
		}
		private float _Width = default(float);
		[pb::ProtoMember(3, Name=@"Width")]
		public float Width {
			get {
				return _Width;
			}
			
			set {
				_Width = value;
			}
			
		}
		private float _Height = default(float);
		[pb::ProtoMember(4, Name=@"Height")]
		public float Height {
			get {
				return _Height;
			}
			
			set {
				_Height = value;
			}
			
		}
	}
}
