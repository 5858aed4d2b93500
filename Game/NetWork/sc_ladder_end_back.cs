/*
 * Protobuf-net contract of three required uint varints: result, point and score under tags 1, 2
 * and 3.
 */
using System;
using ProtoBuf;

namespace network
{
	[Serializable, ProtoContract(Name="sc_ladder_end_back")]
	public class sc_ladder_end_back : IExtensible
	{
		private uint _result;

		/// <summary>
		/// All three fields are written even at zero, so a fully zeroed message still encodes as
		/// six bytes: three tag bytes and three zero bytes.
		/// </summary>
		private uint _point;

		private uint _score;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
		public uint result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="point", DataFormat=DataFormat.TwosComplement)]
		public uint point
		{
			get
			{
				return this._point;
			}
			set
			{
				this._point = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="score", DataFormat=DataFormat.TwosComplement)]
		public uint score
		{
			get
			{
				return this._score;
			}
			set
			{
				this._score = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
