using System.IO;

/// <summary>
/// One upload message kept as its serialized body, so it can be framed again for a resend.
/// Frame: [int32 BE length = 4+2+body][int32 BE sn][uint16 BE proto id][body], the body XOR'd
/// with (proto_key[0] + sn) % 255 when the id is in ProtoEncryptList, as the download frame is.
/// </summary>
public class MsgSaving
{
    private ProtoNameIds _protoType;
    private byte[] _body;
    private int _sn;

    public MsgSaving(ProtoNameIds protoType, MemoryStream body, int sn)
    {
        _protoType = protoType;
        _body = body.ToArray();
        _sn = sn;
    }

    public int Sn
    {
        get { return _sn; }
    }

    /// <summary>
    /// Sn 0 messages (login, reconnect, heartbeat, clean, count) are never resent.
    /// </summary>
    public bool NeedSave
    {
        get { return _sn != 0; }
    }

    /// <summary>
    /// Builds a new frame on each call, so a resend after a reconnect uses the new key.
    /// </summary>
    public MemoryStream GetStreamToSend(byte[] key)
    {
        byte[] body = _body;
        if (ProtoEncryptList.protoEncryptList.Contains(_protoType))
        {
            body = EncryptionUtils.EncryptXor(_body, (key[0] + _sn) % 255);
        }
        MemoryStream stream = new MemoryStream(4 + 4 + 2 + body.Length);
        WriteLong(stream, 4 + 2 + body.Length);
        WriteLong(stream, _sn);
        stream.WriteByte((byte)((int)_protoType >> 8));
        stream.WriteByte((byte)_protoType);
        stream.Write(body, 0, body.Length);
        return stream;
    }

    private static void WriteLong(Stream stream, int value)
    {
        for (int i = 3; i >= 0; --i)
        {
            stream.WriteByte((byte)(value >> (i * 8)));
        }
    }
}
