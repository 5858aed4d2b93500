/*
 * Bouncy Castle hash contract: callers feed bytes through Update or BlockUpdate, then DoFinal
 * writes the digest into output starting at outOff.
 */
namespace Org.BouncyCastle.Crypto
{
	public interface IDigest
	{
		string AlgorithmName { get; }

		int GetDigestSize();

		int GetByteLength();

		void Update(byte input);

		void BlockUpdate(byte[] input, int inOff, int length);

		int DoFinal(byte[] output, int outOff);

		void Reset();
	}
}
//EOF
